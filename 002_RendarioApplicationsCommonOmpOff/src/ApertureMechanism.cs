/*
 * Simulates an aperture mechanism in software. Each public call first checks the current state,
 * then steps State through transitional values, raising ApertureMechanismStateChanged at every
 * step and SelectedApertureChanged at every selection write. A mechanism starts Disabled, and
 * Enable must run before Insert, Retract or SelectAperture, which all throw while disabled.
 * Inserting, or selecting a non-null aperture, moves Retracted to Inserted; Retract returns to
 * Retracted and clears the selection. Each transition is synchronous, so it completes before the
 * call returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rendario.Applications.Common.Types;
using Rendario.Applications.Common.Omp.Interface;
namespace Rendario.Applications.Common.Omp.Offline
{
    internal class ApertureMechanism : OmpBaseOffline, IApertureMechanism
    {
        private IAperture _selectedAperture;

        /// <summary>
        /// The apertures are copied into a new list, so later changes to the caller's sequence are
        /// not seen. Setting SelectedAperture here raises SelectedApertureChanged before any
        /// handler can be attached.
        /// </summary>
        public ApertureMechanism(ApertureMechanismId id, IEnumerable<IAperture> apertures,
            ApertureMechanismType apertureMechanismType)
        {
            Id = id;
            Name = id.ToDescriptionString();
            Apertures = apertures.ToList();
            Type = apertureMechanismType;
            SelectedAperture = null;
            State = ApertureMechanismState.Disabled;
            StripPosition = new Vector(0, 0);
        }

        #region IApertureMechanism Members

        public ApertureMechanismId Id { get; }

        public string Name { get; }

        public ApertureMechanismType Type { get; }

        public ApertureMechanismState State { get; private set; }

        public event EventHandler<ApertureMechanismStateChangedEventArgs> ApertureMechanismStateChanged;
        public event EventHandler SelectedApertureChanged;

        public void Enable()
        {
            if (State != ApertureMechanismState.Disabled)
            {
                throw new InvalidOperationException("Cannot enable because aperture mechanism is not disabled.");
            }

            // Listeners see three state events in this order: Enabling, Inserting, Retracted. A
            // selection event with null follows, so an enabled mechanism always starts retracted
            // with nothing selected. A second Enable throws, because State is no longer Disabled.
            SetState(ApertureMechanismState.Enabling);
            SetState(ApertureMechanismState.Inserting);
            SetState(ApertureMechanismState.Retracted);
            SelectAperture(null);
        }

        public void Disable()
        {
            // Disable can be called repeatedly: a call while already Disabled returns without
            // raising an event. From any other state it jumps to Disabled in one step and leaves
            // SelectedAperture unchanged; the next Enable clears it.
            if (State == ApertureMechanismState.Disabled)
            {
                return;
            }

            SetState(ApertureMechanismState.Disabled);
        }

        public bool IsBlocked => false;

        public bool IsRetractable => true;

        public void Insert()
        {
            if (State == ApertureMechanismState.Disabled)
            {
                throw new InvalidOperationException("Cannot insert because aperture mechanism is disabled.");
            }

            // This type check runs before Apertures.First(), which would throw
            // InvalidOperationException on an empty aperture list.
            if (Type != ApertureMechanismType.Motorized)
            {
                throw new InvalidOperationException("Cannot insert because aperture mechanism is not motorized.");
            }

            if (State != ApertureMechanismState.Retracted)
            {
                throw new InvalidOperationException("Cannot insert because aperture mechanism is not retracted.");
            }

            // Insert always selects the first aperture in list order.
            InsertAndSelectAperture(Apertures.First());
        }

        public void Retract()
        {
            if (State == ApertureMechanismState.Disabled)
            {
                throw new InvalidOperationException("Cannot retract because aperture mechanism is disabled.");
            }

            if (Type != ApertureMechanismType.Motorized)
            {
                throw new InvalidOperationException("Cannot retract because aperture mechanism is not motorized.");
            }

            if (!IsRetractable)
            {
                throw new InvalidOperationException("Cannot retract because aperture mechanism is not retractable.");
            }

            if (State != ApertureMechanismState.Inserted)
            {
                throw new InvalidOperationException("Cannot retract because aperture mechanism is not inserted.");
            }

            // The selection is cleared first, so SelectedApertureChanged fires before the two
            // state events, Inserting and then Retracted.
            RetractAndDeselectAperture();
        }

        public Vector StripPosition { get; }

        public IList<IAperture> Apertures { get; }

        public void SelectAperture(IAperture aperture)
        {
            // Selection is allowed only in Retracted and Inserted. In Retracted, a non-null
            // aperture also inserts the mechanism, while null only clears the selection and the
            // state stays Retracted; Enable relies on this.
            if (State != ApertureMechanismState.Retracted && State != ApertureMechanismState.Inserted)
            {
                throw new InvalidOperationException(
                    "Cannot select aperture because aperture mechanism is not enabled.");
            }

            InsertAndSelectAperture(aperture);
        }

        /// <summary>
        /// The selection is written before any state change, so selection handlers run first, and
        /// state handlers then see the new aperture. When the mechanism is already Inserted, only
        /// the selection changes.
        /// </summary>
        private void InsertAndSelectAperture(IAperture aperture)
        {
            SelectedAperture = aperture;
            if (State == ApertureMechanismState.Retracted && aperture != null)
            {
                SetState(ApertureMechanismState.Inserting);
                SetState(ApertureMechanismState.Inserted);
            }
        }

        /// <summary>
        /// State is assigned before the event fires, so handlers that read State or the event args
        /// get the same new value.
        /// </summary>
        private void SetState(ApertureMechanismState state)
        {
            State = state;
            OnApertureMechanismStateChanged();
        }

        private void RetractAndDeselectAperture()
        {
            SelectedAperture = null;
            SetState(ApertureMechanismState.Inserting);
            SetState(ApertureMechanismState.Retracted);
        }

        public IAperture SelectedAperture
        {
            get => _selectedAperture;
            // Every write raises SelectedApertureChanged, even when the same aperture is written
            // again.
            private set
            {
                _selectedAperture = value;
                OnSelectedApertureChanged();
            }
        }

        private void OnSelectedApertureChanged()
        {
            SelectedApertureChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        private void OnApertureMechanismStateChanged()
        {
            ApertureMechanismStateChanged?.Invoke(this,
                new ApertureMechanismStateChangedEventArgs
                {
                    MechanismId = Id,
                    State = State,
                });
        }

        /// <summary>
        /// Phase plate preset positions are not simulated here; both members throw
        /// NotSupportedException.
        /// </summary>
        public int CurrentPhasePlatePresetPosition => throw new NotSupportedException();

        public void SelectNextPhasePlatePresetPosition()
        {
            throw new NotSupportedException();
        }
    }
}
