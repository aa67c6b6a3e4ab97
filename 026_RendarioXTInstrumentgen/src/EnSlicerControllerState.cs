namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Slicer Controller states. The actions of the arm are single steps i.e. clamping the sample
    /// opening/closing the capsule. They are visible as states as well as the recovery for these
    /// steps. Because of this required a high variety of states. Perhaps reducing the automatic
    /// recovery would also reduce the number of states.
    /// </summary>
    public enum enSlicerControllerState
    {
        /// <summary>
        /// Uninitialized is 0; the trailing comments say manipulator but name the slicer controller
        /// states.
        /// </summary>
        SlicerControllerState_Uninitialized,  // No initialize is done and/or no "home" position unknown
        SlicerControllerState_Ready,  // Manipulator is initialized (home if applicable) and is ready for commands
        SlicerControllerState_Moving,  // Manipulator is initialized (home if applicable) and is executing a command
        SlicerControllerState_Error // Manipulator is in error state
    }
}
