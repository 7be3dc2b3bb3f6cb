using System.Windows.Forms;

namespace Zentevik.EvvaVex.Public.Interfaces.Applications.ComponentControl
{
    /// <summary>
    /// An interface which should be used to provide access to a component's UI
    /// either as an embedded UserControl or as an independent Form.
    /// </summary>
    public interface IGetUI
    {
        /// <summary>
        /// If the component's UI is designed as a <see cref="UserControl"/> then accessing
        /// this property will instantiate this UI and return it. If the component's UI 
        /// viewer class is a <see cref="Form"/>, then the <see cref="Form"/>'s IsMdiContainer
        /// property must be set to <b>true</b>.
        /// </summary>
        Control EmbeddedUI { get; }

        /// <summary>
        /// If the component's UI is designed as a <see cref="Form"/> then accessing this
        /// property will instantiate that <see cref="Form"/> and return it.
        /// </summary>
        Form IndependentUI { get; }
    }
}
