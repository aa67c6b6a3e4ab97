using System;
using System.Collections.Generic;
using System.ComponentModel;
using Rendario.Applications.Common.Types;

namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>
    /// A holder of apertures in the column. A motorized mechanism must be enabled before use; it
    /// then inserts (the first aperture or a chosen one) and retracts.
    /// </summary>
    public interface IApertureMechanism
    {
        ApertureMechanismId Id { get; }

        string Name { get; }

        ApertureMechanismType Type { get; }

        ApertureMechanismState State { get; }

        event EventHandler<ApertureMechanismStateChangedEventArgs> ApertureMechanismStateChanged;

        event EventHandler SelectedApertureChanged;

        void Enable();

        void Disable();

        bool IsBlocked { get; }

        bool IsRetractable { get; }

        void Insert();

        void Retract();

        /// <summary>The position of the aperture strip.</summary>
        Vector StripPosition { get; }

        IList<IAperture> Apertures { get; }

        IAperture SelectedAperture { get; }

        /// <summary>Selects an aperture; selecting one in a retracted mechanism inserts it.</summary>
        void SelectAperture(IAperture aperture);

        int CurrentPhasePlatePresetPosition { get; }

        void SelectNextPhasePlatePresetPosition();
    }

    /// <summary>An aperture of a mechanism; its diameter in metres.</summary>
    public interface IAperture
    {
        string Name { get; }

        double Diameter { get; }
    }

    public enum ApertureMechanismId
    {
        [Description("C1")]
        C1,
        [Description("C2")]
        C2,
        [Description("Objective")]
        Objective,
        [Description("Objective / phase plate")]
        ObjectivePhasePlate,
        [Description("Selected area")]
        SelectedArea
    }

    public enum ApertureMechanismType
    {
        Fixed,
        Motorized,
        Condenser
    }

    public enum ApertureMechanismState
    {
        Disabled,
        Enabling,
        Retracted,
        Inserting,
        Inserted
    }

    public enum ApertureType
    {
        Conventional,
        PhasePlatePreset
    }

    public class ApertureMechanismStateChangedEventArgs : EventArgs
    {
        public ApertureMechanismId MechanismId { get; set; }

        public ApertureMechanismState State { get; set; }
    }
}
