namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Possible sight position states values.
    /// <summary>
    public enum enSightPositionState   
    {
        /// <summary>
        /// Idle is 0 and the default.
        /// </summary>
        enSightPositionIdle,      
        enSightPositionMoving     
    }
}
