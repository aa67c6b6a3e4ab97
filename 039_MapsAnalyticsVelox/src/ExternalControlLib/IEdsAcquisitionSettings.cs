/*
 * Local interop declarations for the program's COM type library: enums, the EDS settings
 * interface, the control interface and the three event delegates. TypeIdentifier makes the runtime
 * treat each one as equivalent to the library's own type. ExternalControl passes AcquisitionType
 * on every call, casts ControlState into its own enum by number, and writes QuantificationModes
 * through IEdsAcquisitionSettings. Enum values cross the COM boundary as numbers, so they must
 * match the library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ExternalControlLib
{
    [TypeIdentifier("14eeb928-f074-4b32-bd20-d6e90c45bf85", "ExternalControlLib.AcquisitionState")]
    public enum AcquisitionState
    {
        /// <summary>
        /// ExternalControl also returns Idle when the state query fails.
        /// </summary>
        AcquisitionState_Idle = 0,
        AcquisitionState_Busy = 1,
    }
    [TypeIdentifier("14eeb928-f074-4b32-bd20-d6e90c45bf85", "ExternalControlLib.AcquisitionType")]
    public enum AcquisitionType
    {
        AcquisitionType_Stem_Raster = 0,
        AcquisitionType_Stem_Line = 1,
        AcquisitionType_Eds_Point = 2,
        /// <summary>
        /// The only type ExternalControl uses; every one of its calls passes this value.
        /// </summary>
        AcquisitionType_Stem_Eds_Raster = 3,
        AcquisitionType_Stem_Eds_Line = 4,
    }
    [TypeIdentifier("14eeb928-f074-4b32-bd20-d6e90c45bf85", "ExternalControlLib.ControlState")]
    public enum ControlState
    {
        /// <summary>
        /// Numbered like ControlState in Maps.Analytics.Velox.External, which GetControlState
        /// relies on when it casts.
        /// </summary>
        ControlState_Unavailable = 0,
        ControlState_Available = 1,
    }
    [ComImport]
    [Guid("67F00AB3-00C9-463F-BE39-E91F2C006080")]
    [TypeIdentifier]
    public interface IEdsAcquisitionSettings : IAcquisitionSettings
    {
        /// <summary>
        /// Start fills this from the QuantificationMode flags through an int-to-uint cast.
        /// </summary>
        [DispId(1610809344)]
        uint QuantificationModes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809344)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809344)]
            [param: In]
            set;
        }
    }
    [ComImport]
    [Guid("FEC494A6-E952-43B8-974E-D18AACEF8761")]
    [TypeIdentifier]
    public interface IExternalControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        ControlState ControlState();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void StopAcquisition([In] AcquisitionType AcquisitionType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void AbortAcquisition([In] AcquisitionType AcquisitionType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        AcquisitionState AcquisitionState([In] AcquisitionType AcquisitionType);
        /// <summary>
        /// ExternalControl passes null for the settings collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        double AcquisitionTime(
            [In] AcquisitionType AcquisitionType,
            [In] [MarshalAs(UnmanagedType.Interface)]
                AcquisitionSettingsCollection pIAcquisitionSettingsCollection);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void FinalizeExperiment([In] AcquisitionType AcquisitionType);
        /// <summary>
        /// The three strings are the output folder, the experiment name and the output type name,
        /// each marshalled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void StartAcquisitionEx(
            [In] AcquisitionType AcquisitionType,
            [In] [MarshalAs(UnmanagedType.Interface)] AcquisitionSettingsCollection pIAcquisitionSettingsCollection,
            [In] [MarshalAs(UnmanagedType.Interface)] CustomFields pCustomFields,
            [In] [MarshalAs(UnmanagedType.BStr)] string experimentPath,
            [In] [MarshalAs(UnmanagedType.BStr)] string experimentName,
            [In] [MarshalAs(UnmanagedType.BStr)]string experimentOutputTypeName);
        /// <summary>
        /// GetResolution calls this only after finding its name in ExternalControl.tlb.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        uint[] AcquisitionImageSize();
    }
    /// <summary>
    /// Connect attaches OnTerminated, OnFinished and OnUpdate, whose parameters match these three
    /// signatures.
    /// </summary>
    [TypeIdentifier("14eeb928-f074-4b32-bd20-d6e90c45bf85", "ExternalControlLib._IExternalControlEvents_AcquisitionErrorEventHandler")]
    public delegate void _IExternalControlEvents_AcquisitionErrorEventHandler([In] AcquisitionType AcquisitionType, [In] [MarshalAs(UnmanagedType.BStr)] string description);
    [TypeIdentifier("14eeb928-f074-4b32-bd20-d6e90c45bf85", "ExternalControlLib._IExternalControlEvents_AcquisitionStoppedEventHandler")]
    public delegate void _IExternalControlEvents_AcquisitionStoppedEventHandler([In] AcquisitionType AcquisitionType);
    [TypeIdentifier("14eeb928-f074-4b32-bd20-d6e90c45bf85", "ExternalControlLib._IExternalControlEvents_UpdateProgressEventHandler")]
    public delegate void _IExternalControlEvents_UpdateProgressEventHandler([In] AcquisitionType AcquisitionType, [In] double progressFraction);
}
