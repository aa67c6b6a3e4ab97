using System.Text.RegularExpressions;

namespace Rendario.Applications.NanoMineral.BasicTypes.Hardware
{
    /// <summary>
    /// Brings device names to one stored form, so that the same SEM or detector reported with
    /// other spacing compares equal: trimmed, inner runs of white space made one space.
    /// </summary>
    public static class DeviceNameMangler
    {
        public static string GetSemName(string name)
        {
            return Mangle(name);
        }

        public static string GetXrayDetectorName(string name)
        {
            return Mangle(name);
        }

        private static string Mangle(string name)
        {
            return name == null ? null : Regex.Replace(name.Trim(), @"\s+", " ");
        }
    }
}
