namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines the positioning parameter types
    /// </summary>
    public enum enPositioningParameterType   
    {
        /// <summary>
        /// Boolean is 0 and the default type.
        /// </summary>
        enBoolean,   
        enInteger,   
        enFloat,     
        enString,    
        enAxesMask,  
        enPosition   
    }
}
