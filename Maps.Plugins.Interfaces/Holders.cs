using System;
using System.Collections.Generic;
using System.IO;
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A sample holder known to the host.
    /// </summary>
    public interface IHolderInfo
    {
        Guid HolderGuid { get; }
    }

    /// <summary>
    /// A fiducial, a mark on a holder that is imaged to find the holder's position.
    /// </summary>
    public interface IFiducialInfo
    {
        Guid FiducialGuid { get; }

        string Name { get; }
    }

    /// <summary>
    /// How a fiducial is found: its reference and guidance images, as the plugin stores them.
    /// </summary>
    public interface IFiducialDefition
    {
        Guid FiducialGuid { get; }

        object ReferenceImage { get; }

        object GuidanceImage { get; }
    }

    /// <summary>
    /// A holder's fiducials by their GUID.
    /// </summary>
    public interface IHolderDefinition
    {
        IDictionary<Guid, IFiducialDefition> FiducialDefinitions { get; }
    }

    /// <summary>
    /// A holder definition written by a plugin for its own microscope.
    /// </summary>
    public interface IPluginHolderDefinition : IHolderDefinition
    {
        Guid HolderGuid { get; }

        /// <summary>
        /// The definition file the definition was read from.
        /// </summary>
        string OriginalDefinitionXmlFilePath { get; }
    }

    /// <summary>
    /// Reads and writes a plugin's holder definitions, from a project folder or a stream.
    /// </summary>
    public interface IHolderProvider
    {
        IHolderDefinition GetHolderDefinition(IHolderInfo holder, string projectHolderDefinitionPath);

        IHolderDefinition GetHolderDefinition(IHolderInfo holder, Stream localStoredDefinitionStream);

        void SaveHolderDefinition(IHolderInfo holder, string projectHolderDefinitionPath);

        void SaveHolderDefinition(IHolderInfo holder, IHolderDefinition holderDefinition, string projectHolderDefinitionPath);

        void SaveHolderDefinition(IHolderInfo holder, IHolderDefinition holderDefinition, Stream localStoredDefinitionStream);
    }

    /// <summary>
    /// The image of a fiducial and where it lies on the stage.
    /// </summary>
    public interface IFiducialAcquisitionInfo
    {
        string ImageFileName { get; }

        Position Center { get; }

        FovRectangle Fov { get; }

        int PixelWidth { get; }

        int PixelHeight { get; }

        SizeLength PixelSize { get; }
    }

    /// <summary>
    /// A plugin's part of aligning a holder: the host calls OnStartHolderWork, then for each
    /// fiducial PrepareFiducialAcquisition and AcquireFiducialImage, then OnFinishHolderWork.
    /// </summary>
    public interface IHolderAcquisition : IPluginDescriptor
    {
        bool CanAlign { get; }

        string CurrentActivityDescription { get; set; }

        event EventHandler<EventArgs<string>> CurrentActivityChanged;

        void OnStartHolderWork(IHolderInfo holderInfo, IHolderDefinition holderDefinition, IHolderDefinition holderCalibration, bool noStagePositioning, object lockKey);

        void PrepareFiducialAcquisition(IHolderInfo holderInfo, IFiducialInfo fiducial, Position? position, object definedAcquisitionParameters, object calibratedAcquisitionParameters, bool moveStage, bool setParameters, object lockKey);

        IFiducialAcquisitionInfo AcquireFiducialImage(IHolderInfo holderInfo, IFiducialInfo fiducial, object lockKey);

        /// <summary>
        /// Returns the new calibration made during the work, or null.
        /// </summary>
        IHolderDefinition OnFinishHolderWork(IHolderInfo holderInfo, object lockKey);

        string GetPrepareDialogText(IHolderInfo holderInfo, IFiducialInfo fiducialInfo);

        string GetFailedDialogText(IHolderInfo holderInfo, IFiducialInfo fiducialInfo);
    }
}
