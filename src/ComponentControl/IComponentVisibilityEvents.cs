using System;

namespace Zentevik.EvvaVex.Public.Interfaces.Applications.ComponentControl
{
    /// <summary>
    /// Carries the visibility a component has after a change, so handlers need not query the
    /// component again.
    /// </summary>
    public class VisibilityEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the constructor, so the value cannot change after the event is raised.
        /// </summary>
        private bool isVisible;

        public bool IsVisible
        {
            get { return isVisible; }
        }

        public VisibilityEventArgs(bool isVisible)
        {
            this.isVisible = isVisible;
        }
    }

    /// <summary>
    /// IComponentVisibilityEvents interface to be implemented by an application control factory
    /// that provides visibility change events for the component.
    /// </summary>
    public interface IComponentVisibilityEvents
    {
        event EventHandler<VisibilityEventArgs> ComponentVisibilityChanged;
    }
}
