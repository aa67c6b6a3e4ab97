/*
 * Declares the main electron-beam COM class, a set of high tension status flags and the fourth
 * beam interface. Range queries take an XTLibRange argument and return a double. The stigmator is
 * read and written through a Get/Set method pair. Call mode is one dispatch property with a
 * separate getter and setter. HTState values are powers of two, so a single status word can carry
 * several states at once.
 */
namespace XTLIBLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImportAttribute()]
    [GuidAttribute("7B34B3F4-8AD9-11D4-A5EF-00B0D03B7B0E")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("XTLIBLib._IElectronBeamControlEvents\0")]
    public partial class ElectronBeamControlClass : IElectronBeamControl, ElectronBeamControl, _IElectronBeamControlEvents_Event
    {

        /// <summary>
        /// This is a parameterised property getter: the XTLibRange value passed in picks which
        /// range value the native side returns.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispId(7)]
        public virtual extern double get_FWDRange([In()] [ComAliasNameAttribute("XTLIBLib.XTLibRange")] XTLibRange varRange);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispId(9)]
        public virtual extern double get_SpotSizeRange([In()] [ComAliasNameAttribute("XTLIBLib.XTLibRange")] XTLibRange varRange);

        /// <summary>
        /// Both arguments are in/out references, so the caller's two variables are overwritten with
        /// the current X and Y values. Whatever they held before is also sent in.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void GetStigmator([In()] [Out()] ref double pdValueX, [In()] [Out()] ref double pdValueY);

        /// <summary>
        /// The X and Y values are always set together. To change only one axis, read both with
        /// GetStigmator first and pass the unchanged one back.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void SetStigmator([In()] double dValueX, [In()] double dValueY);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispId(14)]
        public virtual extern double get_StigmatorXRange([In()] [ComAliasNameAttribute("XTLIBLib.XTLibRange")] XTLibRange varRange);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispId(15)]
        public virtual extern double get_StigmatorYRange([In()] [ComAliasNameAttribute("XTLIBLib.XTLibRange")] XTLibRange varRange);

        /// <summary>
        /// The getter and setter share DispId 16 because COM treats them as one property. The
        /// getter returns a plain int, so compare it with XTLibCallMode values through a cast.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispId(16)]
        public virtual extern int get_CallMode();

        /// <summary>
        /// The setter takes the typed enumeration, unlike the int the getter returns.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispId(16)]
        public virtual extern void set_CallMode([In()] [ComAliasNameAttribute("XTLIBLib.XTLibCallMode")] XTLibCallMode pvarXTLibCallMode);
    }

    /// <summary>
    /// Defines the bit fields for the current high tension state of the system. 
    /// This enumeration is bitwise encoded. Use bitwise logical AND, OR, and NOT 
    /// operators to decode a value of this enumeration.
    /// </summary>
    public enum HTState
    {
        /// <summary>
        /// Each flag is a distinct bit. A word of 1025 (1 | 1024) means HT_ON and SOURCE_ON are
        /// both set, and (state &amp; HTState.SOURCE_ON) != 0 tests just that bit.
        /// </summary>
        HT_ON = 1,
        /// <summary>
        /// HT_ON and HT_OFF are separate bits, not one on/off bit. A clear HT_ON therefore does not
        /// prove HT_OFF, so test each flag explicitly.
        /// </summary>
        HT_OFF = 2,
        HT_RAMPING_UP = 4,
        HT_RAMPING_DOWN = 8,
        HT_INITIALIZING = 16,
        HT_DISABLED = 32,

        HT_VAC_NOT_OK = 64,

        /// <summary>
        /// Degaussing state
        /// </summary>
        DEGAUSS_BUSY = 128,

        /// <summary>
        /// From here the bits go past the high tension states, yet they still combine with them in
        /// the same word.
        /// </summary>
        AVA_MOVING = 256,

        L1_RAMPING = 512,

        SOURCE_ON = 1024,

        SOURCE_OFF = 2048
    }

    
    /// <summary>
    /// Dual interface: it can be called through its vtable or late-bound through IDispatch by these
    /// DispIds.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("1785F9BB-0EAF-41AB-9515-C9F337120D70")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IElectronBeamControl4
    {
        
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        BeamApertures AllApertures();
        
        /// <summary>
        /// DispId 3 matches the class member of the same name, so late-bound callers reach the same
        /// native method.
        /// </summary>
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double CalculateBeamCurrent([MarshalAs(UnmanagedType.Interface)] [In()] BeamAperture pAperture);
    }
}
