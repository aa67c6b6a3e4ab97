/*
 * Binds a COM class with one call that returns an ElectronBeamControl2 interface pointer.
 */
namespace XTLIBLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, Guid("9E3BFFDA-7778-4CD4-B419-B1553FF406BA"), ClassInterface(ClassInterfaceType.None)]
    public class BeamControl2Class : IBeamControl2, BeamControl2
    {
        /// <summary>
        /// The method shares its name with its return type. C# resolves the type in the signature
        /// and the method at call sites.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ElectronBeamControl2 ElectronBeamControl2();
    }
}
