using System.Collections.Generic;
using Rendario.Applications.Common.Omp.Interface.Attributes;
using Rendario.Applications.Common.Types;

namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>The detectors of the instrument: cameras, STEM detectors, pixelating and EDX detectors.</summary>
    public interface IDetectors
    {
        IList<ICameraDetector> Cameras { get; }

        IList<IStemDetector> StemDetectors { get; }

        IList<IPixelatingDetector> PixelatingDetectors { get; }

        IList<IEdxDetector> EdxDetectors { get; }

        IList<IFluCam> FluCams { get; }

        IList<IScanningDetector> ScanningDetectors { get; }

        /// <summary>The detector of a kind.</summary>
        IDetector Item(Detector index);

        /// <summary>Registers the handler that is called during scan acquisitions.</summary>
        void RegisterOffloadingHandler(IOffloadingHandler offloadingHandler);
    }

    /// <summary>The detector kinds; the attributes give their names and whether they scan or image.</summary>
    public enum Detector
    {
        [Name("BM-Ceta"), CameraDetector]
        BM_Ceta,
        [Name("BM-Orius"), CameraDetector]
        Orius,
        [Name("Flucam"), CameraDetector]
        Flucam,
        [Name("HAADF"), ScanningDetector]
        HAADF,
        [Name("DF2"), ScanningDetector]
        DF2,
        [Name("DF4"), ScanningDetector]
        DF4,
        [Name("DF-S"), ScanningDetector]
        DFS,
        [Name("BF"), ScanningDetector]
        BF,
        [Name("BF-S"), ScanningDetector]
        BFS
    }

    public enum DetectorType
    {
        Camera,
        Stem,
        Pixelating,
        Edx
    }

    /// <summary>A detector.</summary>
    public interface IDetector
    {
        Detector Id { get; }

        DetectorType Type { get; }

        string Name { get; }

        string CommercialName { get; }
    }

    /// <summary>A detector that records while the beam scans.</summary>
    public interface IScanningDetector : IDetector
    {
        void Enable();

        void Disable();

        IScanningDetectorContext CreateContext();
    }

    /// <summary>The settings of a scanning detector for one scan.</summary>
    public interface IScanningDetectorContext
    {
    }

    /// <summary>A detector that records a whole diffraction pattern at each scan position.</summary>
    public interface IPixelatingDetector : IScanningDetector
    {
    }

    /// <summary>A STEM detector (bright field, dark field, HAADF) with its gain and offset.</summary>
    public interface IStemDetector : IScanningDetector
    {
        double Gain { get; set; }

        double Offset { get; set; }

        OffsetMode OffsetMode { get; }

        RangeData<double> GetGainRange();

        RangeData<double> GetOffsetRange();
    }

    /// <summary>How a STEM detector's offset works.</summary>
    public enum OffsetMode
    {
        Offset,
        BlackLevel
    }

    /// <summary>A STEM detector of several segments, each with its own gain and offset.</summary>
    public interface IMultiSegmentStemDetector : IStemDetector
    {
        IEnumerable<IStemDetectorSegment> Segments { get; }

        IMultiSegmentStemDetectorContext CreateMultiSegmentContext();
    }

    public interface IStemDetectorSegment
    {
    }

    public interface IMultiSegmentStemDetectorContext
    {
    }

    /// <summary>An EDX (X-ray) detector.</summary>
    public interface IEdxDetector : IDetector
    {
    }

    /// <summary>The fluorescent-screen camera of older servers.</summary>
    public interface IFluCam
    {
    }

    /// <summary>Called during scan acquisitions to take the data away.</summary>
    public interface IOffloadingHandler
    {
    }
}
