/*
 * Dual COM interface whose one call, TryConnectPatternList, takes no arguments and returns a bool.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), Guid("46155346-8E5F-48A5-8B64-7FF0086D0F74"), ComImport]
    public interface IPatternDataSource3
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        bool TryConnectPatternList();
    }
}
