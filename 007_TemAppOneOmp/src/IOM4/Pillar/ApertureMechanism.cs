/*
 * Presents one motorized aperture mechanism of the server through the instrument model's
 * interface. Every read goes through Try and every command through Move, and both turn server COM
 * failures into ApertureMechanismException with a message tied to the member name. Move issues the
 * command, polls the server's state until the mechanism stops enabling, inserting or retracting,
 * and then posts a state-changed event through the platform's event dispatcher. SelectAperture
 * posts its selection event after that. The base class answers the phase-plate members with
 * NotSupportedException, and the derived class adds them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;
using IomApertureMechanismRCW;
using IAperture = Rendario.Applications.Common.Omp.Interface.IAperture;
using TemApp.Core.Utilities;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.IOM4.Pillar
{
    /// <summary>
    /// A motorized aperture mechanism of the IOM4 column (before TEM 7.15). Each move is started on
    /// the server and then polled until the mechanism comes to rest, for at most
    /// <see cref="Constants.ApertureMechanismPollingTimeout"/>; the state it reaches is raised as a
    /// change, and so is a changed selection. C1 and C2 are condenser apertures. The strip position
    /// and the phase plate positions are not offered by this interface.
    /// </summary>
    public class ApertureMechanism : DisposableObjectBase, Rendario.Applications.Common.Omp.Interface.IApertureMechanism
    {
        private readonly IPlatformAccess _platformAccess;

        public ApertureMechanism(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IomApertureMechanismRCW.IApertureMechanism iomApertureMechanism)
            : base(disposeStack)
        {
            _platformAccess = platformAccess.ThrowWhenNull(nameof(platformAccess));
            IOMApertureMechanism = iomApertureMechanism.ThrowWhenNull(nameof(iomApertureMechanism));
        }

        protected IomApertureMechanismRCW.IApertureMechanism IOMApertureMechanism { get; }

        /// <summary>
        /// Converted by numeric value through int, so the model's ApertureMechanismId has to use
        /// the server's numbers; no check is made that the value is defined.
        /// </summary>
        public ApertureMechanismId Id => Try(() => (ApertureMechanismId)(int)IOMApertureMechanism.Id, nameof(Id));

        public string Name => Try(() => IOMApertureMechanism.Name, nameof(Name));

        /// <summary>
        /// Reads Id from the server once or twice per call: C1 returns after the first comparison,
        /// and anything else reads it again. C1 and C2 are condenser apertures, and all others are
        /// motorized.
        /// </summary>
        public ApertureMechanismType Type => Id == ApertureMechanismId.C1 || Id == ApertureMechanismId.C2 ? ApertureMechanismType.Condenser : ApertureMechanismType.Motorized;

        public ApertureMechanismState State => Try(() => ToState(IOMApertureMechanism.State), nameof(State));

        public event EventHandler<ApertureMechanismStateChangedEventArgs> ApertureMechanismStateChanged;

        public event EventHandler SelectedApertureChanged;

        public void Enable() => Move(IOMApertureMechanism.Enable, nameof(Enable));

        public void Disable() => Move(IOMApertureMechanism.Disable, nameof(Disable));

        /// <summary>
        /// Blocked means only the server's error state, which ToState reports as Disabled.
        /// </summary>
        public bool IsBlocked => Try(() => IOMApertureMechanism.State == enApertureMechanismState.enApertureMechanismState_Error, nameof(IsBlocked));

        public bool IsRetractable => Try(() => IOMApertureMechanism.IsRetractable, nameof(IsRetractable));

        public void Insert() => Move(IOMApertureMechanism.Insert, nameof(Insert));

        public void Retract() => Move(IOMApertureMechanism.Retract, nameof(Retract));

        public Vector StripPosition => throw new NotSupportedException(Constants.NotSupportedByIOM);

        /// <summary>
        /// Each read queries the server and wraps every aperture anew as a name and diameter
        /// captured at that moment.
        /// </summary>
        public IList<IAperture> Apertures => Try(() => IOMApertureMechanism.Apertures.Cast<IomApertureMechanismRCW.IAperture>().Select(ToAperture).ToReadOnlyCopy(), nameof(Apertures));

        /// <summary>
        /// Null when the server's selection is not an aperture object, including when nothing is
        /// selected.
        /// </summary>
        public IAperture SelectedAperture => Try(() => IOMApertureMechanism.SelectedAperture is IomApertureMechanismRCW.IAperture aperture ? ToAperture(aperture) : null, nameof(SelectedAperture));

        /// <summary>Selects the server's aperture of the same name; one the mechanism does not have throws <see cref="ApertureMechanismException"/>.</summary>
        public void SelectAperture(IAperture aperture)
        {
            // Matched by name only, taking the first server aperture with that name; the diameter
            // is not compared.
            var iomAperture = IOMApertureMechanism.Apertures.Cast<IomApertureMechanismRCW.IAperture>().FirstOrDefault(a => a.Name == aperture.Name)
                              ?? throw new ApertureMechanismException($"{Name} has no aperture '{aperture.Name}'.");
            Move(() => IOMApertureMechanism.SelectAperture(iomAperture), nameof(SelectAperture));
            // Posted after Move has returned, so the state-changed event is queued first. If the
            // move throws or times out, no selection event is raised.
            _platformAccess.EventDispatcher.Post(() => SelectedApertureChanged?.Invoke(this, EventArgs.Empty));
        }

        public virtual int CurrentPhasePlatePresetPosition => throw new NotSupportedException(Constants.NotSupportedByIOM);

        public virtual void SelectNextPhasePlatePresetPosition() => throw new NotSupportedException(Constants.NotSupportedByIOM);

        /// <summary>Starts the move and waits until the mechanism is at rest; a mechanism still moving after the timeout throws.</summary>
        protected void Move(Action start, string name)
        {
            // Starts the command; completion is judged by polling the state below, not by this
            // call.
            COMUtils.Try(start, typeof(ApertureMechanismException), x => ErrorCodes.OverrideCOMMessage(x, name));
            // Polls at ApertureMechanismPollingInterval until IsMoving is false or the timeout
            // passes. The error state counts as at rest, so a blocked mechanism ends the wait
            // without throwing here.
            if (!Retry.RetryUntil(IOMApertureMechanism, mechanism => !IsMoving(mechanism.State), Constants.ApertureMechanismPollingTimeout, Constants.ApertureMechanismPollingInterval))
            {
                throw new ApertureMechanismException($"{Name} is still moving after {Constants.ApertureMechanismPollingTimeout.TotalSeconds} s.");
            }
            // State and Id are read now, at rest, so the event carries these values rather than
            // whatever holds when the dispatcher runs the handler.
            var state = State;
            var id = Id;
            _platformAccess.EventDispatcher.Post(() => ApertureMechanismStateChanged?.Invoke(this, new ApertureMechanismStateChangedEventArgs { MechanismId = id, State = state }));
        }

        /// <summary>
        /// Shared with the derived class; COM errors surface as ApertureMechanismException with the
        /// message adjusted for the member name.
        /// </summary>
        protected static T Try<T>(Func<T> get, string name) => COMUtils.Try(get, typeof(ApertureMechanismException), x => ErrorCodes.OverrideCOMMessage(x, name));

        /// <summary>
        /// Enabling, inserting and retracting are the transient states; any other state, including
        /// error, ends Move's wait.
        /// </summary>
        private static bool IsMoving(enApertureMechanismState state) =>
            state == enApertureMechanismState.enApertureMechanismState_Enabling ||
            state == enApertureMechanismState.enApertureMechanismState_Inserting ||
            state == enApertureMechanismState.enApertureMechanismState_Retracting;

        /// <summary>
        /// Retracting is reported as Retracted, while Inserting keeps its own value. Error and
        /// every state without a case read as Disabled.
        /// </summary>
        private static ApertureMechanismState ToState(enApertureMechanismState state)
        {
            switch (state)
            {
                case enApertureMechanismState.enApertureMechanismState_Enabling:
                    return ApertureMechanismState.Enabling;
                case enApertureMechanismState.enApertureMechanismState_Retracted:
                case enApertureMechanismState.enApertureMechanismState_Retracting:
                    return ApertureMechanismState.Retracted;
                case enApertureMechanismState.enApertureMechanismState_Inserting:
                    return ApertureMechanismState.Inserting;
                case enApertureMechanismState.enApertureMechanismState_Inserted:
                    return ApertureMechanismState.Inserted;
                default:
                    return ApertureMechanismState.Disabled;
            }
        }

        private static IAperture ToAperture(IomApertureMechanismRCW.IAperture aperture) =>
            new Aperture(aperture.Name, aperture.Diameter);

        /// <summary>
        /// A snapshot of one server aperture that keeps no link to the server object, which is why
        /// SelectAperture finds the server aperture again by name.
        /// </summary>
        private sealed class Aperture : IAperture
        {
            public Aperture(string name, double diameter)
            {
                Name = name;
                Diameter = diameter;
            }

            public string Name { get; }

            public double Diameter { get; }
        }
    }

    /// <summary>The aperture mechanism from TEM 7.15 on, which also steps through the preset positions of a phase plate.</summary>
    public class ApertureMechanism2 : ApertureMechanism
    {
        /// <summary>
        /// Kept with its derived type because the base only exposes the plain mechanism interface;
        /// both refer to the object passed in.
        /// </summary>
        private readonly IApertureMechanism2 _iomApertureMechanism2;

        public ApertureMechanism2(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IApertureMechanism2 iomApertureMechanism)
            : base(disposeStack, platformAccess, instrument, iomApertureMechanism)
        {
            _iomApertureMechanism2 = iomApertureMechanism;
        }

        public override int CurrentPhasePlatePresetPosition => Try(() => _iomApertureMechanism2.CurrentPhasePlatePresetPosition, nameof(CurrentPhasePlatePresetPosition));

        /// <summary>
        /// Goes through Move, so it waits for the mechanism to come to rest and posts a
        /// state-changed event like the other commands.
        /// </summary>
        public override void SelectNextPhasePlatePresetPosition() => Move(_iomApertureMechanism2.SelectNextPhasePlatePresetPosition, nameof(SelectNextPhasePlatePresetPosition));
    }
}
