/*
 * Declares the two notifications a COM source raises on a sink for a float available-values
 * object, dispatched by DispIds 201 and 202, with the matching .NET delegate types.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("5a227a12-3844-4d19-9436-55c18fc95d11")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IAvailableValuesFloatEvents
    {
        
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnIsValidChanged([In()] bool IsValid);
        
        /// <summary>
        /// This notification carries no values, so the new allowed values are not delivered with
        /// it.
        /// </summary>
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnAllowedValuesChanged();
    }
    
    [ComVisible(false)]
    public delegate void IAvailableValuesFloatEvents_OnIsValidChangedEventHandler([In()] bool IsValid);
    
    [ComVisible(false)]
    public delegate void IAvailableValuesFloatEvents_OnAllowedValuesChangedEventHandler();
}
