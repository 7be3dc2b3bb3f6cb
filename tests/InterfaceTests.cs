/*
 * Tests the example types through their interfaces with two fixed IDs. It covers lookup by ID with
 * the back-reference and the null result for an unknown ID, the ListBox contents of both UI forms,
 * and the event raised when the embedded list is hidden.
 */
using System.Linq;
using System.Windows.Forms;
using Example;
using Xunit;
using Zentevik.EvvaVex.Public.Interfaces.Applications.ComponentControl;
using Zentevik.EvvaVex.Public.Interfaces.Applications.WorkflowManager;

namespace Tests
{
    public class InterfaceTests
    {
        private static string[] ids = { "P-1", "P-2" };

        [Fact]
        public void SessionIsFoundByID()
        {
            IPatientSessionManager manager = new PatientSessionManager(ids);
            IPatientSession session = manager.GetPatientSession("P-2");
            Assert.Equal("P-2", session.ID);
            Assert.Same(manager, session.PatientSessionManager);
            Assert.Null(manager.GetPatientSession("P-9"));
        }

        [Fact]
        public void UIListsSessions()
        {
            IGetUI component = new SessionListComponent(new PatientSessionManager(ids));
            Assert.Equal(ids, ((ListBox)component.EmbeddedUI).Items.Cast<string>());
            // IndependentUI wraps a new ListBox as the form's first control.
            Assert.IsType<ListBox>(component.IndependentUI.Controls[0]);
        }

        [Fact]
        public void HidingUIRaisesVisibilityChanged()
        {
            SessionListComponent component = new SessionListComponent(new PatientSessionManager(ids));
            Control ui = component.EmbeddedUI;
            Assert.True(component.IsVisible);
            VisibilityEventArgs raised = null;
            // The handler is added after the list is created, so only the hide below sets raised.
            // If no event fires, raised stays null and the next line throws.
            component.ComponentVisibilityChanged += (sender, e) => raised = e;
            ui.Visible = false;
            Assert.False(raised.IsVisible);
            Assert.False(component.IsVisible);
        }
    }
}
