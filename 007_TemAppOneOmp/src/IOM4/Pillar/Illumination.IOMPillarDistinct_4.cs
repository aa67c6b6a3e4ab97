/*
 * Adapts the generic illumination contract of IlluminationBase to a column and optics pair reached
 * through COM interop. Each overridden property or method becomes reads and writes on optics,
 * column-mode, lens, deflector, stigmator and STEM focus objects. The constructor casts the
 * stigmator, deflector, lens and alignment collections once from the optics object, and the
 * accessors below look up single lenses or deflectors from them on each call. Mode-type properties
 * use read-modify-write: fetch the column mode, change some of its fields, then send the whole
 * mode back. STEM focus and defocus calls choose an objective or intensity route by strategy and
 * fall back to intensity when the objective route throws.
 */
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.HelperClasses;
using Rendario.Applications.Common.Types;
using Rendario.SharedObjects;
using Rendario.Types;
using IomOpticsAlignmentsRCW;
using IomOpticsRCW;
using System;
using System.Drawing;
using System.Linq;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Base;
using TemApp.OneOmp.Extensions;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4.Extensions;
using IDisposable = TemApp.Core.Utilities.Interfaces.IDisposable;

namespace TemApp.OneOmp.IOM4.Pillar
{
    /// <summary>
    /// The generic arguments fix the interface types of the base's IOMColumn and IOMOptics, which
    /// every member here works through.
    /// </summary>
    public class Illumination : IlluminationBase<IColumn2_2, IOptics3>
    {
        /// <summary>
        /// X component of the last field of view written by LogFieldOfView. It starts at 0, so a
        /// first reading that compares unequal to 0 is logged.
        /// </summary>
        private double LastFovVectorX { get; set; }

        /// <summary>
        /// These four collections are cast from the optics object once in the constructor; lenses,
        /// deflectors and stigmators are then fetched from them on each access.
        /// </summary>
        protected IStigmatorCollection IOMIStigmatorCollection { get; }

        protected IDeflectorCollection2 IOMIDeflectorCollection2 { get; }

        protected ILensCollection IOMILensCollection { get; }

        protected IOpticsAlignments3 IOMIOpticsAlignments3 { get; }

        /// <summary>
        /// Cast again from IOMOptics.StemFocus on every access rather than held in a field. All
        /// STEM focus, defocus and intensity-defocus members below go through it.
        /// </summary>
        protected IStemFocus3 IOMIStemFocus3
        {
            get
            {
                return IOMOptics.StemFocus.As<IStemFocus3>();
            }
        }

        /// <summary>
        /// Each of these accessors indexes a collection and casts the entry on every call, guarded
        /// by ThrowWhenNull with a name for the report. A column lacking the part is therefore only
        /// noticed when the member is used, not at construction.
        /// </summary>
        protected IBeamDcDeflector3 IOMBeamDcDeflector3 => IOMIDeflectorCollection2[enDeflector.BeamShift].As<IBeamDcDeflector3>().ThrowWhenNull(nameof(IOMBeamDcDeflector3));

        protected IC2Lens IOMC2Lens => IOMILensCollection[enLens.C2].As<IC2Lens>().ThrowWhenNull(nameof(IOMC2Lens));

        protected IC3Lens IOMC3Lens => IOMILensCollection[enLens.C3].As<IC3Lens>().ThrowWhenNull(nameof(IOMC3Lens));

        protected IMiniCondenserLens IOMMiniCondenserLens => IOMILensCollection[enLens.MiniCondenser].As<IMiniCondenserLens>().ThrowWhenNull(nameof(IOMMiniCondenserLens));

        protected IGunDcDeflector2 IOMGunDcDeflector2 => IOMIDeflectorCollection2[enDeflector.GunShift].As<IGunDcDeflector2>().ThrowWhenNull("IOMIGunDcDeflector2");

        #region Spot Size and Intensity Control
        /// <summary>
        /// Casts between the optics' int index and the base's uint. C# casts are unchecked by
        /// default, so an index of -1 would read as 4294967295.
        /// </summary>
        protected override uint SpotSizeIndex
        {
            get => (uint)IOMOptics.SpotSizeIndex;

            set => IOMOptics.SpotSizeIndex = (int)value;
        }

        protected override double Intensity
        {
            get => IOMOptics.Intensity;

            set => IOMOptics.Intensity = value;
        }

        /// <summary>
        /// On a one-condenser-lens system zoom is allowed only while the instrument reports
        /// condenser mode One. Any other configuration defers to the column's ZoomModeAvailable
        /// flag.
        /// </summary>
        protected override bool IsIntensityZoomAllowed
        {
            get
            {
                if (Instrument.Configuration.CondenserLensSystem == CondenserLensSystem.One)
                {
                    return Instrument.Column.Optics.Illumination.CondenserMode == CondenserMode.One;
                }
                else
                {
                    return IOMColumn.ZoomModeAvailable;
                }
            }
        }

        /// <summary>
        /// Enabled means the column zoom mode is exactly JOG. The setter writes JOG or OFF through
        /// a full read-modify-write, so the other fields of the fetched mode are sent back as read.
        /// </summary>
        protected override bool IsIntensityZoomEnabled
        {
            get => IOMColumn.GetMode().ZoomMode == enZoomMode.JOG;

            set
            {
                IColumnMode2 iomColumnMode = IOMColumn.GetMode();

                iomColumnMode.ZoomMode = value
                    ? enZoomMode.JOG
                    : enZoomMode.OFF;

                IOMColumn.SetMode(iomColumnMode);
            }
        }

        /// <summary>
        /// In two-condenser mode the diameter is not driven here: reading returns 0 and writing
        /// throws IlluminationException. Callers must check the mode before setting it.
        /// </summary>
        protected override double IlluminatedAreaDiameter
        {
            get
            {
                if (Instrument.Column.Optics.Illumination.CondenserMode == CondenserMode.Two)
                {
                    return 0;
                }

                return IOMOptics.IlluminatedAreaDiameter;
            }

            set
            {
                if (Instrument.Column.Optics.Illumination.CondenserMode == CondenserMode.Two)
                {
                    throw new IlluminationException("Not possible to set illuminated area diameter in 2 condenser mode.");
                }

                IOMOptics.IlluminatedAreaDiameter = value;
            }
        }

        /// <summary>
        /// Both limits come from the optics' parallel-beam minimum and maximum and are read the
        /// same way in every condenser mode.
        /// </summary>
        protected override double IlluminatedAreaDiameterMin
        {
            get => IOMOptics.MinimumIlluminatedAreaDiameterForParallelBeam;
        }

        protected override double IlluminatedAreaDiameterMax
        {
            get => IOMOptics.MaximumIlluminatedAreaDiameterForParallelBeam;
        }
        #endregion

        #region Beam Control
        /// <summary>
        /// Pivot points and corrections live on the beam-shift deflector's alignments, reached
        /// through two casts. The setter wraps the SizeF in a disposable coordinate that is
        /// disposed as soon as the assignment returns.
        /// </summary>
        protected override SizeF BeamTiltPivotPoint
        {
            get => IOMBeamDcDeflector3.Alignments.As<IBeamDcDeflectorAlignments3>().DcDeflectorAlignments.As<IDcDeflectorAlignments3>().TiltPivotPoint.ToSizeF(true);

            set
            {
                using (IDisposable<Rendario.Common.gen.CoordinateFloat> coord = value.ToCoordinateFloat())
                    IOMBeamDcDeflector3.Alignments.As<IBeamDcDeflectorAlignments3>().DcDeflectorAlignments.As<IDcDeflectorAlignments3>().TiltPivotPoint = coord.Object;
            }
        }

        /// <summary>
        /// Same path and disposal pattern as BeamTiltPivotPoint, applied to the shift pivot point.
        /// </summary>
        protected override SizeF BeamShiftPivotPoint
        {
            get => IOMBeamDcDeflector3.Alignments.As<IBeamDcDeflectorAlignments3>().DcDeflectorAlignments.As<IDcDeflectorAlignments3>().ShiftPivotPoint.ToSizeF(true);

            set
            {
                using (IDisposable<Rendario.Common.gen.CoordinateFloat> coord = value.ToCoordinateFloat())
                    IOMBeamDcDeflector3.Alignments.As<IBeamDcDeflectorAlignments3>().DcDeflectorAlignments.As<IDcDeflectorAlignments3>().ShiftPivotPoint = coord.Object;
            }
        }

        /// <summary>
        /// Unlike the pivot points, the perpendicular correction sits directly on the beam
        /// deflector alignments, with no second cast to the DC-deflector alignments.
        /// </summary>
        protected override SizeF BeamDeflectionPerpendicularCorrection
        {
            get => IOMBeamDcDeflector3.Alignments.As<IBeamDcDeflectorAlignments3>().PerpendicularCorrection.ToSizeF(true);

            set
            {
                using (IDisposable<Rendario.Common.gen.CoordinateFloat> coord = value.ToCoordinateFloat())
                    IOMBeamDcDeflector3.Alignments.As<IBeamDcDeflectorAlignments3>().PerpendicularCorrection = coord.Object;
            }
        }

        /// <summary>
        /// Lower correction is stored alongside the pivot points on the DC-deflector alignments.
        /// </summary>
        protected override SizeF BeamLowerCorrection
        {
            get => IOMBeamDcDeflector3.Alignments.As<IBeamDcDeflectorAlignments3>().DcDeflectorAlignments.As<IDcDeflectorAlignments3>().LowerCorrection.ToSizeF(true);

            set
            {
                using (IDisposable<Rendario.Common.gen.CoordinateFloat> coord = value.ToCoordinateFloat())
                    IOMBeamDcDeflector3.Alignments.As<IBeamDcDeflectorAlignments3>().DcDeflectorAlignments.As<IDcDeflectorAlignments3>().LowerCorrection = coord.Object;
            }
        }

        /// <summary>
        /// Convergence maps onto the optics' probe convergence semi-angle. BeamConvergenceRange
        /// converts the range of that same quantity into RangeData.
        /// </summary>
        protected override double BeamConvergence
        {
            get => IOMOptics.ProbeConvergenceSemiAngle;

            set => IOMOptics.ProbeConvergenceSemiAngle = value;
        }

        protected override RangeData<double> BeamConvergenceRange => IOMOptics.ProbeConvergenceSemiAngleRange.ToRangeData();
        #endregion

        #region Probe and Illumination Mode
        /// <summary>
        /// Converted between the column's probe mode enum and the OMP enum on each access. The
        /// setter keeps the read-modify-write order, so ProbeMode is the only field it changes in
        /// the mode it sends back.
        /// </summary>
        protected override ProbeMode ProbeMode
        {
            get => IOMColumn.GetMode().ProbeMode.ToOmpProbeMode();

            set
            {
                IColumnMode2 iomfColumnMode = IOMColumn.GetMode();

                iomfColumnMode.ProbeMode = value.ToIomProbeMode();

                IOMColumn.SetMode(iomfColumnMode);
            }
        }

        /// <summary>
        /// The OMP illumination mode is derived from two column fields, the illumination mode and
        /// its free submode. The setter writes three fields, including the probe submode, from one
        /// tuple conversion.
        /// </summary>
        protected override IlluminationMode IlluminationMode
        {
            get
            {
                var mode = IOMColumn.GetMode();

                return mode.IlluminationMode.ToOmpIlluminationMode(mode.IlluminationFreeSubMode);
            }

            set
            {
                IColumnMode2 iomColumnMode = IOMColumn.GetMode();
                (iomColumnMode.IlluminationMode, iomColumnMode.IlluminationProbeSubMode, iomColumnMode.IlluminationFreeSubMode) =
                    value.ToIomIlluminationMode();

                IOMColumn.SetMode(iomColumnMode);
            }
        }

        /// <summary>
        /// A two-lens system has only one valid answer, so the getter returns Two without querying
        /// the column. Otherwise the mode is derived from the free submode.
        /// </summary>
        protected override CondenserMode CondenserMode
        {
            get
            {
                if (Instrument.Configuration.CondenserLensSystem == CondenserLensSystem.Two)
                {
                    return CondenserMode.Two;
                }

                return IOMColumn.GetMode().IlluminationFreeSubMode.ToOmpCondenserMode();
            }

            set
            {
                // Setting Two on a two-lens system returns before the column mode is touched; any
                // other value throws IlluminationException.
                if (Instrument.Configuration.CondenserLensSystem == CondenserLensSystem.Two)
                {
                    if (value == CondenserMode.Two)
                    {
                        return;
                    }
                    else
                    {
                        throw new IlluminationException($"Unsupported condenser mode '{value}'.");
                    }
                }

                // ToIomCondenserMode receives the current mode, so the three fields it returns can
                // depend on the settings already in place.
                IColumnMode2 columnMode = IOMColumn.GetMode();
                (columnMode.IlluminationMode, columnMode.IlluminationProbeSubMode, columnMode.IlluminationFreeSubMode) = 
                    value.ToIomCondenserMode(columnMode);

                IOMColumn.SetMode(columnMode);
            }
        }

        /// <summary>
        /// Mirrors CondenserMode. A two-lens system reports One and accepts only One; elsewhere the
        /// submode is read from the free submode and written as three fields chosen with the column
        /// operating mode.
        /// </summary>
        protected override CondenserSubMode CondenserSubMode
        {
            get
            {
                if (Instrument.Configuration.CondenserLensSystem == CondenserLensSystem.Two)
                {
                    return CondenserSubMode.One;
                }

                return IOMColumn.GetMode().IlluminationFreeSubMode.ToOmpCondenserSubMode();
            }

            set
            {
                if (Instrument.Configuration.CondenserLensSystem == CondenserLensSystem.Two)
                {
                    if (value == CondenserSubMode.One)
                    {
                        return;
                    }
                    else
                    {
                        throw new IlluminationException("Not possible to switch off/on C2 or C3 lens on a two lens system");
                    }
                }

                IColumnMode2 columnMode = IOMColumn.GetMode();
                (columnMode.IlluminationMode, columnMode.IlluminationProbeSubMode, columnMode.IlluminationFreeSubMode) =
                    value.ToIomCondenserSubMode(columnMode.ColumnOperatingMode);

                IOMColumn.SetMode(columnMode);
            }
        }
        #endregion

        #region Magnification
        protected override double StemMagnification
        {
            get
            {
                // NOTE: The StemMagnification attribute is used in projector submode.
                IColumnMode2 iomColumnMode = IOMColumn.GetMode();
                // With the projector off the value is the instrument's projection magnification.
                // In any other projector mode it is computed from the nominal full-scan field of
                // view.
                if (iomColumnMode.ProjectorMode == enProjectorMode.Off)
                {
                    return Instrument.Column.Optics.Projection.Magnification;
                }
                else
                {
                    Vector nominalFullScanFieldOfView = IOMOptics.NominalFullScanFieldOfView.ToVector(true);
                    // Magnification is inversely proportional to the X extent of the field of
                    // view: halving X doubles the result. An X of 0 gives a non-finite double
                    // rather than an exception.
                    double magnification = Constants.MagnificationFovFactor / nominalFullScanFieldOfView.X;

                    // Called on every read, but LogFieldOfView suppresses an entry whose X matches
                    // the previous logged one.
                    LogFieldOfView(nominalFullScanFieldOfView, magnification);
                    return magnification;
                }
            }

            set
            {
                // NOTE: The StemMagnification attribute is the nominal field of view and it is used in projector mode.
                IColumnMode2 iomColumnMode = IOMColumn.GetMode();
                // Only the Submode projector mode writes anything; in Off or any other mode the
                // assignment is ignored without an error.
                if (iomColumnMode.ProjectorMode == enProjectorMode.Submode)
                {
                    // Both axes get 0.1 / value. For example, a value of 2000 gives x = y =
                    // 0.00005.
                    Rendario.Common.gen.CoordinateFloatClass nfsfov = new () { x = 0.1 / value };
                    nfsfov.y = nfsfov.x;
                    IOMOptics.NominalFullScanFieldOfView = nfsfov;

                    // The COM object is released right after the optics takes the assignment, and
                    // the returned count is discarded.
                    _ = nfsfov.ReleaseCOMInstance();
                }
            }
        }

        /// <summary>
        /// The index is used only with the projector off. Otherwise the getter returns 0 and the
        /// setter does nothing.
        /// </summary>
        protected override uint StemMagnificationIndex
        {
            get
            {
                IColumnMode2 iomColumnMode = IOMColumn.GetMode();

                if (iomColumnMode.ProjectorMode == enProjectorMode.Off)
                {
                    return Instrument.Column.Optics.Projection.MagnificationIndex;
                }
                else
                {
                    return 0;
                }
            }

            set
            {
                IColumnMode2 iomColumnMode = IOMColumn.GetMode();

                if (iomColumnMode.ProjectorMode == enProjectorMode.Off)
                {
                    Instrument.Column.Optics.Projection.MagnificationIndex = value;
                }
            }
        }
        #endregion

        #region Condenser
        /// <summary>
        /// Probes the stigmator collection: an indexer lookup that throws is taken to mean there is
        /// no condenser stigmator. The outcome is passed through the base's CacheProperty.
        /// </summary>
        protected override bool HasCondenserStigmator
        {
            get => CacheProperty(() =>
            {
                try
                {
                    _ = IOMIStigmatorCollection[enStigmator.Condenser];
                    return true;
                }
                catch
                {
                    return false;
                }
            });
        }

        protected override PointD CondenserStigmator
        {
            // The indexer lookup is not guarded here, so HasCondenserStigmator should be true
            // before this is read or written.
            get => IOMIStigmatorCollection[enStigmator.Condenser].InputValue.ToPointD(true);

            set
            {
                using (IDisposable<Rendario.Common.gen.CoordinateFloat> coord = value.ToCoordinateFloat())
                    IOMIStigmatorCollection[enStigmator.Condenser].InputValue = coord.Object;
            }
        }

        /// <summary>
        /// Read-only value taken from the optics alignments object resolved in the constructor.
        /// </summary>
        protected override double CondenserCalibration
        {
            get => IOMIOpticsAlignments3.CondenserCalibration;
        }
        #endregion

        /// <summary>
        /// Both aperture accessors call GetApertureNameAndSize and keep one tuple element, so each
        /// call searches the aperture mechanisms again.
        /// </summary>
        protected override double GetApertureSize(ApertureMechanismId id)
        {
            return GetApertureNameAndSize(id).apertureSize;
        }


        protected override string GetApertureName(ApertureMechanismId id)
        {
            return GetApertureNameAndSize(id).apertureName;
        }

        /// <summary>
        /// The parallel image distance comes from the C3 lens alignments, while its offset is a
        /// settable property on the lens itself.
        /// </summary>
        protected override double C3ImageDistParallel
        {
            get => IOMC3Lens.Alignments.ImageDistanceParallel;
        }

        protected override double C3ImageDistParallelOffset
        {
            get => IOMC3Lens.ImageDistanceParallelOffset;

            set => IOMC3Lens.ImageDistanceParallelOffset = value;
        }

        /// <summary>
        /// In Nano probe mode the stored value is sign-flipped in both directions, so callers see
        /// one sign convention. For example, a stored 0.2 reads as -0.2, and writing -0.2 stores
        /// 0.2. Every access also reads ProbeMode, which fetches the column mode.
        /// </summary>
        protected override double MiniCondenser
        {
            get
            {
                double miniCondenser = IOMMiniCondenserLens.Alignments.InputValue;

                if (ProbeMode == ProbeMode.Nano)
                {
                    miniCondenser *= -1;
                }

                return miniCondenser;
            }

            set
            {
                if (ProbeMode == ProbeMode.Nano)
                {
                    IOMMiniCondenserLens.Alignments.InputValue = value * -1;
                }
                else
                {
                    IOMMiniCondenserLens.Alignments.InputValue = value;
                }
            }
        }

        protected override double StemIntensity
        {
            // StemIntensity and IntensityDeFocus map to the same intensity defocus calls on the
            // STEM focus object.
            get => IOMIStemFocus3.GetIntensityDefocus();

            set => IOMIStemFocus3.SetIntensityDefocus(value);
        }

        protected override double C2LensPercentage => IOMC2Lens.OutputValue;

        protected override double C3LensPercentage
        {
            get
            {
                // On a two-lens system the C3 lens is never indexed, so 0 is returned and the
                // ThrowWhenNull guard of IOMC3Lens is not reached.
                if (Instrument.Configuration.CondenserLensSystem == CondenserLensSystem.Two)
                {
                    return 0;
                }

                return IOMC3Lens.OutputValue;
            }
        }

        protected override double IntensityForMinimalProbe
        {
            get => IOMOptics.IntensityForMinimalProbe;
        }

        protected override double IntensityListValue
        {
            get => IOMIOpticsAlignments3.IntensityList;

            set => IOMIOpticsAlignments3.IntensityList = value;
        }

        protected override C2CrossoverMode C2Crossover
        {
            // The getter reads only the probe submode.
            get => IOMColumn.GetMode().IlluminationProbeSubMode.ToOmpC2CrossoverMode();

            set
            {
                // Before the probe submode is set, the illumination mode and free submode are both
                // forced to their OFF values, so a crossover change also resets those two fields.
                IColumnMode2 columnMode = IOMColumn.GetMode();
                columnMode.IlluminationMode = enIlluminationMode_e.IM_OFF;
                columnMode.IlluminationFreeSubMode = enIlluminationFreeSubMode.ILM_OFF;
                columnMode.IlluminationProbeSubMode = value.ToIomIlluminationProbeSubMode();

                IOMColumn.SetMode(columnMode);
            }
        }
        #region Gun
        protected override Vector AlignGunTilt
        {
            // Gun alignments follow the beam pattern but on the gun-shift deflector, cast through
            // gun deflector alignments to DC-deflector alignments.
            get => IOMGunDcDeflector2.Alignments.As<IGunDcDeflectorAlignments3>().DcDeflectorAlignments.As<IDcDeflectorAlignments3>().Tilt.ToVector(true);

            set
            {
                using (IDisposable<Rendario.Common.gen.CoordinateFloat> coord = value.ToCoordinateFloat())
                    IOMGunDcDeflector2.Alignments.As<IGunDcDeflectorAlignments3>().DcDeflectorAlignments.As<IDcDeflectorAlignments3>().Tilt = coord.Object;
            }
        }

        protected override Vector AlignGunShift
        {
            get => IOMGunDcDeflector2.Alignments.As<IGunDcDeflectorAlignments3>().DcDeflectorAlignments.As<IDcDeflectorAlignments3>().Shift.ToVector(true);

            set
            {
                using (IDisposable<Rendario.Common.gen.CoordinateFloat> coord = value.ToCoordinateFloat())
                    IOMGunDcDeflector2.Alignments.As<IGunDcDeflectorAlignments3>().DcDeflectorAlignments.As<IDcDeflectorAlignments3>().Shift = coord.Object;
            }
        }

        protected override Vector GunTiltPivotPoint
        {
            get => IOMGunDcDeflector2.Alignments.As<IGunDcDeflectorAlignments3>().DcDeflectorAlignments.As<IDcDeflectorAlignments3>().TiltPivotPoint.ToVector(true);

            set
            {
                using (IDisposable<Rendario.Common.gen.CoordinateFloat> coord = value.ToCoordinateFloat())
                    IOMGunDcDeflector2.Alignments.As<IGunDcDeflectorAlignments3>().DcDeflectorAlignments.As<IDcDeflectorAlignments3>().TiltPivotPoint = coord.Object;
            }
        }
        #endregion
        #region Defocus/Intensity
        /// <summary>
        /// Both intensity focus availability flags are fixed true. The raw intensity focus
        /// accessors go straight to the STEM focus object.
        /// </summary>
        protected override bool IsIntensityFocusAvailable { get => true; }
        protected override double IntensityFocus 
        { 
            get => IOMIStemFocus3.GetRawIntensityFocus();
            set => IOMIStemFocus3.SetRawIntensityFocus(value);
        }

        protected override bool IsIntensityDeFocusAvailable { get => true; }
        

        protected override double IntensityDeFocus
        {
            get => IOMIStemFocus3.GetIntensityDefocus();
            set => IOMIStemFocus3.SetIntensityDefocus(value);
        }

        protected override void ResetIntensityDefocus()
        {
            IOMIStemFocus3.ResetIntensityDefocus();
        }



        #endregion
        #region GunAlignments
        protected override Vector SpotList
        {
            // SpotList sits on the gun deflector alignments themselves, not on the nested
            // DC-deflector alignments used by tilt and shift.
            get => IOMGunDcDeflector2.Alignments.As<IGunDcDeflectorAlignments3>().SpotList.ToVector(true);

            set
            {
                using (IDisposable<Rendario.Common.gen.CoordinateFloat> coord = value.ToCoordinateFloat())
                    IOMGunDcDeflector2.Alignments.As<IGunDcDeflectorAlignments3>().SpotList = coord.Object;
            }
        }

        #endregion
        #region Defocus/Intensity
        protected override Rendario.Applications.Common.Omp.Interface.StemFocusMechanism StemFocusStrategy
        {
            // Converts between the column's strategy enum and the OMP StemFocusMechanism. The
            // focus and defocus methods below read this property whenever they need the current
            // strategy.
            get => IOMColumn.StemFocusStrategy.ToOmpStemFocusMechanism();

            set => IOMColumn.StemFocusStrategy = value.ToIomStemFocusStrategy();
        }
        #endregion

        protected override bool HasGunStigmator
        {
            // Same throw-means-absent probe as HasCondenserStigmator, applied to the gun
            // stigmator.
            get => CacheProperty(() =>
            {
                try
                {
                    _ = IOMIStigmatorCollection[enStigmator.Gun];
                    return true;
                }
                catch
                {
                    return false;
                }
            });
        }

        protected override PointD GunStigmator
        {
            get => IOMIStigmatorCollection[enStigmator.Gun].InputValue.ToPointD(true);

            set
            {
                using (IDisposable<Rendario.Common.gen.CoordinateFloat> coord = value.ToCoordinateFloat())
                    IOMIStigmatorCollection[enStigmator.Gun].InputValue = coord.Object;
            }
        }

        /// <summary>
        /// Has no setter or initializer, so it keeps the default false, in line with
        /// GetBeamDiameterFromIntensity throwing NotSupportedException.
        /// </summary>
        protected override bool SupportsBeamDiameterFromIntensity { get; }

        protected override double GetBeamDiameterFromIntensity(Rendario.SharedObjects.Optics opticsSettings)
        {
            throw new NotSupportedException("This feature is supported on TEM 7.13 and higher.");
        }

        protected override SizeF BeamShift
        {
            // Reads the raw shift as well, so get and set use the same quantity.
            get => IOMBeamDcDeflector3.RawShift.ToSizeF(true);

            set
            {
                using (IDisposable<Rendario.Common.gen.CoordinateFloat> coord = value.ToCoordinateFloat())
                    IOMBeamDcDeflector3.RawShift = coord.Object; // Setting the raw shift allows for MatrixCorrections to be applied
            }
        }

        protected override SizeF BeamAlignmentTilt
        {
            // Alignment tilt and shift live on the DC-deflector alignments and are separate from
            // the raw BeamShift above.
            get => IOMBeamDcDeflector3.Alignments.As<IBeamDcDeflectorAlignments3>().DcDeflectorAlignments.As<IDcDeflectorAlignments3>().Tilt.ToSizeF(true);

            set
            {
                using (IDisposable<Rendario.Common.gen.CoordinateFloat> coord = value.ToCoordinateFloat())
                    IOMBeamDcDeflector3.Alignments.As<IBeamDcDeflectorAlignments3>().DcDeflectorAlignments.As<IDcDeflectorAlignments3>().Tilt = coord.Object;
            }
        }

        protected override SizeF BeamAlignmentShift
        {
            get => IOMBeamDcDeflector3.Alignments.As<IBeamDcDeflectorAlignments3>().DcDeflectorAlignments.As<IDcDeflectorAlignments3>().Shift.ToSizeF(true);

            set
            {
                using (IDisposable<Rendario.Common.gen.CoordinateFloat> coord = value.ToCoordinateFloat())
                    IOMBeamDcDeflector3.Alignments.As<IBeamDcDeflectorAlignments3>().DcDeflectorAlignments.As<IDcDeflectorAlignments3>().Shift = coord.Object;
            }
        }

        /// <summary>
        /// The base constructor runs first so IOMOptics is available. The four collections are then
        /// cast once and kept for the lifetime of the object.
        /// </summary>
        public Illumination(
            IDisposeStack disposeStack,
            IPlatformAccess platformAccess, 
            IInstrument instrument,
            IColumn2_2 iomColumn,
            IOptics3 iomOptics) : 
            base(disposeStack, platformAccess, instrument, iomColumn, iomOptics)
        {
            IOMIStigmatorCollection = IOMOptics.Stigmators.As<IStigmatorCollection>();
            IOMIDeflectorCollection2 = IOMOptics.Deflectors.As<IDeflectorCollection2>();
            IOMILensCollection = IOMOptics.Lenses.As<ILensCollection>();
            IOMIOpticsAlignments3 = IOMOptics.Alignments.As<IOpticsAlignments3>();
        }

        /// <summary>
        /// Returns the the minimum and maximum spot size.
        /// </summary>
        /// <returns>The lower and upper range for spot size.</returns>
        protected override RangeData<int> GetSpotSizeRange()
        {
            // Indices come straight from the optics as ints, unlike the uint SpotSizeIndex
            // property.
            return new(IOMOptics.MinSpotSizeIndex, IOMOptics.MaxSpotSizeIndex);
        }

        protected override void ChangeStemIntensity(double intensityChange)
        {
            // Applies a relative change by reading and then writing the intensity defocus. For
            // example, a current 10 with a change of -3 writes 7. These are two separate calls, so
            // a change made between them is overwritten.
            double intensity = IOMIStemFocus3.GetIntensityDefocus();
            IOMIStemFocus3.SetIntensityDefocus(intensity + intensityChange);
        }

        protected override void SetStemDeFocus(double value, Rendario.Applications.Common.Omp.Interface.StemFocusMechanism focusStrategy)
        {
            // UseCurrentStrategy resolves to StemFocusStrategy and calls this method again.
            // ObjectiveLens and ObjectiveLensRaw both use objective defocus, and IntensityRange
            // uses intensity defocus. Explicit mechanisms let exceptions propagate.
            switch(focusStrategy)
            {
                case Rendario.Applications.Common.Omp.Interface.StemFocusMechanism.UseCurrentStrategy:
                    SetStemDeFocus(value, StemFocusStrategy);
                    break;
                case Rendario.Applications.Common.Omp.Interface.StemFocusMechanism.ObjectiveLens:
                case Rendario.Applications.Common.Omp.Interface.StemFocusMechanism.ObjectiveLensRaw:
                    IOMIStemFocus3.SetObjectiveDefocus(value);
                    break;
                case Rendario.Applications.Common.Omp.Interface.StemFocusMechanism.IntensityRange:
                    IOMIStemFocus3.SetIntensityDefocus(value);
                    break;
                default:
                    // Only this default branch catches: unlisted values try objective defocus and
                    // fall back to intensity. A failing ObjectiveLens request surfaces to the
                    // caller, where SetStemDeFocus(double) can handle it.
                    try
                    {
                        IOMIStemFocus3.SetObjectiveDefocus(value);
                    }
                    catch (Exception exception)
                    {
                        Log.Developer2.Exception(
                            "Objective defocus is not available in this mode. Falling back to intensity defocus.",
                            exception);

                        IOMIStemFocus3.SetIntensityDefocus(value);
                    }
                    break;
            }
        }

        protected override double GetStemDeFocus(Rendario.Applications.Common.Omp.Interface.StemFocusMechanism focusStrategy)
        {
            // Same dispatch as the setter, returning the value from the chosen route. Explicit
            // mechanisms do not fall back here either.
            switch (focusStrategy)
            {
                case Rendario.Applications.Common.Omp.Interface.StemFocusMechanism.UseCurrentStrategy:
                    return GetStemDeFocus(StemFocusStrategy);
                case Rendario.Applications.Common.Omp.Interface.StemFocusMechanism.ObjectiveLens:
                case Rendario.Applications.Common.Omp.Interface.StemFocusMechanism.ObjectiveLensRaw:
                    return IOMIStemFocus3.GetObjectiveDefocus();
                case Rendario.Applications.Common.Omp.Interface.StemFocusMechanism.IntensityRange:
                    return IOMIStemFocus3.GetIntensityDefocus();
                default:
                    try
                    {
                        return IOMIStemFocus3.GetObjectiveDefocus();
                    }
                    catch (Exception exception)
                    {
                        Log.Developer2.Exception(
                            "Objective defocus is not available in this mode. Falling back to intensity defocus.",
                            exception);

                        return IOMIStemFocus3.GetIntensityDefocus();
                    }
            }
        }

        protected override void SetStemDeFocus(double value)
        {
            // Adds one fallback around the current strategy: if that call throws for any reason,
            // intensity defocus is set instead.
            try
            {
                SetStemDeFocus(value, StemFocusStrategy);
            }
            catch (Exception exception)
            {
                Log.Developer2.Exception(
                    "Objective defocus is not available in this mode. Falling back to intensity defocus.",
                    exception);

                SetStemDeFocus(value, Rendario.Applications.Common.Omp.Interface.StemFocusMechanism.IntensityRange);
            }
        }

        protected override double GetStemDeFocus()
        {
            // Read counterpart of SetStemDeFocus(double), with the same single retry through
            // intensity defocus.
            try
            {
                return GetStemDeFocus(StemFocusStrategy);
            }
            catch (Exception exception)
            {
                
                Log.Developer2.Exception(
                    "Objective defocus is not available in this mode. Falling back to intensity defocus.",
                    exception);

                return GetStemDeFocus(Rendario.Applications.Common.Omp.Interface.StemFocusMechanism.IntensityRange);
            }
        }

        protected override void SetStemFocus(double value)
        {
            try
            {
                // Focus, unlike defocus, uses the raw focus calls. UseCurrentStrategy and unknown
                // values reach the default branch, which uses objective focus.
                switch (StemFocusStrategy)
                {
                    case Rendario.Applications.Common.Omp.Interface.StemFocusMechanism.ObjectiveLens:
                    case Rendario.Applications.Common.Omp.Interface.StemFocusMechanism.ObjectiveLensRaw:
                        IOMIStemFocus3.SetRawObjectiveFocus(value);
                        break;
                    case Rendario.Applications.Common.Omp.Interface.StemFocusMechanism.IntensityRange:
                        IOMIStemFocus3.SetRawIntensityFocus(value);
                        break;
                    default:
                        IOMIStemFocus3.SetRawObjectiveFocus(value);
                        break;
                }
            }
            catch (Exception exception)
            {
                // An exception from any branch, including the intensity one, leads to one retry
                // with raw intensity focus.
                Log.Developer2.Exception(
                    "Objective focus is not available in this mode. Falling back to intensity focus.",
                    exception);

                IOMIStemFocus3.SetRawIntensityFocus(value);
            }
        }

        protected override double GetStemFocus()
        {
            try
            {
                // Mirrors SetStemFocus for reading, with the same objective default and the same
                // intensity fallback in the catch below.
                switch (StemFocusStrategy)
                {
                    case Rendario.Applications.Common.Omp.Interface.StemFocusMechanism.ObjectiveLens:
                    case Rendario.Applications.Common.Omp.Interface.StemFocusMechanism.ObjectiveLensRaw:
                        return IOMIStemFocus3.GetRawObjectiveFocus();
                    case Rendario.Applications.Common.Omp.Interface.StemFocusMechanism.IntensityRange:
                        return IOMIStemFocus3.GetRawIntensityFocus();
                    default:
                        return IOMIStemFocus3.GetRawObjectiveFocus();
                }
            }
            catch (Exception exception)
            {
                Log.Developer2.Exception(
                    "Objective focus is not available in this mode. Falling back to intensity focus.",
                    exception);

                return IOMIStemFocus3.GetRawIntensityFocus();
            }
        }

        /// <summary>
        /// Logs the nominal field of view and the resulting STEM magnification.
        /// </summary>
        /// <param name="nominalFullScanFieldOfView">The nominal field of view to log.</param>
        /// <param name="magnification">The resulting STEM magnification to log</param>
        private void LogFieldOfView(Vector nominalFullScanFieldOfView, double magnification)
        {
            // Compare.Double decides equality, and a result of 0 counts as the same field of view,
            // so repeated reads of an unchanged value log nothing.
            if (Compare.Double(nominalFullScanFieldOfView.X, LastFovVectorX) == 0)
            {
                return;
            }

            Log.Developer2.Information(nameof(StemMagnification), $"Getting nominal field of view {nominalFullScanFieldOfView.X:G6} results in magnification {magnification:G6}");
            // Assigned only after logging, so the stored value is the last X that was logged.
            LastFovVectorX = nominalFullScanFieldOfView.X;
        }

        /// <summary>
        /// Gets the aperture name and size for the specified aperture.
        /// </summary>
        /// <param name="apertureMechanismId">The id of the aperture mechanism.</param>
        /// <returns>Returns the aperture name and size for the specified aperture.</returns>
        private (string apertureName, double apertureSize) GetApertureNameAndSize(ApertureMechanismId apertureMechanismId)
        {
            (string apertureName, double apertureSize) noApertureSelected = (Constants.DefaultApertureName, 0);

            // With no mechanisms at all, the default name and size 0 are returned instead of the
            // not-found exception below.
            if (Instrument.Column.ApertureMechanisms.Count == 0)
            {
                return noApertureSelected;
            }

            try
            {
                IApertureMechanism aperture = Instrument
                    .Column
                    .ApertureMechanisms
                    .FirstOrDefault(x => x.Id == apertureMechanismId);

                if (aperture == null)
                {
                    // An unknown id throws IlluminationException. The catch below is typed to
                    // ApertureMechanismException.
                    throw new IlluminationException($"Could not find aperture mechanism '{apertureMechanismId}'.");
                }

                // A name and diameter are reported only for a condenser-type mechanism that is not
                // retracted and has an aperture selected. Every other case yields the default name
                // and 0.
                bool isApertureState = 
                    aperture.Type == ApertureMechanismType.Condenser &&
                    aperture.State != ApertureMechanismState.Retracted &&
                    aperture.SelectedAperture != null;

                if (isApertureState)
                {
                    return (aperture.SelectedAperture.Name, aperture.SelectedAperture.Diameter);
                }
                else
                {
                    return noApertureSelected;
                }
            }
            catch (ApertureMechanismException exception)
            {
                // Logged, then treated the same as no aperture selected.
                Log.Developer2.Exception("The diameter and name of the aperture could not be retrieved.", exception);
                return noApertureSelected;
            }
        }
    }
}
