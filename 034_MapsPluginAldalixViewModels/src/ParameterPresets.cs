/*
 * Supplies the fixed choice lists that acquisition settings offer: high voltage values, detector
 * modes, beam spot sizes, averaging counts and scan resolutions. Parameter<T> pairs a value with a
 * display label, so a list can show the label while the chosen item carries the value. The
 * constructor decides the resolution list once, from the microscope manager when it reports
 * resolutions and otherwise from a built-in list.
 */
using Rendario.Applications.Perseus.Base.Types;
using Maps.Plugin.Aldalix.Manager;
using System;
using System.Collections.Generic;

namespace Maps.Plugin.Aldalix.ViewModels
{
    /// <summary>
    /// Equality looks at Value only and ignores Name, so new Parameter&lt;int&gt;(4, "Medium")
    /// equals new Parameter&lt;int&gt;(4, "Other").
    /// </summary>
    public class Parameter<T> : IEquatable<Parameter<T>>
    {
        public T Value { get; }

        public string Name { get; }

        public Parameter(T value, string name)
        {
            this.Value = value;
            this.Name = name;
        }

        /// <summary>
        /// Returning Name lets a list control show the label without a data template.
        /// </summary>
        public override string ToString() => Name;

        public bool Equals(Parameter<T> other)
        {
            if (other is null)
            {
                return false;
            }
            else if (ReferenceEquals(this, other))
            {
                return true;
            }
            else
            {
                return EqualityComparer<T>.Default.Equals(this.Value, other.Value);
            }
        }

        /// <summary>
        /// Two nulls compare equal and one null against an instance compares unequal. Two instances
        /// go through Equals, which compares Value.
        /// </summary>
        public static bool operator ==(Parameter<T> a, Parameter<T> b)
        {
            if (a is null || b is null)
            {
                return a is null && b is null ? true : false;
            }
            else
            {
                return a.Equals(b);
            }
        }

        public static bool operator !=(Parameter<T> a, Parameter<T> b) => !(a == b);

    }

    public class ParameterPresets
    {
        private readonly AldalixMicroscopeManager microscopeManager;

        /// <summary>
        /// These are bare doubles with no display label, unlike the other preset lists.
        /// </summary>
        public List<double> HighVoltagePresets { get; } = new List<double>()
        {
            5000, 10000, 15000
        };

        public List<Parameter<DetectorMode>> AvailableDetectorModes { get; } = new List<Parameter<DetectorMode>>()
        {
            new Parameter<DetectorMode>(DetectorMode.BSDFull, "BSD Full"),
            new Parameter<DetectorMode>(DetectorMode.TopoA, "Topo A"),
            new Parameter<DetectorMode>(DetectorMode.TopoB, "Topo B")
        };

        public List<Parameter<double>> BeamSpotSizePresets { get; } = new List<Parameter<double>>()
        {
            new Parameter<double>(2.1, "Low"),
            new Parameter<double>(3.3, "Image"),
            new Parameter<double>(4.3, "Point"),
            new Parameter<double>(5.1, "Map"),
        };

        public List<Parameter<int>> AveragingPresets { get; } = new List<Parameter<int>>()
        {
            new Parameter<int>(1, "Live"),
            new Parameter<int>(4, "Medium"),
            new Parameter<int>(16, "High"),
            new Parameter<int>(32, "Best"),
        };


        /// <summary>
        /// A null manager is accepted. Resolutions then fall back to the built-in list.
        /// </summary>
        public ParameterPresets(AldalixMicroscopeManager microscopeManager)
        {
            this.microscopeManager = microscopeManager;
            this.AvailableResolutions = ConstructResolutions();
        }

        public List<ScanResolution> AvailableResolutions { get; }

        private List<ScanResolution> ConstructResolutions()
        {
            // The null-conditional check covers both a missing manager and a manager that reports
            // no resolutions. The copy is a new list, so adding or removing items here does not
            // change the manager's collection.
            if (microscopeManager?.AvailableResolutions != null)
            {
                return new List<ScanResolution>(microscopeManager.AvailableResolutions);
            }

            // Scan resolutions that are supported in the tool.
            return new List<ScanResolution>
            {
                new ScanResolution(960, 600),
                new ScanResolution(1920, 1200),
                new ScanResolution(3840, 2400),
                new ScanResolution(7680, 4800),

                new ScanResolution(456, 456),
                new ScanResolution(684, 684),
                new ScanResolution(1024, 1024),
                new ScanResolution(2048, 2048),
            };
        }
    }
}
