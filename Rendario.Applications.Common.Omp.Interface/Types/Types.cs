namespace Rendario.Applications.Common.Omp.Interface.Types
{
    /// <summary>Whether the instrument layer drives a real instrument or works without one.</summary>
    public enum SystemType
    {
        OnLine,
        OffLine
    }

    /// <summary>The specimen stage fitted.</summary>
    public enum StageType
    {
        CompuStage,
        AutoloaderCompuStage
    }

    /// <summary>The state of the monochromator.</summary>
    public enum MonochromatorState
    {
        Off,
        On
    }

    /// <summary>Whether a camera setup (e.g. dose fractions) can be used as it is.</summary>
    public enum SetupVerResult
    {
        Ok,
        Revised,
        Invalid
    }
}
