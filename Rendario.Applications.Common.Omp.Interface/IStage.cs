using System;
using System.Collections.Generic;
using Rendario.SharedObjects;

namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>The specimen stage.</summary>
    public interface IStage
    {
        /// <summary>Where the stage is now.</summary>
        StagePosition Position { get; }

        ISpecimenHolderLoading SpecimenHolderLoading { get; }
    }

    /// <summary>The specimen holder in the stage and how it is exchanged.</summary>
    public interface ISpecimenHolderLoading
    {
        ISpecimenHolder SelectedSpecimenHolder { get; }

        ISpecimenHolderSafety SpecimenHolderSafety { get; }

        event EventHandler<EventArgs<ISpecimenHolder>> SelectedHolderChanged;
    }

    /// <summary>Holder loading by hand: the user inserts the holder, connects its cable and selects its type.</summary>
    public interface IManualSpecimenHolderLoading : ISpecimenHolderLoading
    {
        IList<ISpecimenHolder> AvailableSpecimenHolders { get; }

        IList<ISpecimenHolder> SelectableSpecimenHolders { get; }

        bool IsHolderDetected { get; }

        bool IsCableDetected { get; }

        bool InSelectHolderState { get; }

        bool HolderInserted { set; }

        bool CableConnected { set; }

        void SelectSpecimenHolder(ISpecimenHolder specimenHolder);

        event EventHandler<EventArgs<bool>> HolderDetected;

        event EventHandler<EventArgs<bool>> CableDetected;

        event EventHandler<EventArgs> ConnectCable;

        event EventHandler<EventArgs<bool>> SelectHolder;

        event EventHandler<EventArgs> RemoveHolder;
    }

    /// <summary>Holder loading by a mechanism behind a clamshell door.</summary>
    public interface IAutomatedSpecimenHolderLoading : ISpecimenHolderLoading
    {
        AutomatedSpecimenHolderLoadingState State { get; }

        event EventHandler<EventArgs<AutomatedSpecimenHolderLoadingState>> StateChanged;

        IUserDoorHatch ClamshellDoor { get; }

        ISpecimenHolderPresenceDetection PresenceDetection { get; }

        ISpecimenHolderId SpecimenHolderId { get; }

        void BeginInsert();

        void WaitForInsert();

        void BeginRetract();

        void WaitForRetract();
    }

    public enum AutomatedSpecimenHolderLoadingState
    {
        Unknown,
        Retracted,
        Inserting,
        Inserted,
        Retracting
    }

    /// <summary>Tells whether a holder is present.</summary>
    public interface ISpecimenHolderPresenceDetection
    {
    }

    /// <summary>Reads the identity of the holder.</summary>
    public interface ISpecimenHolderId
    {
    }

    /// <summary>The safety limits of the holder in the stage.</summary>
    public interface ISpecimenHolderSafety
    {
        /// <summary>How far (metres) the stage keeps the holder away from the pole piece.</summary>
        double KeepAwayDistance { get; }
    }

    /// <summary>A specimen holder: its name.</summary>
    public interface ISpecimenHolder
    {
        string Name { get; }
    }

    /// <summary>The tilt axes a specimen holder has.</summary>
    public enum HolderAxisType
    {
        None,
        Alpha,
        AlphaBeta
    }

    /// <summary>How a specimen holder's second axis moves.</summary>
    public enum HolderAxisMovement
    {
        None,
        Tilt,
        Rotation
    }

    /// <summary>The specimen holder types.</summary>
    public enum Holder
    {
        None,
        Psh_SingleTilt,
        Psh_DoubleTilt,
        Psh_LowBackgroundTomography
    }
}
