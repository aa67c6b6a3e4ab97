namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// CR25950: To satisfy “Ability to Associate Consumable Lifetime with specific part number CTX” requirement.
    /// Extracted and converted to .Net from idl file tLibIConsumable.idl
    /// </summary>
    public enum enConsumableState
    {
        /// <summary>
        /// If not lifetime available
        /// </summary>
        state_ConsumableNotAvailable = 0,
        /// <summary>
        /// Consumable state green (>= 20%)
        /// </summary>
        state_ConsumableStateGreen = 1,
        /// <summary>
        /// Consumable state orange (>= 5% and &lt; 20%)
        /// </summary>
        state_ConsumableStateOrange = 2,
        /// <summary>
        /// Consumable state red (&lt; 5%)
        /// </summary>
        state_ConsumableStateRed = 3,
        /// <summary>
        /// New states will be included after the max state
        /// </summary>
        state_ConsumableMaxState = 4
    }
}
