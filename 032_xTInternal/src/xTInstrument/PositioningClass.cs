/*
 * Controls positioning through a COM object created from the class Guid; every member is extern
 * and forwarded by the runtime, and changes arrive as .NET events through
 * IDBPositioningEvents_Event. HomeAllAxes, HomeAxes, RotateView and HomeAllAxesExceptRotation take
 * a Common.enCallType. Stage locking works as a pair of calls: RegisterStageLockClient hands out a
 * ClientId that SetStageLock then takes, while GetStageLockStatus reports a status and a lock
 * string. Coincidence is a Position property exposed as a get/set method pair, and
 * GetUserAlignment returns a PosUserAlignment.
 */
namespace xTInstrument {
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IDBPositioningEvents\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("43D1753B-3D38-4100-8519-9455C09EA344")]
    public class PositioningClass : IDBPositioning, Positioning, IDBPositioningEvents_Event {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void WaitUntilMoveReady();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void StopMoving([System.Runtime.InteropServices.InAttribute()] bool Emergency);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void Recover();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void AcknowledgeTouchAlarm();
        
        /// <summary>
        /// CallType defaults to enCallTypeSynchronous, so a caller that omits it gets the
        /// synchronous value; the C# compiler fills in the default at the call site, not the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void HomeAllAxes([System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
        
        /// <summary>
        /// AxesMask is an int, the same type as Position.AxesMask; CallType has the same
        /// synchronous default as in HomeAllAxes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void HomeAxes([System.Runtime.InteropServices.InAttribute()] int AxesMask, [System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);

        /// <summary>
        /// ImageTrackZ, ImageTrackRotation and ImageTrackTilt each take a single double Speed and
        /// nothing else.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void ImageTrackZ([System.Runtime.InteropServices.InAttribute()] double Speed);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void ImageTrackRotation([System.Runtime.InteropServices.InAttribute()] double Speed);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void ImageTrackTilt([System.Runtime.InteropServices.InAttribute()] double Speed);
        
        /// <summary>
        /// Relative is passed as a bool beside the Rotation value; CallType again defaults to
        /// synchronous when omitted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void RotateView([System.Runtime.InteropServices.InAttribute()] double Rotation, [System.Runtime.InteropServices.InAttribute()] bool Relative, [System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void MoveReference();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern void RecalculateAlignment();
        
        /// <summary>
        /// The PosUserAlignment comes back through an out parameter, so the marshaler builds it
        /// from native memory, including its two three-element ImagePos arrays.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void GetUserAlignment(out PosUserAlignment CurrAlign);
        
        /// <summary>
        /// get_Coincidence and set_Coincidence share DispId 18 because COM sees them as the read
        /// and write halves of one Coincidence property; the setter takes its Position by ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern Position get_Coincidence();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void set_Coincidence([System.Runtime.InteropServices.InAttribute()] ref Position Coincidence);

        /// <summary>
        /// Paired with UnlockPositioning below; unlike SetStageLock, neither call takes a client
        /// id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void LockPositioning();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern void UnlockPositioning();
        
        /// <summary>
        /// ZTiltMapFile is handed over as a BSTR; GetActiveStageMapFileName and
        /// GetActiveCoincidenceMapFileName return their names the same way, through out BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern void LoadZTiltMapData([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ZTiltMapFile);
        
        /// <summary>
        /// ClientId comes back as an out uint, the same type SetStageLock takes as its first
        /// argument; LockString is sent as a BSTR, and GetStageLockStatus reports a lock string
        /// back alongside the status.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern void RegisterStageLockClient([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LockString, out uint ClientId);
        
        /// <summary>
        /// LockStatus uses the same int form that GetStageLockStatus reports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern void SetStageLock([System.Runtime.InteropServices.InAttribute()] uint ClientId, [System.Runtime.InteropServices.InAttribute()] int LockStatus);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern void GetStageLockStatus(out int LockStatus, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string LockString);
        
        /// <summary>
        /// Unlike HomeAllAxes, CallType has no default here, so every caller must pass it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern void HomeAllAxesExceptRotation([System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern void GetActiveStageMapFileName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ActiveStageMapFileName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern void GetActiveCoincidenceMapFileName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ActiveCoincidenceMapFileName);
    }
}
