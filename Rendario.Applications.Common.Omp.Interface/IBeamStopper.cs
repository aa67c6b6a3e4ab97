namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>The beam stopper, which blocks the central beam (e.g. for diffraction).</summary>
    public interface IBeamStopper
    {
        bool IsAvailable { get; }

        BeamStopperState State { get; }

        void Insert();

        void Retract();
    }

    public enum BeamStopperState
    {
        Retracted,
        Inserted
    }

    /// <summary>The fluorescent screen.</summary>
    public interface IScreen
    {
        ScreenPosition ScreenPosition { get; }

        void SetScreenPosition(ScreenPosition pos);

        SmallScreenPosition SmallScreenPosition { get; }

        /// <summary>The last measured screen current, in amperes.</summary>
        double ScreenCurrent { get; }

        double MeasureScreenCurrent();
    }

    public enum ScreenPosition
    {
        Retracted,
        Inserted
    }

    public enum SmallScreenPosition
    {
        ScreenA,
        ScreenB
    }
}
