namespace Iom4AcquisitionRCW
{
    using System.Runtime.InteropServices;
    using System;
    using System.Runtime.CompilerServices;
    
    /// <summary>
    /// Enum ImageCorrectionMode
    /// </summary>
    public enum ImageCorrectionMode
    {
        
        /// <summary>
        /// Enumerator ImageCorrectionMode_None
        /// </summary>
        ImageCorrectionMode_None = 0,
        
        /// <summary>
        /// Enumerator ImageCorrectionMode_Dark
        /// </summary>
        ImageCorrectionMode_Dark = 1,
        
        /// <summary>
        /// Enumerator ImageCorrectionMode_DarkAndGain
        /// </summary>
        ImageCorrectionMode_DarkAndGain = 2,
    }
    
    /// <summary>
    /// Enum ImageQualityOptions
    /// </summary>
    public enum ImageQualityOptions
    {
        
        /// <summary>
        /// Enumerator ImageQualityOptions_MaximizeQuality
        /// </summary>
        ImageQualityOptions_MaximizeQuality = 0,
        
        /// <summary>
        /// Enumerator ImageQualityOptions_MaximizeSpeed
        /// </summary>
        ImageQualityOptions_MaximizeSpeed = 1,
    }
    
    /// <summary>
    /// Enum InsertionState
    /// </summary>
    public enum InsertionState
    {
        
        /// <summary>
        /// Enumerator InsertionState_Unknown
        /// </summary>
        InsertionState_Unknown = 0,
        
        /// <summary>
        /// Enumerator InsertionState_Retracted
        /// </summary>
        InsertionState_Retracted = 1,
        
        /// <summary>
        /// Enumerator InsertionState_Inserting
        /// </summary>
        InsertionState_Inserting = 2,
        
        /// <summary>
        /// Enumerator InsertionState_Inserted
        /// </summary>
        InsertionState_Inserted = 3,
        
        /// <summary>
        /// Enumerator InsertionState_Retracting
        /// </summary>
        InsertionState_Retracting = 4,
    }
    
    /// <summary>
    /// Enum JobState
    /// </summary>
    public enum JobState
    {
        
        /// <summary>
        /// Enumerator JobState_Waiting
        /// </summary>
        JobState_Waiting = 0,
        
        /// <summary>
        /// Enumerator JobState_Stalled
        /// </summary>
        JobState_Stalled = 1,
        
        /// <summary>
        /// Enumerator JobState_Transferring
        /// </summary>
        JobState_Transferring = 2,
        
        /// <summary>
        /// Enumerator JobState_Completed
        /// </summary>
        JobState_Completed = 3,
        
        /// <summary>
        /// Enumerator JobState_Cancelled
        /// </summary>
        JobState_Cancelled = 4,
        
        /// <summary>
        /// Enumerator JobState_Failed
        /// </summary>
        JobState_Failed = 5,
    }
    
    /// <summary>
    /// Enum NotOperationalCause
    /// </summary>
    public enum NotOperationalCause
    {
        
        /// <summary>
        /// Enumerator NotOperationalCause_Okay
        /// </summary>
        NotOperationalCause_Okay = 0,
        
        /// <summary>
        /// Enumerator NotOperationalCause_NotOperational
        /// </summary>
        NotOperationalCause_NotOperational = 1,
        
        /// <summary>
        /// Enumerator NotOperationalCause_NoConnection
        /// </summary>
        NotOperationalCause_NoConnection = 2,
        
        /// <summary>
        /// Enumerator NotOperationalCause_VacuumLevel
        /// </summary>
        NotOperationalCause_VacuumLevel = 3,
        
        /// <summary>
        /// Enumerator NotOperationalCause_NotAtOperationalTemperature
        /// </summary>
        NotOperationalCause_NotAtOperationalTemperature = 4,
        
        /// <summary>
        /// Enumerator NotOperationalCause_NotCalibrated
        /// </summary>
        NotOperationalCause_NotCalibrated = 5,
        
        /// <summary>
        /// Enumerator NotOperationalCause_HardwareFailure
        /// </summary>
        NotOperationalCause_HardwareFailure = 6,
        
        /// <summary>
        /// Enumerator NotOperationalCause_CoolingFailure
        /// </summary>
        NotOperationalCause_CoolingFailure = 8,
        
        /// <summary>
        /// Enumerator NotOperationalCause_WaterleakDetected
        /// </summary>
        NotOperationalCause_WaterleakDetected = 9,
        
        /// <summary>
        /// Enumerator NotOperationalCause_LowWaterFlow
        /// </summary>
        NotOperationalCause_LowWaterFlow = 10,
        
        /// <summary>
        /// Enumerator NotOperationalCause_ConfigurationMismatch
        /// </summary>
        NotOperationalCause_ConfigurationMismatch = 11,
        
        /// <summary>
        /// Enumerator NotOperationalCause_DeviceInSafeState
        /// </summary>
        NotOperationalCause_DeviceInSafeState = 12,
        
        /// <summary>
        /// Enumerator NotOperationalCause_MissingLicense
        /// </summary>
        NotOperationalCause_MissingLicense = 13,
        
        /// <summary>
        /// Enumerator NotOperationalCause_UnderExternalControl
        /// </summary>
        NotOperationalCause_UnderExternalControl = 14,
        
        /// <summary>
        /// Enumerator NotOperationalCause_DisabledForHeatingCycle
        /// </summary>
        NotOperationalCause_DisabledForHeatingCycle = 15,
    }
    
    /// <summary>
    /// StructLayout OperationalStatusInfo
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct OperationalStatusInfo
    {
        

        /// <summary>
        /// Field operational
        /// </summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool operational;

        /// <summary>
        /// Field notOperationalCauseID
        /// </summary>
        public int notOperationalCauseID;

        /// <summary>
        /// Field notOperationalCauseDescription
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string notOperationalCauseDescription;
    }
    
    /// <summary>
    /// Enum OutputFileFormat
    /// </summary>
    public enum OutputFileFormat
    {
        
        /// <summary>
        /// Enumerator OutputFileFormat_MRC
        /// </summary>
        OutputFileFormat_MRC = 0,
        
        /// <summary>
        /// Enumerator OutputFileFormat_MRCPacked
        /// </summary>
        OutputFileFormat_MRCPacked = 1,
        
        /// <summary>
        /// Enumerator OutputFileFormat_TIFF
        /// </summary>
        OutputFileFormat_TIFF = 2,
        
        /// <summary>
        /// Enumerator OutputFileFormat_TIFF_LZW
        /// </summary>
        OutputFileFormat_TIFF_LZW = 3,
        
        /// <summary>
        /// Enumerator OutputFileFormat_TIFF_EER
        /// </summary>
        OutputFileFormat_TIFF_EER = 4,
        
        /// <summary>
        /// Enumerator OutputFileFormat_DM4
        /// </summary>
        OutputFileFormat_DM4 = 5,
    }
    
    /// <summary>
    /// Enum ProtectionCause
    /// </summary>
    public enum ProtectionCause
    {
        
        /// <summary>
        /// Enumerator ProtectionCause_None
        /// </summary>
        ProtectionCause_None = 0,
        
        /// <summary>
        /// Enumerator ProtectionCause_UnsupportedOpticalSettings
        /// </summary>
        ProtectionCause_UnsupportedOpticalSettings = 1,
        
        /// <summary>
        /// Enumerator ProtectionCause_UnsupportedEnergyFilterSettings
        /// </summary>
        ProtectionCause_UnsupportedEnergyFilterSettings = 2,
        
        /// <summary>
        /// Enumerator ProtectionCause_UnsupportedSourceSettings
        /// </summary>
        ProtectionCause_UnsupportedSourceSettings = 3,
        
        /// <summary>
        /// Enumerator ProtectionCause_DeviceSafetyFailure
        /// </summary>
        ProtectionCause_DeviceSafetyFailure = 4,
        
        /// <summary>
        /// Enumerator ProtectionCause_TooHighDose
        /// </summary>
        ProtectionCause_TooHighDose = 5,
        
        /// <summary>
        /// Enumerator ProtectionCause_DeviceCollision
        /// </summary>
        ProtectionCause_DeviceCollision = 6,
    }
    
    /// <summary>
    /// Enum ProtectionEffect
    /// </summary>
    public enum ProtectionEffect
    {
        
        /// <summary>
        /// Enumerator ProtectionEffect_None
        /// </summary>
        ProtectionEffect_None = 0,
        
        /// <summary>
        /// Enumerator ProtectionEffect_ForcedBlank
        /// </summary>
        ProtectionEffect_ForcedBlank = 1,
        
        /// <summary>
        /// Enumerator ProtectionEffect_CloseColumnValves
        /// </summary>
        ProtectionEffect_CloseColumnValves = 2,
        
        /// <summary>
        /// Enumerator ProtectionEffect_DeviceRetract
        /// </summary>
        ProtectionEffect_DeviceRetract = 3,
        
        /// <summary>
        /// Enumerator ProtectionEffect_OperationFailed
        /// </summary>
        ProtectionEffect_OperationFailed = 4,
    }
    
    /// <summary>
    /// Enum ProtectionMechanism
    /// </summary>
    public enum ProtectionMechanism
    {
        
        /// <summary>
        /// Enumerator ProtectionMechanism_SystemStateCheck
        /// </summary>
        ProtectionMechanism_SystemStateCheck = 1,
        
        /// <summary>
        /// Enumerator ProtectionMechanism_OverdoseDetection
        /// </summary>
        ProtectionMechanism_OverdoseDetection = 2,
        
        /// <summary>
        /// Enumerator ProtectionMechanism_DosePrediction
        /// </summary>
        ProtectionMechanism_DosePrediction = 3,
        
        /// <summary>
        /// Enumerator ProtectionMechanism_CollisionPrevention
        /// </summary>
        ProtectionMechanism_CollisionPrevention = 4,
    }
    
    /// <summary>
    /// StructLayout ProtectionStatusInfo
    /// </summary>
    [Guid("5E65F0E4-7A40-4F67-8A0B-9CA7C836394A")]
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct ProtectionStatusInfo
    {
        

        /// <summary>
        /// Field protectionActive
        /// </summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool protectionActive;

        /// <summary>
        /// Field protectionCauseId
        /// </summary>
        public int protectionCauseId;

        /// <summary>
        /// Field protectionEffectId
        /// </summary>
        public int protectionEffectId;

        /// <summary>
        /// Field protectionCauseDescription
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string protectionCauseDescription;
    }
    
    /// <summary>
    /// StructLayout RangeInt
    /// </summary>
    [Guid("9FCA3885-152E-43F3-AEBE-6C6C080EF471")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct RangeInt
    {
        

        /// <summary>
        /// Field minimum
        /// </summary>
        public int minimum;

        /// <summary>
        /// Field maximum
        /// </summary>
        public int maximum;
    }
    
    /// <summary>
    /// IShutterAssignmentOverrideEvents_ForceSoftwareShutterControlChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void IShutterAssignmentOverrideEvents_ForceSoftwareShutterControlChangedEventHandler(
                [In()] bool isActive);
    
    /// <summary>
    /// IShutterAssignmentOverrideEvents_IgnoreFluscreenStateChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void IShutterAssignmentOverrideEvents_IgnoreFluscreenStateChangedEventHandler(
                [In()] bool isActive);
    
    /// <summary>
    /// StructLayout OpticsShutterControlSettings
    /// </summary>
    [Guid("0EE1FACB-21FC-4538-982E-C9BD7DEFE0CF")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct OpticsShutterControlSettings
    {
        

        /// <summary>
        /// Field useExternalControl
        /// </summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool useExternalControl;

        /// <summary>
        /// Field inputToShutter
        /// </summary>
        public int inputToShutter;

        /// <summary>
        /// Field inputToBlanker
        /// </summary>
        public int inputToBlanker;
    }
    
    /// <summary>
    /// IShutterAssignmentInformationEvents_OpticsDetailsChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void IShutterAssignmentInformationEvents_OpticsDetailsChangedEventHandler(
                [In()] OpticsShutterControlSettings details);
    
    /// <summary>
    /// StructLayout RangeDouble
    /// </summary>
    [Guid("9D1DCFEF-3B82-405E-9CDE-D7275A09F71A")]
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct RangeDouble
    {
        

        /// <summary>
        /// Field minimum
        /// </summary>
        public double minimum;

        /// <summary>
        /// Field maximum
        /// </summary>
        public double maximum;
    }
    
    /// <summary>
    /// Interface IShutterAssignmentOverrideEvents
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("56A2FEAA-3E80-4F91-A12C-051458E7BCC2")]
    public interface IShutterAssignmentOverrideEvents
    {

        /// <summary>
        /// Method ForceSoftwareShutterControlChanged
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ForceSoftwareShutterControlChanged(
                        [In()] bool isActive);

        /// <summary>
        /// Method IgnoreFluscreenStateChanged
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IgnoreFluscreenStateChanged(
                        [In()] bool isActive);
    }
    
    /// <summary>
    /// Interface IStopConditions
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("C402BD13-3A94-4D2E-B9FE-24B0F9D61C4C")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStopConditions
    {

        /// <summary>
        /// Method SupportsStopCondition
        /// </summary>
        [DispId(1610678272)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_SupportsStopCondition([In()] ref Guid iid);

        /// <summary>
        /// Method CreateStopCondition
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateStopCondition([In()] ref Guid iid);

        /// <summary>
        /// Method ClearStopCondition
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearStopCondition();

        /// <summary>
        /// Property StopCondition
        /// </summary>
        [DispId(1610678275)]
        object StopCondition
        {
            // The current stop condition is returned as a raw IUnknown, so the caller has to cast
            // it to the interface matching the GUID it was created with. Casting to an interface
            // the object does not implement fails with InvalidCastException. It does not return
            // null. Because this member has no PreserveSig, any failed HRESULT from the service is
            // thrown as a COMException.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
    }
    
    /// <summary>
    /// Interface IStorageInformation
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("22321E5A-9C95-4453-8780-E33477AEB3BF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStorageInformation
    {

        /// <summary>
        /// Property RootStoragePath
        /// </summary>
        [DispId(1610678272)]
        string RootStoragePath
        {
            // The BSTR is converted to a new managed string on each read, and the native BSTR is
            // released by the marshaller. Cache the value if you read it in a loop, because every
            // access is a cross-process COM call.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Property FreeSpaceLeftInBytes
        /// </summary>
        [DispId(1610678273)]
        long FreeSpaceLeftInBytes
        {
            // This is a signed 64-bit byte count, read fresh from the service on every access.
            // Other writers can change free space between reads, so a check made before an
            // acquisition does not guarantee the space is still there later.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Property NumberOfAcquisitionsLeftToTransfer
        /// </summary>
        [DispId(1610678274)]
        uint NumberOfAcquisitionsLeftToTransfer
        {
            // The count is an unsigned 32-bit value. Casting it to int wraps to a negative number
            // above int.MaxValue, so keep it as uint or widen it to long.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Property NumberOfBytesLeftToTransfer
        /// </summary>
        [DispId(1610678275)]
        long NumberOfBytesLeftToTransfer
        {
            // This is a signed 64-bit count of bytes not yet transferred. It is read live, so it
            // can drop between two consecutive reads while transfers are in progress.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Interface ISwitchExternalControl
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("9405A04A-8E1A-4182-AFB3-9F94D2B927E4")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISwitchExternalControl
    {

        /// <summary>
        /// Property ExternalControlState
        /// </summary>
        [DispId(1610678272)]
        ExternalControlState ExternalControlState
        {
            // Each read makes a COM call and returns a snapshot that can be stale as soon as it is
            // returned. To follow transitions, subscribe to ISwitchExternalControlEvents rather
            // than polling. Enable and Disable return IUnknown objects, and callers cast these to
            // a tracker in order to wait on the switch.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Method Enable
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Enable();

        /// <summary>
        /// Method Disable
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Disable();
    }
    
    /// <summary>
    /// Interface ISwitchExternalControlEvents
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("9FBE09EE-F626-4644-9A92-3B812587B8E4")]
    public interface ISwitchExternalControlEvents
    {

        /// <summary>
        /// Method ExternalControlStateChanged
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExternalControlStateChanged(
                        [In()] ExternalControlState newState);
    }
    
    /// <summary>
    /// ISwitchExternalControlEvents_ExternalControlStateChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void ISwitchExternalControlEvents_ExternalControlStateChangedEventHandler(
                [In()] ExternalControlState newState);
    
    /// <summary>
    /// Interface ISwitchExternalControlTracker
    /// </summary>
    [ComImport]
    [Guid("403DCC2E-6DEB-466C-BE9A-755C8B989A1D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISwitchExternalControlTracker
    {

        /// <summary>
        /// Method WaitForCompleted
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WaitForCompleted();
    }
    
    /// <summary>
    /// Interface ISynchronizedAcquisition
    /// </summary>
    [ComImport]
    [Guid("89FE53CC-948A-4551-9951-A57036E6F97E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISynchronizedAcquisition
    {

        /// <summary>
        /// Property MinimumCycleTime
        /// </summary>
        [DispId(1610678272)]
        double MinimumCycleTime
        {
            // The minimum cycle time is read from the service as a double on each access. The
            // value can depend on the current acquisition settings, so read it again after
            // changing them rather than caching it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Interface ISynchronizedAcquisitionFactory
    /// </summary>
    [ComImport]
    [Guid("2209C364-E0D1-4CCC-8198-9E2F5516387B")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISynchronizedAcquisitionFactory
    {

        /// <summary>
        /// Method SupportsAcquisitionMode
        /// </summary>
        [DispId(1610678272)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_SupportsAcquisitionMode([In()] ref Guid iid);

        /// <summary>
        /// Method CreateAcquisitionMode
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateAcquisitionMode([In()] ref Guid iid);
    }
    
    /// <summary>
    /// Interface ISynchronizedAcquisitionWithRecording
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("FCCDE5C1-1FC5-4DE0-8533-550C6E9C0CC6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISynchronizedAcquisitionWithRecording
    {

        /// <summary>
        /// Property MinimumCycleTime
        /// </summary>
        [DispId(1610678272)]
        double MinimumCycleTime
        {
            // This has the same meaning as ISynchronizedAcquisition.MinimumCycleTime but is
            // declared separately with its own vtable slot. The two interfaces are not related by
            // inheritance, so a cast from one to the other can fail.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Property RecordingTracker
        /// </summary>
        [DispId(1610678273)]
        object RecordingTracker
        {
            // The tracker comes back as a plain IUnknown-based object. Callers must cast it to the
            // tracker interface they expect before they can wait on it or read it. Each read may
            // return a new wrapper for the same underlying object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
    }
    
    /// <summary>
    /// Interface ISystemHeatingCycleSupport
    /// </summary>
    [ComImport]
    [Guid("731D1E62-9F08-40C3-B0E2-DE984FCC7AA2")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISystemHeatingCycleSupport
    {

        /// <summary>
        /// Property SystemHeatingSupportState
        /// </summary>
        [DispId(1610678272)]
        SystemHeatingSupportState SystemHeatingSupportState
        {
            // This is a snapshot of the heating support state, valid only at the moment it is
            // read. StartPrepareForHeating and StartRecoverAfterHeating return IUnknown objects
            // that callers cast to ISystemHeatingCycleSupportTracker to follow progress. State
            // changes are also raised through ISystemHeatingCycleSupportEvents.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Method StartPrepareForHeating
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object StartPrepareForHeating();

        /// <summary>
        /// Method StartRecoverAfterHeating
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object StartRecoverAfterHeating();
    }
    
    /// <summary>
    /// Interface ISystemHeatingCycleSupportEvents
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F168FADD-457D-4CD7-8F20-5D787630C84A")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISystemHeatingCycleSupportEvents
    {

        /// <summary>
        /// Method SystemHeatingSupportStateChanged
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SystemHeatingSupportStateChanged(
                        [In()] SystemHeatingSupportState heatingState);
    }
    
    /// <summary>
    /// ISystemHeatingCycleSupportEvents_SystemHeatingSupportStateChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void ISystemHeatingCycleSupportEvents_SystemHeatingSupportStateChangedEventHandler(
                [In()] SystemHeatingSupportState heatingState);
    
    /// <summary>
    /// Interface ISystemHeatingCycleSupportTracker
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("5B15BAD0-19F9-4BF9-857E-0E821FD7A057")]
    public interface ISystemHeatingCycleSupportTracker
    {

        /// <summary>
        /// Property Progress
        /// </summary>
        [DispId(1610678272)]
        double Progress
        {
            // Progress is read live from the tracker and changes while the operation runs. Its
            // scale is not fixed by this contract, so do not assume a range. To block until the
            // operation finishes, use WaitForCompleted instead of polling this value.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Method WaitForCompleted
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WaitForCompleted();
    }
    
    /// <summary>
    /// ITemperatureWarningEvents_FrozenCoolingSystemEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void ITemperatureWarningEvents_FrozenCoolingSystemEventHandler();
    
    /// <summary>
    /// Interface IUpdateActiveAcquisition
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("12A64E1D-09AA-4669-B368-1C7F7A966F82")]
    public interface IUpdateActiveAcquisition
    {

        /// <summary>
        /// Method UpdateParameters
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateParameters();
    }
    
    /// <summary>
    /// Interface IVaridistantFractions
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("20869B5B-3D44-43AF-AE61-222AA2D60F22")]
    public interface IVaridistantFractions
    {

        /// <summary>
        /// Property Fractions
        /// </summary>
        [DispId(1610678272)]
        RangeInt[] Fractions
        {
            // The getter copies a SAFEARRAY of VT_RECORD elements into a new managed RangeInt
            // array on every read. Changing an element of the returned array changes only that
            // local copy, never the service's fractions. To change them, edit the array and then
            // assign the whole array back through the setter. VT_RECORD marshalling finds the
            // record type by its GUID, which is why RangeInt carries a Guid attribute. Its
            // sequential Pack=4 layout of two 32-bit ints has to stay as it is, or the records
            // will no longer match the element layout the service expects.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD)]
            get;
            // The whole array is marshalled to a new SAFEARRAY on each assignment, so the service
            // receives a full replacement and never a partial update. Each element is a
            // minimum/maximum pair of ints. The shown code checks neither the order of each pair
            // nor overlaps between pairs. Any such rule is up to the service, which reports a
            // violation as a failed HRESULT.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD)]
            set;
        }
    }
    
    /// <summary>
    /// Interface IVirtualDetectorFactory
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("4B9F7F4A-B349-417C-A1F2-17921474E5B0")]
    public interface IVirtualDetectorFactory
    {

        /// <summary>
        /// Property MaximumNumberOfVirtualDetectors
        /// </summary>
        [DispId(1610678272)]
        int MaximumNumberOfVirtualDetectors
        {
            // This is the upper bound on how many virtual detectors this factory will hold at
            // once. Compare it with the length of VirtualDetectors before calling
            // CreateVirtualDetector, because creating past the limit is refused by the service and
            // surfaces here as a COMException.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Method SupportsVirtualDetector
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SupportsVirtualDetector([In()] ref Guid riidOperation);

        /// <summary>
        /// Method CreateVirtualDetector
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateVirtualDetector([In()] ref Guid riidOperation);

        /// <summary>
        /// Method RemoveVirtualDetector
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveVirtualDetector([In()] [MarshalAs(UnmanagedType.IUnknown)] object vd);

        /// <summary>
        /// Property VirtualDetectors
        /// </summary>
        [DispId(1610678276)]
        object[] VirtualDetectors
        {
            // The SAFEARRAY of VT_UNKNOWN pointers becomes a managed object array of runtime
            // callable wrappers, built anew on each read. To act on one, cast an element to the
            // interface you need. Pass elements from this array, or objects returned by
            // CreateVirtualDetector, to RemoveVirtualDetector. An empty result means no virtual
            // detectors are currently present.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UNKNOWN)]
            get;
        }
    }

}
