namespace Zentevik.EvvaVex.Public.Interfaces.Applications.WorkflowManager
{
    /// <summary>
    /// Defines a patient session.
    /// </summary>
    public interface IPatientSession
    {
        /// <summary>
        /// Gets patient session ID.
        /// </summary>
        string ID { get; }

        /// <summary>
        /// Gets patient session manager.
        /// </summary>
        IPatientSessionManager PatientSessionManager { get;  }
    }

    /// <summary>
    /// Defines a patient session manager.
    /// </summary>
    public interface IPatientSessionManager
    {
        /// <summary>
        /// Gets active patient sessions.
        /// </summary>
        System.Collections.Generic.IList<IPatientSession> PatientSessions { get; }

        /// <summary>
        /// Gets patient session with given ID.
        /// </summary>
        /// <param name="patientSessionID">Patient session ID</param>
        /// <returns>Patient session instance with given ID, if patient session isn't exist returns null.</returns>
        IPatientSession GetPatientSession(string patientSessionID);
    }
}
