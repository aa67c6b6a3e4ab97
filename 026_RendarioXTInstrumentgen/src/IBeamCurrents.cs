/*
 * Exposes beam currents only as a COM enumerable. GetEnumerator is the sole member, so there is no
 * count or index, and callers must walk the collection with foreach.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("24b53b60-0855-4d56-be86-246d8bd4e995")]
    [TypeLibType(4352)]
    [ComImport()]
    public interface IBeamCurrents : IEnumerable
    {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        IEnumerator GetEnumerator();
    }
}
