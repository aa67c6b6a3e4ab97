namespace Maps.Common.PerseusBase
{
    /// <summary>
    /// State of a job, of the engine running it and of the job director. Idle, the default, is a
    /// job or engine not started; NotRunning is a director with no job running.
    /// </summary>
    public enum JobState
    {
        Idle,
        Running,
        Completed,
        NotRunning
    }
}
