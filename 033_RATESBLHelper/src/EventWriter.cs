namespace RATES.BL.Helper
{
    /// <summary>
    /// This delegate define for EventLog Writer Method callback
    /// </summary>
    /// <param name="ex">Exception</param>
    /// <param name="ErrLevel">EventType</param>
    public delegate void EventWriterMethod(System.Exception ex, System.Diagnostics.EventLogEntryType ErrLevel);
}
