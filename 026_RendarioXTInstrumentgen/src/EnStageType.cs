namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines possible positioning device types.
    /// </summary>
    public enum enStageType   
    {
        /// <summary>
        /// Stage is 0 and the default.
        /// </summary>
        enPosStage,   
        enPosFlip     
        
    }
}
