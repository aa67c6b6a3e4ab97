/*
 * Declares a dual COM interface with one diagnostic call that takes a path as a BSTR and one
 * read-write unsigned property for a buffer capacity.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [GuidAttribute("A087D04F-0989-4A3E-ADE5-66110160A352")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [ComImport()]
    [TypeLibType(256)]
    public interface IEdsSceneDebug
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DumpStorage([In()] [MarshalAs(UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// This dispatch ID is shared by the getter and the setter. Keep it unchanged so that
        /// late-bound callers still find the property.
        /// </summary>
        [DispId(1610678273)]
        uint BufferCapacity
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
    }
}
