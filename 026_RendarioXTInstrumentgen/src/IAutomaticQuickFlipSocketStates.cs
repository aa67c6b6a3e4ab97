/*
 * Wraps a COM collection of socket states. The runtime forwards each member call to the COM object
 * and turns a failing HRESULT into an exception. The collection can be enumerated with foreach,
 * indexed by position and counted. It can also map between state values and their BSTR names in
 * both directions, and test whether a state is a member.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(4160), Guid("7a6f32b3-6a01-4316-8ac8-8889fde0a1fc")]
    [ComImport()]
    public interface IAutomaticQuickFlipSocketStates : IEnumerable
    {
        
        /// <summary>
        /// -4 is the COM new-enumerator DispId. The named custom marshaler turns the COM
        /// IEnumVARIANT into the IEnumerator that IEnumerable requires.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        IEnumerator GetEnumerator();
        
        [DispId(0)]
        enAutomaticQuickFlipSocketState this[[In()] int Index] {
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
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(3)]
        enAutomaticQuickFlipSocketState get_StateByName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// This is declared as a method because C# cannot name a parameterized property. Pass a
        /// state value to ask whether this collection contains it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(4)]
        bool get_IsStateMember([In()] enAutomaticQuickFlipSocketState State);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameByState([In()] enAutomaticQuickFlipSocketState State);
    }
}
