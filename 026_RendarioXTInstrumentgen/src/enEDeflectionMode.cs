using System;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// CR29626 : Hide CCU_Deflection_Mode Dynamic Data Source CTX
    /// New Enum definition
    /// </summary>
    public enum enEDeflectionMode
    {
        /// <summary>
        /// Upper is 0 and Lower is 1, fixed explicitly.
        /// </summary>
        enEDeflectionModeUpper = 0,
        enEDeflectionModeLower = 1
    }
}
