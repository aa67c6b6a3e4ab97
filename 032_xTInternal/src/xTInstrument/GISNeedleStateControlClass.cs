namespace xTInstrument {
    using System.Runtime.InteropServices;
    #pragma warning disable 0108


    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("06529DCE-51AC-42A9-8F29-DCC1A34CBA1E")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IGISNeedleStateControlEvents\0")]
    public partial class GISNeedleStateControlClass : IGISNeedleStateControl, GISNeedleStateControl, IGISNeedleStateControlEvents_Event, Common.IControlItem, _IGISNeedleStateControlTest {

        /// <summary>
        /// The default call type is compiled into each caller that leaves it out, so callers keep
        /// the old default until they are rebuilt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void SetTargetValue(
                        [System.Runtime.InteropServices.InAttribute()] enGISNeedleState State,
                        [System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);

        /// <summary>
        /// The native BSTR is copied into a managed string on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetName();

        /// <summary>
        /// Returns a control item kind and hides object.GetType. Calls through this class type go
        /// to the native object, while calls through object still give the runtime Type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern Common.enControlItemType GetType();

        /// <summary>
        /// Each of these bool queries crosses into the native object on every call; nothing is
        /// cached on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsControllable();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsChanging();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsAbortable();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetMaximumNumberOfEvents();

        /// <summary>
        /// The limit is passed as given, and any range check happens natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMaximumNumberOfEvents(
                        [System.Runtime.InteropServices.InAttribute()] int NumberOfEventsPerSecond);

        /// <summary>
        /// GetExpectedChangeTime and GetTimeOutTime return plain doubles with no unit fixed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetExpectedChangeTime();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetTimeOutTime();

        /// <summary>
        /// Has no arguments and no result, so a failure shows up only as a COM exception raised
        /// from the native HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Abort();

        /// <summary>
        /// Takes only the state, with no call type argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetValue(
                        [System.Runtime.InteropServices.InAttribute()] enGISNeedleState State);

        /// <summary>
        /// Gives the text for an enum value, marshalled back from a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string StateName(
                        [System.Runtime.InteropServices.InAttribute()] enGISNeedleState State);

        /// <summary>
        /// Sets the state from text marshalled as a BSTR. The native side decides which names are
        /// accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetStateByName(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Marks a single enGISNeedleState value as allowed or not, one state per call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetStateAllowed(
                        [System.Runtime.InteropServices.InAttribute()] enGISNeedleState State,
                        [System.Runtime.InteropServices.InAttribute()] bool Allowed);
    }
}
