/*
 * Dispinterface on which a dual-beam data source reports a change of active beam.
 * OnActiveBeamChanged, at dispatch ID 1, passes the new beam as an enDBBeamType value.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInstrument;

    [Guid("DDBB4274-BB37-4062-87B3-BE551973E1D1"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDualBeamDataSourceEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnActiveBeamChanged([In] enDBBeamType BeamType);
    }
}
