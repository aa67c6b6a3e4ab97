namespace TemApp.OneOmp.Interfaces {
    using global::Rendario.Applications.Common.Omp.Interface;

    /// <summary>
    /// Wraps the cameras of the server's second-generation list; a camera it cannot wrap gives null.
    /// The offloading handler is handed to the cameras it creates.
    /// </summary>
    public interface ICameraDetectorFactory {
        ICameraDetector CreateDetector(IomAcquisitionCameraRCW.ICameraDetector2 cameraDetector);

        void RegisterOffloadingHandler(IOffloadingHandler offloadingHandler);
    }

    /// <summary>Wraps the server's STEM detectors.</summary>
    public interface IStemDetectorFactory {
        IStemDetector CreateDetector(IomAcquisitionStemRCW.IStemDetector stemDetector);
    }

    /// <summary>Wraps the server's EDX detectors: the Super-X and the single ones.</summary>
    public interface IEdxDetectorFactory {
        IEdxDetector CreateDetector(IomAcquisitionEdxRCW.ISuperXDetector superXDetector);

        IEdxDetector CreateDetector(IomAcquisitionEdxRCW.IEdxDetector2 edxDetector);
    }

    /// <summary>Wraps the devices of the acquisition object model that synchronise with the scan.</summary>
    public interface IPixelatingDetectorFactory {
        IPixelatingDetector CreateDetector(object device);
    }
}
