/*
 * Gives .NET access to a COM collection of enBeamAngleTypeForCP2 values. It offers enumeration,
 * positional indexing, a count, and conversion between values and their names.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(4160), Guid("b908080f-6bac-4112-8824-ca8e0536020d")]
    [ComImport()]
    public interface IBeamAngleTypeForCP2States : IEnumerable
    {
        
        /// <summary>
        /// DispId -4, the COM new-enumerator slot, together with the custom marshaler lets foreach
        /// run directly over the COM enumerator.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 marks the indexer as the COM default member, so late-bound callers can reach it
        /// without naming it.
        /// </summary>
        [DispId(0)]
        enBeamAngleTypeForCP2 this[[In()] int Index] {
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
        enBeamAngleTypeForCP2 get_StateByName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(4)]
        bool get_IsStateMember([In()] enBeamAngleTypeForCP2 State);
        
        /// <summary>
        /// The returned name is a BSTR, which the marshaler converts to a .NET string and then
        /// frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameByState([In()] enBeamAngleTypeForCP2 State);
    }
}
