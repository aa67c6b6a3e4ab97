namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines the different availability states
    /// </summary>
    public enum enManipulatorFunctionalityState
    {
        /// <summary>
        /// Explicit values from 0 keep the numbering fixed; Unknown is the default.
        /// </summary>
        enManipFunct_Unknown = 0,  
        enManipFunct_NotAvailable = 1,  
        enManipFunct_Available_Uninitialized = 2,  
        enManipFunct_Available_Ready = 3  
    }
}
