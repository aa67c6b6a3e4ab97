namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines axis mask bit field values
    /// </summary>
    public enum enManipulatorAxisMask
    {
        /// <summary>
        /// Single-bit values meant to be combined with bitwise OR; NoAxes is the empty set.
        /// </summary>
        enManipulatorNoAxes = 0,  
        enManipulatorAxisX = 0x00000001,  
        enManipulatorAxisY = 0x00000002,  
        enManipulatorAxisZ = 0x00000004,  
        enManipulatorAxisR = 0x00000008,  
        /// <summary>
        /// 0x0F is X|Y|Z|R; a new axis needs its own bit and this value widened.
        /// </summary>
        enManipulatorAllAxes = 0x0000000F 
    }
}
