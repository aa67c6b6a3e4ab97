namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// CR25950: To satisfy “Ability to Associate Consumable Lifetime with specific part number CTX” requirement.
    /// Extracted and converted to .Net from idl file tLibIConsumable.idl
    /// </summary>
    public enum enConsumableType
    {
        /// <summary>
        /// An unkown type of consumable
        /// </summary>
        type_ConsumableUnknown = 0,
        /// <summary>
        /// Consumable type written as enconsumablestate
        /// </summary>
        type_ConsumableState = 1,
        /// <summary>
        /// New types will be included after the max state
        /// </summary>
        type_ConsumableMaxType = 2
    }
}
