/*
 * Assembles the simulated microscope column. The constructor creates the stage, source and beam
 * stopper, a square default scan field of view, a fixed allowed range and five aperture mechanisms
 * built from fixed size lists. Mode reads and writes go through OpticsRulesModel, which receives
 * the instrument and the optics' projection and illumination cast to their offline classes; each
 * write raises ColumnModeChanged. Writes to the field of view, by vector or by SizeF, notify the
 * projection through a similar cast. The optics passed in must therefore use these offline
 * classes, or the casts throw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;
using Rendario.SharedObjects;
namespace Rendario.Applications.Common.Omp.Offline
{
    internal class Column : OmpBaseOffline, IColumn
    {
        /// <summary>
        /// The default scan field is 1e-6 by 1e-6, inside the fixed range of 1e-9 to 1e-4 per axis
        /// that is built from the next two values.
        /// </summary>
        private readonly Vector _defaultScanFov = new Vector(1e-6, 1e-6);
        private readonly Vector _defaultMinScanFov = new Vector(1e-9, 1e-9);
        private readonly Vector _defaultMaxScanFov = new Vector(1e-4, 1e-4);
        private readonly FieldOfViewRange _fieldOfViewRange;

        /// <summary>
        /// Each list is passed to ApertureFactory.CreateApertures to make the apertures of one
        /// mechanism: C1 gets four entries, C2 four, ObjectivePhasePlate ten and SelectedArea four.
        /// </summary>
        private readonly List<double> _aperturesC1 = new List<double>() { 30.0e-6, 50.0e-6, 70.0e-6, 0.0020 };
        private readonly List<double> _aperturesC2 = new List<double>() { 10.0e-6, 50.0e-6, 100.0e-6, 150.0e-6 };
        private readonly List<double> _aperturesObj = new List<double>() { 10.0e-6, 20.0e-6, 30.0e-6, 40.0e-6, 50.0e-6, 60.0e-6, 70.0e-6, 80.0e-6, 90.0e-6, 100.0e-6 };
        private readonly List<double> _aperturesSa = new List<double>() { 10.0e-6, 40.0e-6, 200.0e-6, 800.0e-6 };

        internal Column(IInstrument instrument, IOptics optics)
        {
            Instrument = instrument;
            this.Optics = optics;
            Stage = new Stage();
            Source = new Source();
            BeamStopper = new BeamStopper();
            // The backing field is written directly, so construction raises no field of view
            // notification on the projection.
            _fullScanFieldOfViewAsVector = _defaultScanFov;
            ScanRotation = 0;
            _fieldOfViewRange = new FieldOfViewRange(_defaultMinScanFov, _defaultMaxScanFov, false);

            // The Objective mechanism is Fixed and has no apertures, so Insert and Retract on it
            // always throw. The motorized objective apertures belong to the ObjectivePhasePlate
            // mechanism.
            ApertureMechanisms = new List<IApertureMechanism>
            {
                ApertureFactory.CreateApertureMechanism(
                    ApertureMechanismId.C1,
                    ApertureFactory.CreateApertures(_aperturesC1, ApertureType.Conventional),
                    ApertureMechanismType.Motorized
                ),
                ApertureFactory.CreateApertureMechanism(
                    ApertureMechanismId.C2,
                    ApertureFactory.CreateApertures(_aperturesC2, ApertureType.Conventional),
                    ApertureMechanismType.Motorized
                ),
                ApertureFactory.CreateApertureMechanism(
                    ApertureMechanismId.Objective,
                    new List<IAperture>(),
                    ApertureMechanismType.Fixed
                ),
                ApertureFactory.CreateApertureMechanism(
                    ApertureMechanismId.ObjectivePhasePlate,
                    ApertureFactory.CreateApertures(_aperturesObj, ApertureType.Conventional),
                    ApertureMechanismType.Motorized
                ),
                ApertureFactory.CreateApertureMechanism(
                    ApertureMechanismId.SelectedArea,
                    ApertureFactory.CreateApertures(_aperturesSa, ApertureType.Conventional),
                    ApertureMechanismType.Motorized
                ),
            };

            // The null-conditional makes a missing instrument count as having no phase plate. With
            // a phase plate, the ObjectivePhasePlate mechanism gets ten PhasePlatePreset apertures
            // appended after its ten conventional ones, 20 in total.
            if (Instrument?.Configuration.PhasePlateAvailable == true)
            {
                var objectiveMechanism = ApertureMechanisms.Single(
                    x => x.Id == ApertureMechanismId.ObjectivePhasePlate);
                var presetPositionApertures = ApertureFactory.CreateApertures(
                    _aperturesObj,
                    ApertureType.PhasePlatePreset);
                foreach (var aperture in presetPositionApertures)
                {
                    objectiveMechanism.Apertures.Add(aperture);
                }
            }
        }

        public IList<IApertureMechanism> ApertureMechanisms { get; }

        /// <summary>
        /// Starting with an empty handler means the event always has at least one target. Handlers
        /// receive null instead of event args and must not read them.
        /// </summary>
        public event EventHandler<EventArgs<IColumnMode>> ColumnModeChanged = (c, e) => { };

        private void OnColumnModeChanged()
        {
            if (ColumnModeChanged != null)
            {
                ColumnModeChanged(this, null);
            }
        }

        /// <summary>
        /// Gives other classes in the assembly a way to raise ColumnModeChanged; it does nothing
        /// else.
        /// </summary>
        internal void FireColumnModeChanged()
        {
            OnColumnModeChanged();
        }

        #region IColumn Members
        private Vector _fullScanFieldOfViewAsVector;
        public Vector FullScanFieldOfViewAsVector
        {
            get => _fullScanFieldOfViewAsVector;
            // The setter stores the value first and then casts Optics.Projection to Projection and
            // notifies it, so the projection reads the new field of view.
            set
            {
                _fullScanFieldOfViewAsVector = value;
                ((Projection)Optics.Projection).OnFullScanFieldOfViewChanged();
            }
        }

        public SizeF FullScanFieldOfView
        {
            // Narrowing to float loses precision: 1e-6 becomes the nearest float, and writing that
            // SizeF back stores the widened float value in the vector rather than exactly 1e-6.
            get { return new SizeF((float)_fullScanFieldOfViewAsVector.X, (float)_fullScanFieldOfViewAsVector.Y); }
            set { FullScanFieldOfViewAsVector = new Vector(value.Width, value.Height); }
        }

        public FieldOfViewRange GetFullScanFieldOfViewRangeForCurrentMode()
        {
            return _fieldOfViewRange;
        }

        /// <summary>
        /// Ignores the optics settings and returns the same range object as for the current mode.
        /// </summary>
        public FieldOfViewRange GetFullScanFieldOfViewRange(SharedObjects.Optics opticsSettings)
        {
            return _fieldOfViewRange;
        }

        public IOptics Optics { get; private set; }

        public double ScanRotation { get; set; }

        public void SetMode(SharedObjects.Optics optics)
        {
            // SetMode applies a full SharedObjects.Optics settings object, while the Mode setter
            // applies a ColumnMode value. Both raise ColumnModeChanged afterwards, even if nothing
            // changed.
            OpticsRulesModel.SetMode(optics, (Instrument)Instrument, (Projection)Optics.Projection, (Illumination)Optics.Illumination);
            OnColumnModeChanged();
        }

        public ColumnMode Mode
        {
            get
            {
                // The mode is recomputed on every read from the instrument, projection and
                // illumination; it is not cached.
                return OpticsRulesModel.GetMode((Instrument)Instrument, (Projection)Optics.Projection, (Illumination)Optics.Illumination);
            }
            set
            {
                OpticsRulesModel.SetMode(value, (Instrument)Instrument, (Projection)Optics.Projection, (Illumination)Optics.Illumination);
                OnColumnModeChanged();
            }
        }

        public bool ShutterOverrideOn { get; set; }

        public bool? IsMicroProbeAvailable => true;

        public bool? IsFringeFreeIllumunationModeAvailable => OfflineConfiguration.IsFringeFreeIllumunationModeAvailable;

        public ISource Source { get; private set; }

        public IStage Stage { get; private set; }

        public IBeamStopper BeamStopper { get; }

        #endregion

        /// <summary>
        /// Stored as the interface but cast to the offline Instrument class whenever modes are read
        /// or set; a null instrument passes through those casts as null.
        /// </summary>
        private IInstrument Instrument { get; set; }
    }
}
