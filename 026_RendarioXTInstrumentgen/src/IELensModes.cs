/*
 * Gives .NET code a COM collection of lens mode values that it can iterate, index by position,
 * count, and translate between mode values and their names. All members are runtime-bound calls
 * into the COM object, so the dispatch IDs and marshaling attributes are what route each call.
 */
namespace Rendario.XT.Instrument.gen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [GuidAttribute("123A9FC2-5B4D-43C6-972F-8DB107E23BF0")]
    [ComImport()]
    [TypeLibType(4160)]
    public interface IELensModes : System.Collections.IEnumerable
    {
        /// <summary>
        /// Dispatch ID -4 marks the COM new-enumerator, and the EnumeratorToEnumVariantMarshaler
        /// adapts it so foreach over this interface enumerates the COM collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Dispatch ID 0 makes the indexer the default member for late-bound callers.
        /// </summary>
        [DispId(0)]
        enELensMode this[[In()] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            get;
        }
        
        [DispId(2)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2)]
            get;
        }
        
        /// <summary>
        /// COM describes this as a property with an argument, so it appears as a get_ method. The
        /// name is sent as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [DispId(3)]
        enELensMode get_StateByName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [DispId(4)]
        bool get_IsStateMember([In()] enELensMode State);
        
        /// <summary>
        /// The mode's name comes back as a BSTR and is converted to a .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameByState([In()] enELensMode State);
    }
}
