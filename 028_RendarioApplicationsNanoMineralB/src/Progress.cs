namespace Rendario.Applications.NanoMineral.BasicTypes
{
    /// <summary>
    /// A stage of a long job as a progress display shows it.
    /// </summary>
    public interface IProgressState
    {
        bool ProgressAvailable { get; }
        string StatusMessage { get; }
        string UpdateText { get; }
    }

    /// <summary>
    /// Where a long job reports its stage and its percentage.
    /// </summary>
    public interface IProgressDisplay
    {
        void SetProgressState(IProgressState progressState);
        void UpdateProgress(int percentage);
    }
}
