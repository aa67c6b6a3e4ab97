/*
 * Exposes a COM collection of holder states to .NET. The runtime forwards every member to the
 * underlying COM object, and a failing HRESULT surfaces as an exception. Callers can walk the
 * collection with foreach through GetEnumerator, read one state by position through the indexer,
 * and translate between states and names with get_StateByName and get_NameByState.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(4160), Guid("87a404e3-2951-4996-9ec1-ecc8172b2109")]
    [ComImport()]
    public interface IAutomaticQuickFlipHolderStates : IEnumerable
    {
        
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator slot. The custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator, which is what lets foreach work.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        IEnumerator GetEnumerator();
        
        [DispId(0)]
        enAutomaticQuickFlipHolderState this[[In()] int Index] {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            get;
        }
        
        [DispId(2)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2)]
            get;
        }
        
        /// <summary>
        /// C# cannot declare a named property that takes a parameter, so this COM property is
        /// called as a method, with the name passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(3)]
        enAutomaticQuickFlipHolderState get_StateByName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(4)]
        bool get_IsStateMember([In()] enAutomaticQuickFlipHolderState State);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameByState([In()] enAutomaticQuickFlipHolderState State);
    }
}
