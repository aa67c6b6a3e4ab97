/*
 * Binds the COM beam control class. It hands out the electron beam control, reads and writes a
 * two-axis beam shift, reads a Y shift value chosen by an XTLibRange argument, and gets or sets a
 * call mode. Its events come through _IBeamControlEvents.
 */
namespace XTLIBLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, Guid("7B34B3E4-8AD9-11D4-A5EF-00B0D03B7B0E"), ComSourceInterfaces("XTLIBLib._IBeamControlEvents\0"), ClassInterface(ClassInterfaceType.None)]
    public partial class BeamControlClass : IBeamControl, BeamControl, _IBeamControlEvents_Event
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ElectronBeamControl ElectronBeamControl();
        /// <summary>
        /// C# requires both values to be assigned before the call; the server's values replace them
        /// on return.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetBeamShift([In, Out] ref double pdShiftX, [In, Out] ref double pdShiftY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void SetBeamShift([In] double dShiftX, [In] double dShiftY);
        /// <summary>
        /// SpecialName marks this as a COM property getter that takes an argument, so each
        /// XTLibRange value selects its own result.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern double get_BeamShiftYRange([In, ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);
        /// <summary>
        /// The getter and setter share DispId 8 as one property. The getter yields a plain int,
        /// while the setter takes XTLibCallMode.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_CallMode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(8)]
        public virtual extern void set_CallMode([In, ComAliasName("XTLIBLib.XTLibCallMode")] XTLibCallMode pvarXTLibCallMode);
    }
}
