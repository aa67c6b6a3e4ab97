/*
 * Declares a dual COM collection of enVacuumGasType values that can be counted, indexed and
 * enumerated. It also converts between states and their names.
 */
namespace xTInstrument
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 4160), Guid("111D0E2A-433D-4001-9358-EC65C7D0311A")]
    public interface IVacuumGasTypes : IEnumerable
    {
        /// <summary>
        /// The new-enum DispId -4 plus the custom marshaler let .NET code foreach over the COM
        /// enumerator through a plain IEnumerator.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Default member at DispId 0; Index goes to the COM server unchanged, and Count at DispId
        /// 2 gives the size.
        /// </summary>
        [DispId(0)]
        enVacuumGasType this[[In] int Index]
        {
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(2)]
        int Count
        {
            [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// SpecialName getters taking a parameter: look up a state by BSTR name, test membership,
        /// or get a state's BSTR name.
        /// </summary>
        [SpecialName, DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        enVacuumGasType get_StateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        bool get_IsStateMember([In] enVacuumGasType State);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameByState([In] enVacuumGasType State);
    }
}
