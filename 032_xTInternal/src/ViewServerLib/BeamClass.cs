/*
 * Declares the COM coclass for a beam whose GetBeam3 returns the Beam3 object as a COM interface.
 * Its events come from IBeamEvents, whose one event reports a changed active detector list.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("BD53CDAC-9BC3-471D-A3C1-A63C254937DC"), ComSourceInterfaces("ViewServerLib.IBeamEvents\0")]
    [ComImport]
    public partial class BeamClass : IBeam, Beam, IBeamEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual  extern Beam3 GetBeam3();
    }
}
