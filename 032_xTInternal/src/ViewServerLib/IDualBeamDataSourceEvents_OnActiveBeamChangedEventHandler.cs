/*
 * Handler type for the active beam change, which receives the new enDBBeamType.
 */
namespace ViewServerLib
{
    using System.Runtime.InteropServices;
    using xTInstrument;

    [ComVisible(false)]
    public delegate void IDualBeamDataSourceEvents_OnActiveBeamChangedEventHandler([In] enDBBeamType BeamType);
}
