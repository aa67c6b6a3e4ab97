/*
 * Passes field-of-view calibration entries to a COM object as an acceleration voltage, an untyped
 * mode object and a nominal value. Insert also carries a calibrated value. Entries can be listed
 * for a voltage and mode, or fetched singly. These methods carry no DispIds and bind purely by
 * their order. A failing HRESULT from the object surfaces as an exception.
 */
namespace IomOpticsAlignmentsRCW
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("99D37CAE-3EC2-478B-9886-A6465782A490"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICustomScanFieldOfViewCalibrations
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] double accelerationVoltage, [In, MarshalAs(UnmanagedType.IUnknown)] object mode, [In] double nominal, [In] double calibrated);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] double accelerationVoltage, [In, MarshalAs(UnmanagedType.IUnknown)] object mode, [In] double nominal);
        /// <summary>
        /// The returned SAFEARRAY of IUnknown pointers is unpacked into an array typed as
        /// IFieldOfView.
        /// </summary>
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UNKNOWN)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IFieldOfView[] GetCollection([In] double accelerationVoltage, [In, MarshalAs(UnmanagedType.IUnknown)] object mode);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IFieldOfView GetItem([In] double accelerationVoltage, [In, MarshalAs(UnmanagedType.IUnknown)] object mode, [In] double nominal);
    }
}
