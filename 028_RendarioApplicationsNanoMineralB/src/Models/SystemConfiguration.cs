/*
 * Value object describing the instrument setup: SEM model, X-ray detector model and beam voltage,
 * stored as a complex type inside its owner's row. The setters pass model names through
 * DeviceNameMangler. Each change raises notifications both for the property and for its
 * ISemConfiguration counterpart, and that interface is implemented explicitly over the same
 * fields. Equality defers to IsIdenticalTo. Unknown is a shared instance with null names and NaN
 * voltage.
 */
using Rendario.Applications.NanoMineral.BasicTypes.Hardware;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    [ComplexType]
    public class SystemConfiguration : DataModelValueTypeValidationBase, ISemConfiguration
    {
        /// <summary>
        /// Unknown returns this same instance on every call.
        /// </summary>
        private readonly static SystemConfiguration UnknownObject = new SystemConfiguration(
            semModel: null,
            xrayDetectorModel: null,
            beamVoltageKeV: double.NaN);

        public static SystemConfiguration Unknown => UnknownObject;

        private string _semModel;
        [Required]
        public virtual string SEMModel
        {
            get
            {
                return _semModel;
            }
            protected set
            {
                // The comparison is against the stored, already converted name, so an unconverted
                // name that converts to the same text still raises both notifications.
                if (string.Equals(_semModel, value, StringComparison.Ordinal))
                {
                    return;
                }

                _semModel = DeviceNameMangler.GetSemName(value);
                // This notification uses the full name of the explicit interface member, so
                // listeners bound through ISemConfiguration also see the change.
                RaisePropertyChanged("Rendario.Applications.NanoMineral.BasicTypes.ISemConfiguration.SemType");
                RaisePropertyChanged(nameof(SEMModel));
            }
        }

        private string _xrayDetectorModel;
        [Required]
        public virtual string XRayDetectorModel
        {
            get
            {
                return _xrayDetectorModel;
            }
            protected set
            {
                if (string.Equals(_xrayDetectorModel, value, StringComparison.Ordinal))
                {
                    return;
                }

                _xrayDetectorModel = DeviceNameMangler.GetXrayDetectorName(value);
                RaisePropertyChanged("Rendario.Applications.NanoMineral.BasicTypes.ISemConfiguration.XrayDetector");
                RaisePropertyChanged(nameof(XRayDetectorModel));
            }
        }

        private double _beamVoltageKeV;
        [Required]
        public virtual double BeamVoltageKeV
        {
            get
            {
                return _beamVoltageKeV;
            }
            protected set
            {
                // The comparison is exact, and NaN never equals NaN, so assigning NaN again still
                // raises notifications.
                if (_beamVoltageKeV == value) return;
                _beamVoltageKeV = value;
                RaisePropertyChanged("Rendario.Applications.NanoMineral.BasicTypes.ISemConfiguration.BeamVoltageKV");
                RaisePropertyChanged(nameof(BeamVoltageKeV));
            }
        }

        /// <summary>
        /// Assigning through the properties means name conversion and notifications apply during
        /// construction too.
        /// </summary>
        public SystemConfiguration(string semModel, string xrayDetectorModel, double beamVoltageKeV)
        {
            SEMModel = semModel;
            XRayDetectorModel = xrayDetectorModel;
            BeamVoltageKeV = beamVoltageKeV;
        }

        public SystemConfiguration(ISemConfiguration configuration)
            : this(configuration.SemType, configuration.XrayDetector, configuration.BeamVoltageKV)
        {
        }

        /// <summary>
        /// See overload.
        /// </summary>
        protected SystemConfiguration() { }

        /// <summary>
        /// These explicit members expose the same stored values under the interface names, so no
        /// second copy is kept.
        /// </summary>
        double ISemConfiguration.BeamVoltageKV => BeamVoltageKeV;
        string ISemConfiguration.XrayDetector => XRayDetectorModel;
        string ISemConfiguration.SemType => SEMModel;

        public override string ToString()
        {
            return $@"SEMModel: {SEMModel}, XRayDetectorModel: {XRayDetectorModel}, BeamVoltageKeV: {BeamVoltageKeV}";
        }

        public bool Equals(SystemConfiguration other)
        {
            return this.IsIdenticalTo(other);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            var other = obj as SystemConfiguration;
            // Any object that is not a SystemConfiguration compares unequal.
            return other != null && Equals(other);
        }

        public override int GetHashCode()
        {
            // The hash uses only the two model names and treats null as an empty string, so
            // configurations that differ only in voltage share a hash.
            return (SEMModel ?? "").GetHashCode() ^ (XRayDetectorModel ?? "").GetHashCode();
        }
    }
}
