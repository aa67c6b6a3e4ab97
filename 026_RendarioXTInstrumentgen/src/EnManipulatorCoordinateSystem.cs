/*
 * Manipulator coordinate systems, each a single bit so that several can be held together in one
 * value. No member is 0, so the default value has no name.
 */
namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines manipulator coordinate names.
    /// </summary>
    public enum enManipulatorCoordinateSystem
    {
        enManipulatorCoordinateRaw = 0x00000001,          
        enManipulatorCoordinateEBeam = 0x00000002,        
        enManipulatorCoordinateIBeam = 0x00000004,        
        enManipulatorCoordinateStage = 0x00000008,        
        enManipulatorCoordinateCompustage = 0x00000010,   
        /// <summary>
        /// All is 0x1F, the OR of the five bits 0x01, 0x02, 0x04, 0x08 and 0x10.
        /// </summary>
        enManipulatorCoordinateAll = 0x0000001F           
    }
}
