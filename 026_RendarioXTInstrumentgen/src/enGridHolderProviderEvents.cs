/*
 * Holds a single identifier, 741, for a change in the available grids.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enGridHolderProviderEvents
    {
        enGridHolderProviderEvents_AvailableGridsChanged = 741
    }
}
