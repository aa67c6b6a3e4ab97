/*
 * Wraps one microscope column's COM interface for the platform layer, exposing its beam stopper,
 * source, optics, stage, aperture mechanisms, STEM configuration flags, full-scan field of view,
 * column mode, scan rotation and shutter override. The COM properties in the first region re-cast
 * the wrapped column, or one of its parts, to a newer interface on every read and throw when the
 * cast yields null. The platform properties build wrapper objects from those casts through the
 * base class's CacheProperty and share this object's DisposeStack, PlatformAccess and Instrument.
 * The constructor subscribes to column-mode change events and pushes the subscription onto
 * DisposeStack, and each event is re-raised as a platform column mode. Some features depend on the
 * server version: TEM710 gates the configuration flags and TEM715 selects the aperture interface.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;
using Rendario.Common.gen;

using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.Core.Utilities.Tasks;
using TemApp.OneOmp.Base;
using TemApp.OneOmp.Extensions;
using TemApp.OneOmp.Generic.Pillar;
using TemApp.OneOmp.IOM4.Extensions;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.IOM4.Pillar
{
    public class Column : ColumnBase<IomCoreRCW.IColumn3>
    {
        #region Iom Properties


        /// <summary>
        /// Cast from IOMColumn.Column, not from IOMColumn itself; the beam stopper, mode, scan
        /// rotation, shutter override and mode-change events all go through this interface.
        /// </summary>
        protected IomOpticsRCW.IColumn2_2 IOMColumn2_2 => IOMColumn.Column.As<IomOpticsRCW.IColumn2_2>().ThrowWhenNull(nameof(IOMColumn2_2));

        protected IomCoreRCW.IColumn3_1 IOMColumn3_1 => IOMColumn.As<IomCoreRCW.IColumn3_1>().ThrowWhenNull(nameof(IOMColumn3_1));

        protected IomOpticsRCW.IOptics3 IOMOptics3 => IOMColumn.Optics.As<IomOpticsRCW.IOptics3>().ThrowWhenNull(nameof(IOMOptics3));

        protected IomGunRCW.ISource IOMSource => IOMColumn.Source.As<IomGunRCW.ISource>().ThrowWhenNull(nameof(IOMSource));

        protected IomStageRCW.IStage IOMStage => IOMColumn.Stage.As<IomStageRCW.IStage>().ThrowWhenNull(nameof(IOMStage));

        #endregion

        #region Platform Properties

        /// <summary>
        /// The COM beam stopper object goes through GetSupportedBeamStopper, so a missing stopper
        /// gives the unavailable placeholder instead of a null reference.
        /// </summary>
        protected override IBeamStopper BeamStopper => CacheProperty(() => GetSupportedBeamStopper(IOMColumn2_2.BeamStopper));

        protected override ISource Source => CacheProperty(() => new Source(DisposeStack, PlatformAccess, Instrument, IOMSource));

        protected override IOptics Optics => CacheProperty(
            () => new Optics(DisposeStack, Instrument, PlatformAccess, IOMColumn2_2, IOMOptics3, IOMEnergyFilter));

        protected override IStage Stage => CacheProperty(() => new Stage(DisposeStack, Instrument, PlatformAccess, IOMStage));

        /// <summary>
        /// When the configuration reports no automatic apertures, the result is an empty sequence
        /// and no COM aperture list is read.
        /// </summary>
        protected override IEnumerable<IApertureMechanism> ApertureMechanisms => CacheProperty(
            () => Instrument.Configuration.AutomaticAperturesAvailable ? GetVersionSpecificApertureMechanisms() : Enumerable.Empty<IApertureMechanism>());

        /// <summary>
        /// Null means the server is older than TEM710 and cannot report the flag, which is
        /// different from false, meaning the column does not support micro probe.
        /// </summary>
        protected override bool? IsMicroProbeAvailable =>
            CacheProperty<bool?>(GetIsMicroProbeAvailable, "IsMicroProbeAvailable");

        protected override bool? IsFringeFreeIllumunationModeAvailable =>
            CacheProperty<bool?>(GetIsFringeFreeIllumunationModeAvailable,
                                 "IsFringeFreeIllumunationModeAvailable");

        #region IRemoteMode

        /// <summary>
        /// Reads and writes the same COM field of view as FullScanFieldOfView, only converted to a
        /// Vector instead of a SizeF.
        /// </summary>
        protected override Vector FullScanFieldOfViewAsVector
        {
            get => IOMOptics3.GetFullScanFieldOfView().ToTNUVector();

            set
            {
                // The coordinate wrapper is disposed once the setter returns, so the COM
                // coordinate only has to live for the SetFullScanFieldOfView call.
                using (var coordinate = value.ToCoordinateFloat())
                {
                    IOMOptics3.SetFullScanFieldOfView(coordinate.Object);
                }
            }
        }

        protected override SizeF FullScanFieldOfView
        {
            get => IOMOptics3.GetFullScanFieldOfView().ToSizeF();

            set
            {
                using (var coordinate = value.ToCoordinateFloat())
                {
                    IOMOptics3.SetFullScanFieldOfView(coordinate.Object);
                }
            }
        }

        protected override ColumnMode Mode
        {
            get => IOMColumn2_2.GetMode().ToColumnMode();

            // Read-modify-write: the current COM mode is fetched, updated from the platform value
            // and written back, so any mode fields the platform ColumnMode does not carry keep
            // their current values.
            set
            {
                IomOpticsRCW.IColumnMode2 mode = IOMColumn2_2.GetMode();
                mode.UpdateIomColumnMode(value);
                IOMColumn2_2.SetMode(mode);
            }
        }

        protected override double ScanRotation
        {
            get => IOMColumn2_2.GetScanRotation();
            set => IOMColumn2_2.SetScanRotation(value);
        }

        protected override bool ShutterOverrideOn
        {
            get => IOMColumn2_2.ShutterOverrideOn;
            set => IOMColumn2_2.ShutterOverrideOn = value;
        }

        #endregion

        #endregion

        /// <summary>
        /// Virtual, so a derived column can recognise further beam stopper interfaces before
        /// falling back to this switch. A null object gives the shared
        /// UnAvailableBeamStopper.Instance, an IomOpticsRCW.IBeamStopper gets a new BeamStopper
        /// wrapper, and any other object throws BeamStopperException.
        /// </summary>
        protected virtual IBeamStopper GetSupportedBeamStopper(object beamStopper)
        {
            switch (beamStopper)
            {
                case null:
                    Log.Developer1.Information($"No BeamStopper present, returning {nameof(UnAvailableBeamStopper)}.");
                    return UnAvailableBeamStopper.Instance;

                case IomOpticsRCW.IBeamStopper bs:
                    Log.Developer1.Information($"Detected {nameof(IomOpticsRCW.IBeamStopper)}, returning {typeof(BeamStopper).FullName}.");
                    return new BeamStopper(DisposeStack, PlatformAccess, Instrument, bs);

                default:
                    throw new BeamStopperException($"'{beamStopper}' is not supported.");
            }
        }

        #region Methods

        public Column(IDisposeStack disposeStack, IInstrument instrument, IPlatformAccess platformAccess, IomCoreRCW.IColumn3 iomColumn3, object iomEnergyFilter = null)
            : base(disposeStack, instrument, platformAccess, iomColumn3, iomEnergyFilter)
        {
            // Throws if the column does not expose the event interface, so a column that cannot
            // report mode changes fails here at construction.
            IomOpticsRCW.IColumn2Events_Event columnEvents = IOMColumn2_2.As<IomOpticsRCW.IColumn2Events_Event>()
                                                                  .ThrowWhenNull("IOMIColumn2Events");

            SubscribeToEvents(columnEvents);
        }

        protected override FieldOfViewRange GetFullScanFieldOfViewRangeForCurrentMode() =>
            GetFieldOfViewRangeWithSize(IOMColumn2_2.GetMode());

        /// <summary>
        /// Applies the given optics settings to the mode object from GetMode and asks for that
        /// mode's range, with no SetMode call, so it can be used to check a range before switching
        /// modes.
        /// </summary>
        protected override FieldOfViewRange GetFullScanFieldOfViewRange(Rendario.SharedObjects.Optics optics) =>
            GetFieldOfViewRangeWithVector(IOMColumn2_2.GetMode().UpdateIomColumnMode(optics));

        /// <summary>
        /// Same read-modify-write as the Mode setter, but the updated mode comes from the optics
        /// settings and the return value of UpdateIomColumnMode is the object that gets written
        /// back.
        /// </summary>
        protected override void SetMode(Rendario.SharedObjects.Optics optics)
        {
            IomOpticsRCW.IColumnMode2 mode = IOMColumn2_2.GetMode();
            IOMColumn2_2.SetMode(mode.UpdateIomColumnMode(optics));
        }

        /// <summary>
        /// Both range helpers make the same COM call and differ only in how the minimum and maximum
        /// coordinates are converted: SizeF here and Vector in the next method.
        /// </summary>
        private FieldOfViewRange GetFieldOfViewRangeWithSize(IomOpticsRCW.IColumnMode2 mode)
        {
            IOMOptics3.GetFullScanFieldOfViewRange(mode, out CoordinateFloat minimum, out CoordinateFloat maximum, out bool isSupported);

            return new FieldOfViewRange(minimum.ToSizeF(), maximum.ToSizeF(), isSupported);
        }

        private FieldOfViewRange GetFieldOfViewRangeWithVector(IomOpticsRCW.IColumnMode2 mode)
        {
            IOMOptics3.GetFullScanFieldOfViewRange(mode, out CoordinateFloat minimum, out CoordinateFloat maximum, out bool isSupported);

            return new FieldOfViewRange(minimum.ToTNUVector(), maximum.ToTNUVector(), isSupported);
        }

        /// <summary>
        /// Servers older than TEM715 use the original aperture interface on IOMColumn; TEM715 and
        /// later use IApertureMechanism2 through IOMColumn3_1.
        /// </summary>
        private IEnumerable<IApertureMechanism> GetVersionSpecificApertureMechanisms()
        {
            if (Instrument.Configuration.TemServerVersion < Constants.TEM715)
            {
                return GetApertureMechanisms();
            }

            return GetApertureMechanisms2();
        }

        private IEnumerable<IApertureMechanism> GetApertureMechanisms()
        {
            Log.Developer1.Information($"Using {typeof(ApertureMechanism).FullName} for retrieving available Aperture Mechanisms.");

            var apertures = new List<IApertureMechanism>();
            // Each COM mechanism is wrapped eagerly into a list, so the wrappers exist before the
            // sequence is returned and cached.
            foreach (IomApertureMechanismRCW.IApertureMechanism apertureMechanism in IOMColumn.ApertureMechanisms)
            {
                apertures.Add(new ApertureMechanism(DisposeStack, PlatformAccess, Instrument, apertureMechanism));
            }

            return apertures;
        }

        private IEnumerable<IApertureMechanism> GetApertureMechanisms2()
        {
            Log.Developer1.Information($"Using {typeof(ApertureMechanism2).FullName} for retrieving available Aperture Mechanisms.");

            var apertures = new List<IApertureMechanism>();
            foreach (IomApertureMechanismRCW.IApertureMechanism2 apertureMechanism in IOMColumn3_1.ApertureMechanisms)
            {
                apertures.Add(new ApertureMechanism2(DisposeStack, PlatformAccess, Instrument, apertureMechanism));
            }

            return apertures;
        }

        private Result<IomOpticsRCW.IColumnConfiguration> GetIOMColumnConfiguration()
        {
            // Before TEM710 this returns a failed Result instead of throwing, and the availability
            // getters turn that failure into null.
            if (Instrument.Configuration.TemServerVersion < Constants.TEM710)
            {
                return Result.Failed<IomOpticsRCW.IColumnConfiguration>($"IOMIConfiguration interface not available on {Instrument.Configuration.TemServerVersion}");
            }

            return Result.Ok(IOMColumn.Column.As<IomOpticsRCW.IColumnConfiguration>()
                                      .ThrowWhenNull("IOMIColumnConfiguration"));
        }

        private bool? GetIsMicroProbeAvailable()
        {
            Result<IomOpticsRCW.IColumnConfiguration> configuration = GetIOMColumnConfiguration();
            if (!configuration.Succeeded)
            {
                return null;
            }

            // Indexes the COM IsSupported collection with the micro-probe STEM mode flag; the
            // fringe-free getter below does the same with its own flag.
            return configuration.Value.IsSupported[IomOpticsRCW.enStemModeConfig.enStemModeConfig_MicroProbe];
        }

        private bool? GetIsFringeFreeIllumunationModeAvailable()
        {
            Result<IomOpticsRCW.IColumnConfiguration> configuration = GetIOMColumnConfiguration();
            if (!configuration.Succeeded)
            {
                return null;
            }

            return configuration.Value.IsSupported[IomOpticsRCW.enStemModeConfig.enStemModeConfig_IlluminationModeFringeFree];
        }

        #region Event Subscribe/Handlers

        private void SubscribeToEvents(IomOpticsRCW.IColumn2Events_Event events)
        {
            // The add and remove lambdas are paired and pushed onto DisposeStack, so the handler
            // is detached when that stack is disposed, not when this column is.
            DisposeStack.Push(events.Associate(e => e.ColumnModeChanged += OnColumnModeChanged, e => e.ColumnModeChanged -= OnColumnModeChanged));
        }

        private void OnColumnModeChanged(IomOpticsRCW.IColumnMode2 mode) => RaiseColumnModeChanged(mode.ToOmpColumnMode());

        #endregion

        #endregion
    }
}
