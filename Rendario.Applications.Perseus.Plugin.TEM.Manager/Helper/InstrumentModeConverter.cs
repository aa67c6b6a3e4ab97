using System;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.Helper
{
    /// <summary>
    /// Converts between instrument modes and the mode strings of tile set templates ("TEM",
    /// "EFTEM", "STEM").
    /// </summary>
    public static class InstrumentModeConverter
    {
        public static string InstrumentModeToString(InstrumentMode instrumentMode)
        {
            return instrumentMode.ToString();
        }

        /// <summary>
        /// Case is ignored; a string that names no mode throws an ArgumentException.
        /// </summary>
        public static InstrumentMode StringToInstrumentMode(string mode)
        {
            return (InstrumentMode)Enum.Parse(typeof(InstrumentMode), mode, true);
        }
    }
}
