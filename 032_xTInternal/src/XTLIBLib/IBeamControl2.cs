/*
 * Declares a dual COM interface whose only member hands out the second electron-beam control
 * object.
 */
namespace XTLIBLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImportAttribute()]
    [GuidAttribute("0AF6FE79-3DA5-42C7-ACF7-059B04125DFE")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBeamControl2
    {
        
        /// <summary>
        /// Returned as an interface pointer.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ElectronBeamControl2 ElectronBeamControl2();
    }
}
