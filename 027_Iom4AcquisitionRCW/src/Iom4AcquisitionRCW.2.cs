/*
 * Declares managed views of native COM interfaces for detector acquisition, along with three
 * delegate types whose signatures match the callback methods of the event interfaces. Every
 * interface is IUnknown-based and marked ComImport, so the runtime generates the call stubs. Each
 * member maps to a vtable slot in declaration order, after the three IUnknown methods. A caller
 * gets an object from native code and casts it to one of these interfaces, which runs
 * QueryInterface with that interface's Guid. Factory members return a bare IUnknown that must be
 * cast before use.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Iom4AcquisitionRCW
{
    /// <summary>
    /// The Guid must equal the native IID, since casting an object that does not answer
    /// QueryInterface for it throws InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("FF7910AD-8E2F-4EFE-9DAA-64DDA0C3AAEF")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDetectorCalibration
    {
        /// <summary>
        /// The native side returns a SAFEARRAY of IUnknown pointers, which the marshaler turns into
        /// an object array of runtime-callable wrappers, so each element must be cast to a concrete
        /// interface before use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UNKNOWN)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object[] Calibrations();
    }
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E59E3C3A-F1D2-43FF-95FA-F02F2D8954C2"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IDeviceIdentification
    {
        /// <summary>
        /// DispId plays no part in calls through an IUnknown vtable; the marshaler copies the
        /// returned BSTR into a managed string and then releases it.
        /// </summary>
        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D53630C9-3690-4D4D-AEEC-E031890EA4D8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDeviceInformation
    {
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from these getters surfaces as an exception,
        /// typically COMException, rather than as a return code.
        /// </summary>
        [DispId(0x60020000)]
        string CommercialName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020001)]
        int Location { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
    /// <summary>
    /// This interface does not inherit IDeviceInformation. It redeclares CommercialName and
    /// Location first so that its vtable begins with the same two getters, which means
    /// PhysicalDeviceId must stay third.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EAB8C4FD-EB37-42E7-98D0-46777153DC0B"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IDeviceInformation2
    {
        [DispId(0x60020000)]
        string CommercialName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020001)]
        int Location { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x60020002)]
        Guid PhysicalDeviceId { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
    [Guid("3838FD2F-0F5E-4AE1-A371-F9C1281A1BB5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IDoseFractionPreview
    {
        [DispId(0x60020000)]
        DoseFractionPreviewState PreviewState { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// The IID goes to native code as a pointer to a GUID, and the result comes back as untyped
        /// IUnknown, so the caller has to cast it before reading or setting anything on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreatePreviewSettings([In] ref Guid iid);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ViewSingle([In, MarshalAs(UnmanagedType.IUnknown)] object settings, [In] int fractionNo);
    }
    [Guid("0D375D88-F75C-4755-BE41-8A27CE645D7E"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDoseFractionPreviewEvents
    {
        /// <summary>
        /// PreserveSig keeps the native signature exactly as declared, so the runtime does not turn
        /// a failure code from this callback into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void PreviewStateChanged(DoseFractionPreviewState State);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("31271FA9-23D2-406A-9ECE-859E7CB6E707"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDoseFractionRecording
    {
        [DispId(0x60020000)]
        bool SupportSavingIntegratedImage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// A read-write property takes two vtable slots, getter then setter, so adding or removing
        /// an accessor shifts every later member. The bool travels as VARIANT_BOOL.
        /// </summary>
        [DispId(0x60020001)]
        bool SaveIntegratedImage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4BA51AD9-7FE8-46DA-9782-936EBB3985D4"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IDoseFractionTypeLimits
    {
        [DispId(0x60020000)]
        int MaximumNumberOfFractions { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x60020001)]
        int FractionIncrementSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x60020002)]
        int NumberOfFrames { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("746F1D07-82B9-4211-BC5E-45ECA5B3B6CD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDoseFractionation
    {
        /// <summary>
        /// IndexerName gives the indexer its CLR property name. LPStruct sends the key as a pointer
        /// to a GUID, and since only a getter exists, the indexer uses one slot.
        /// </summary>
        [IndexerName("SupportsFractionType"), DispId(0x60020000)]
        bool this[[In, MarshalAs(UnmanagedType.LPStruct)] Guid iid] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateFractionType([In] ref Guid iid);

        [DispId(0x60020002)]
        object Fraction { [return: MarshalAs(UnmanagedType.IUnknown)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3C088D10-4826-445F-8992-A7C428152146"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IEdxActiveCalibration
    {
        /// <summary>
        /// Both accessors are keyed by a 32-bit unsigned segment id. The elements travel as
        /// VT_RECORD, so CalibratedGainOffset's layout must match the native record.
        /// </summary>
        [DispId(0x60020000), IndexerName("Calibration")]
        CalibratedGainOffset[] this[[In] uint segmentId]
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD)]
            set;
        }

        /// <summary>
        /// This call takes the same segment id that keys the Calibration indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset([In] uint segmentId);
    }
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("24DF32D6-4D70-4A1D-A65A-87CB9CD9ECBC"), ComImport]
    public interface IEdxCalibrationSettings
    {
        /// <summary>
        /// This method takes no arguments, and a failing HRESULT throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Set();
    }
    [TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AFB26E66-05BE-41A4-9F32-D75DE75E4AA2")]
    public interface IElectronCounting
    {
        [DispId(0x60020000)]
        RangeDouble SupportedConversionRange { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x60020001)]
        RangeDouble OptimalConversionRange { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x60020002)]
        bool ElectronCounting { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport, Guid("D0B7F7D0-7E09-4B97-B1F3-C4786B0F02D0")]
    public interface IExposureFinishedEvents
    {
        /// <summary>
        /// As with PreviewStateChanged, PreserveSig means a failure result is not turned into an
        /// exception here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ExposureFinished();
    }
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1BCAD5D1-9D37-42CE-996A-2219EDB362F2"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IExposureFinishedTracker
    {
        /// <summary>
        /// Because this method has no PreserveSig, a failure reported by native code throws to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WaitForExposureFinished();
    }
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FF256A82-349B-4F63-A37F-B40F0F3F0817")]
    public interface IExposureSettings
    {
        /// <summary>
        /// The indexer and factory follow the same pattern as IDoseFractionation: the key goes to
        /// native code as a pointer to a GUID, and the created object comes back as untyped
        /// IUnknown.
        /// </summary>
        [DispId(0x60020000), IndexerName("SupportsExposureSetting")]
        bool this[[In, MarshalAs(UnmanagedType.LPStruct)] Guid iid] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateExposureSettings([In] ref Guid iid);

        [DispId(0x60020002)]
        object ExposureSettings { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }
    [TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("61FED446-4D0E-4191-9456-5EC7C7B45DFD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IExposureSettingsTimeBased
    {
        [DispId(0x60020000)]
        RangeDouble SupportedExposureTimeRange { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x60020001)]
        double ExposureTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x60020003)]
        double EstimatedFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
    [Guid("FCE2B580-79E5-4BAA-AB00-F9ED2EA71C05"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IExposureSettingsTimeBasedWithPercentage
    {
        [DispId(0x60020000)]
        RangeDouble SupportedAcquisitionPercentageRange { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x60020001)]
        double AcquisitionPercentage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
    [Guid("AE41D823-B87E-4C9E-A20E-1F86D30DEFA1"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGainAdjustment
    {
        /// <summary>
        /// The indexer is keyed by a double. Both directions use a SAFEARRAY of VT_R8, so the get
        /// returns a fresh managed double array and the set copies the caller's array out.
        /// </summary>
        [IndexerName("Gains"), DispId(0x60020000)]
        double[] this[[In] double HighTension]
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetGains([In] double HighTension);

        [DispId(0x60020003)]
        gainStateKeyValuePair[] GainStates { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD)] get; }
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of type library export. It takes no arguments and
    /// returns void.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGainAdjustmentAutoResetToDefaultEvents_gainAutoResetToDefaultEventHandler();
    /// <summary>
    /// This delegate's parameter matches IDoseFractionPreviewEvents.PreviewStateChanged, so a
    /// handler receives the same DoseFractionPreviewState value.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDoseFractionPreviewEvents_PreviewStateChangedEventHandler(DoseFractionPreviewState State);
    /// <summary>
    /// This delegate has the same no-argument shape as IExposureFinishedEvents.ExposureFinished.
    /// </summary>
    [ComVisible(false)]
    public delegate void IExposureFinishedEvents_ExposureFinishedEventHandler();
}
