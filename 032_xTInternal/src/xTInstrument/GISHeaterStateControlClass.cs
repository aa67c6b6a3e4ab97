/*
 * Exposes a native heater state control as a COM-imported class. Every member is an extern
 * InternalCall stub, so behaviour, checks and state live in the native object created from the
 * class GUID. The state can be set by enum through SetTargetValue or SetValue, or by text through
 * SetStateByName, and StateName gives the text for an enum value. Beside these setters the class
 * carries name, capability, timing and abort queries, implements Common.IControlItem and a test
 * interface, and raises events through its events source interface.
 */
namespace xTInstrument {
    using System.Runtime.InteropServices;


    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6C972303-881D-41D5-964F-E7D4F83B08E0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IGISHeaterStateControlEvents\0")]
    public partial class GISHeaterStateControlClass : IGISHeaterStateControl, GISHeaterStateControl, IGISHeaterStateControlEvents_Event, Common.IControlItem, _IGISHeaterStateControlTest {

        /// <summary>
        /// CallType is optional. C# compiles the default enCallTypeSynchronous into each caller
        /// that omits it, so changing the default here only affects code recompiled against it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void SetTargetValue(
                        [System.Runtime.InteropServices.InAttribute()] enGISHeaterState State, 
                        [System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);

        /// <summary>
        /// The marshaller copies the native BSTR into a managed string and then frees the native
        /// copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetName();

        /// <summary>
        /// Returns a control item kind, not a System.Type. It hides object.GetType, so a reference
        /// typed as this class reaches the native object, while an object-typed reference still
        /// gets the runtime type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern Common.enControlItemType GetType();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsControllable();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsChanging();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsAbortable();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetMaximumNumberOfEvents();

        /// <summary>
        /// Counterpart of GetMaximumNumberOfEvents. Any range check on the value is done by the
        /// native object, not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMaximumNumberOfEvents(
                        [System.Runtime.InteropServices.InAttribute()] int NumberOfEventsPerSecond);

        /// <summary>
        /// Both time getters return plain doubles; this declaration fixes no unit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetExpectedChangeTime();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetTimeOutTime();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Abort();

        /// <summary>
        /// Unlike SetTargetValue, takes no call type argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetValue(
                        [System.Runtime.InteropServices.InAttribute()] enGISHeaterState State);

        /// <summary>
        /// Maps an enum value to its text, which the marshaller turns from a BSTR into a managed
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string StateName(
                        [System.Runtime.InteropServices.InAttribute()] enGISHeaterState State);

        /// <summary>
        /// The name is marshalled as a BSTR. The native side decides which names it accepts;
        /// StateName gives the text for a known value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetStateByName(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Takes a state and a flag, so each enGISHeaterState value can be marked allowed or not on
        /// its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetStateAllowed(
                        [System.Runtime.InteropServices.InAttribute()] enGISHeaterState State, 
                        [System.Runtime.InteropServices.InAttribute()] bool Allowed);
    }
}
