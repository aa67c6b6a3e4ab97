/*
 * Declares the COM class for the fourth electron-beam interface. Both of its members run in native
 * code: one hands out an aperture collection and the other computes a beam current for a single
 * aperture.
 */
namespace XTLIBLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImportAttribute()]
    [GuidAttribute("EB8E11AF-1193-4276-BA70-0B60D5354918")]
    [ComSourceInterfacesAttribute("XTLIBLib._IElectronBeamControl4Events\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public partial class ElectronBeamControl4Class : IElectronBeamControl4, ElectronBeamControl4, _IElectronBeamControl4Events_Event
    {
        
        /// <summary>
        /// The collection comes back as a COM interface pointer, and the returned object is owned
        /// by the COM runtime.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1)]
        public virtual extern BeamApertures AllApertures();
        
        /// <summary>
        /// The aperture crosses as an interface pointer and the current is computed on the native
        /// side. Any failure there reaches the caller as a COM exception, not as a special return
        /// value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern double CalculateBeamCurrent([MarshalAs(UnmanagedType.Interface)] [In()] BeamAperture pAperture);
    }
}
