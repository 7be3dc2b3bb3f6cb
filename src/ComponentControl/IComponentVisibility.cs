namespace Zentevik.EvvaVex.Public.Interfaces.Applications.ComponentControl
{
    /// <summary>
    /// IComponentVisibility interface to be implemented by an application control factory
    /// that provides visibility information about the component.
    /// </summary>
    public interface IComponentVisibility
    {
        /// <summary>
        /// Gets a value indicating whether this instance is visible.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is visible; otherwise, <c>false</c>.
        /// </value>
        bool IsVisible
        {
            // Read-only here; listen to ComponentVisibilityChanged in IComponentVisibilityEvents
            // to learn when this value changes.
            get;
        }
    }
}
