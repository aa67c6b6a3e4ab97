namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines the state of positioning (Manipulator and Motorized stage) device.
    /// </summary>
    public enum enPositioningState
    {
        /// <summary>
        /// None is 0 and comes before Uninitialized.
        /// </summary>
        enPosState_None = 0,        

        /// <summary>
        /// No initialize is done and/or no "home" position unknown
        /// </summary>
        enPosState_Uninitialized = 1,  

        /// <summary>
        /// Manipulator is initialized (home if applicable) and is ready for commands
        /// </summary>
        enPosState_Ready = 2,  

        /// <summary>
        /// Manipulator is initialized (home if applicable) and is executing a command
        /// </summary>
        enPosState_Moving = 3,  

        /// <summary>
        /// Manipulator is homing
        /// </summary>
        enPosState_Homing = 4,  

        /// <summary>
        /// Manipulator is in error state
        /// </summary>
        enPosState_Error = 5  
    }
}
