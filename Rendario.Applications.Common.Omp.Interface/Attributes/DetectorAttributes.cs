using System;
using System.Reflection;

namespace Rendario.Applications.Common.Omp.Interface.Attributes
{
    /// <summary>The name under which the instrument knows a detector kind.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class NameAttribute : Attribute
    {
        public NameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>Marks a detector kind that records while the beam scans.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class ScanningDetectorAttribute : Attribute
    {
    }

    /// <summary>Marks a detector kind that is a camera.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class CameraDetectorAttribute : Attribute
    {
    }

    public static class DetectorExtensions
    {
        /// <summary>The detector kind's <see cref="NameAttribute"/> name, or its enum name when it has none.</summary>
        public static string ToName(this Detector detector)
        {
            var field = typeof(Detector).GetField(detector.ToString());
            return field?.GetCustomAttribute<NameAttribute>()?.Name ?? detector.ToString();
        }
    }
}
