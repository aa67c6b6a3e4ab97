/*
 * Mode passed to IProfile.Subscribe; Subscribe defaults to Profile_Asynchronous.
 */
namespace CommonImaging {
    using System;
    
    
    /// <summary>
    /// Type: Profile_EventMode
    /// </summary>
    public enum Profile_EventMode : int {
        Profile_Synchronous = 0,
        Profile_Asynchronous = 1,
    }
}
