/*
 * Builds patient sessions from the command-line arguments and shows them in a small WinForms
 * window. PatientSessionManager creates one PatientSession per ID, each pointing back to its
 * manager, and looks sessions up by ID. SessionListComponent copies the manager's session IDs into
 * a new ListBox on every UI request and raises its own event when that list's visibility changes.
 * Main puts the list, a show checkbox, an ID box and a result label on one form, and both the
 * lookup and the visibility event write to that label.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zentevik.EvvaVex.Public.Interfaces.Applications.ComponentControl;
using Zentevik.EvvaVex.Public.Interfaces.Applications.WorkflowManager;

namespace Example
{
    /// <summary>
    /// Holds an ID and the manager that created it; both are set once in the constructor.
    /// </summary>
    public class PatientSession : IPatientSession
    {
        private string id;
        private IPatientSessionManager manager;

        public PatientSession(string id, IPatientSessionManager manager)
        {
            this.id = id;
            this.manager = manager;
        }

        public string ID
        {
            get { return id; }
        }

        public IPatientSessionManager PatientSessionManager
        {
            get { return manager; }
        }
    }

    /// <summary>
    /// Opens a patient session for each ID it is given.
    /// </summary>
    public class PatientSessionManager : IPatientSessionManager
    {
        private List<IPatientSession> sessions = new List<IPatientSession>();

        /// <summary>
        /// Sessions keep the input order, and a repeated ID gives a second session with the same
        /// ID. A null sequence throws when the foreach starts.
        /// </summary>
        public PatientSessionManager(IEnumerable<string> ids)
        {
            foreach (string id in ids)
            {
                sessions.Add(new PatientSession(id, this));
            }
        }

        public IList<IPatientSession> PatientSessions
        {
            get { return sessions; }
        }

        /// <summary>
        /// Uses string equality, so matching is case-sensitive. It returns the first match, or null
        /// when nothing matches, as with "P-9" against P-1 and P-2.
        /// </summary>
        public IPatientSession GetPatientSession(string patientSessionID)
        {
            return sessions.Find(session => session.ID == patientSessionID);
        }
    }

    /// <summary>
    /// Lists the session IDs in a ListBox; IsVisible follows the ListBox made last.
    /// </summary>
    public class SessionListComponent : IGetUI, IComponentVisibility, IComponentVisibilityEvents
    {
        private IPatientSessionManager manager;
        /// <summary>
        /// The last ListBox handed out. It is null until a UI property is first read, and IsVisible
        /// is false until then.
        /// </summary>
        private Control ui;

        public event EventHandler<VisibilityEventArgs> ComponentVisibilityChanged;

        public SessionListComponent(IPatientSessionManager manager)
        {
            this.manager = manager;
        }

        /// <summary>
        /// Each read builds a new ListBox and replaces ui, so two reads give two separate lists and
        /// only the second one drives IsVisible.
        /// </summary>
        public Control EmbeddedUI
        {
            get { return CreateList(); }
        }

        public Form IndependentUI
        {
            get { return new Form { Controls = { CreateList() } }; }
        }

        public bool IsVisible
        {
            get { return ui != null && ui.Visible; }
        }

        private ListBox CreateList()
        {
            ListBox list = new ListBox { Dock = DockStyle.Fill };
            foreach (IPatientSession session in manager.PatientSessions)
            {
                list.Items.Add(session.ID);
            }
            // The handler reports IsVisible, which reads ui, so a change on an older list reports
            // the newest list's visibility.
            list.VisibleChanged += delegate
            {
                ComponentVisibilityChanged?.Invoke(this, new VisibilityEventArgs(IsVisible));
            };
            ui = list;
            return list;
        }
    }

    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            IPatientSessionManager manager = new PatientSessionManager(args);
            SessionListComponent component = new SessionListComponent(manager);
            // Read only once, so the list placed on the form is the one IsVisible tracks.
            Control list = component.EmbeddedUI;
            TextBox idBox = new TextBox { Dock = DockStyle.Top };
            CheckBox showBox = new CheckBox { Text = "Show sessions", Checked = true, Dock = DockStyle.Top };
            Label result = new Label { Dock = DockStyle.Bottom };
            idBox.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    result.Text = manager.GetPatientSession(idBox.Text) != null
                        ? "Session " + idBox.Text + " is open" : "No session " + idBox.Text;
                }
            };
            // Toggling the checkbox raises the list's VisibleChanged, so the handler below
            // replaces any lookup text in the label.
            showBox.CheckedChanged += delegate { list.Visible = showBox.Checked; };
            component.ComponentVisibilityChanged += (sender, e) => result.Text = "Sessions visible: " + e.IsVisible;
            Form host = new Form { Text = "Patient sessions" };
            host.Controls.AddRange(new Control[] { list, showBox, idBox, result });
            Application.Run(host);
        }
    }
}
