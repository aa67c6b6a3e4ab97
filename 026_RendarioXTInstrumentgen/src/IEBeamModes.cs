/*
 * Wraps a COM collection of beam mode values so .NET code can enumerate it, index it, count it,
 * and map modes to and from names. Every member is bound by the runtime to the COM object, so the
 * attributes and dispatch IDs decide how each call is routed.
 */
namespace Rendario.XT.Instrument.gen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [GuidAttribute("4B340051-9B1B-4899-96B5-6CAAAA8B7A90")]
    [ComImport()]
    [TypeLibType(4160)]
    public interface IEBeamModes : System.Collections.IEnumerable
    {
        /// <summary>
        /// ID -4 is the COM new-enumerator slot. The custom marshaler wraps what it returns, so
        /// foreach walks the COM collection, and new hides the inherited IEnumerable method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// ID 0 makes this indexer the COM default member.
        /// </summary>
        [DispId(0)]
        enEBeamMode this[[In()] int Index]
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
        /// Exposed as a method because COM sees it as a property taking an argument. Name crosses
        /// as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [DispId(3)]
        enEBeamMode get_StateByName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [DispId(4)]
        bool get_IsStateMember([In()] enEBeamMode State);
        
        /// <summary>
        /// The returned BSTR is turned into a .NET string by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameByState([In()] enEBeamMode State);
    }
}
