/*
 * Declares a dual COM interface with three parameterless commands on an EDS processor: a factory
 * reset, a reset of static parameters and an export of a parameter snapshot. Because none returns
 * data, a failure can only surface as an exception from the HRESULT.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [GuidAttribute("68D3E560-7F75-4EF1-BCF4-95A038514890")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [ComImport()]
    [TypeLibType(256)]
    public interface IEdsProcessorControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FactoryReset();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetStaticParameters();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExportParameterSnapshot();
    }
}
