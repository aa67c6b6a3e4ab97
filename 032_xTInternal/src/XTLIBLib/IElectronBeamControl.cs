/*
 * Declares the dual COM interface for the electron beam. It reads working-distance, spot-size and
 * stigmator ranges, moves the stigmator as an X/Y pair, and exposes a call mode property. The
 * XTLibRange argument on each range getter chooses which value of that range is returned.
 */
namespace XTLIBLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImportAttribute()]
    [GuidAttribute("7B34B3F3-8AD9-11D4-A5EF-00B0D03B7B0E")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IElectronBeamControl
    {
        
        /// <summary>
        /// SpecialName marks this as the getter of an indexed COM property, and its XTLibRange
        /// argument is the index.
        /// </summary>
        [SpecialNameAttribute()]
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double get_FWDRange([In()] [ComAliasNameAttribute("XTLIBLib.XTLibRange")] XTLibRange varRange);
        
        [SpecialNameAttribute()]
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double get_SpotSizeRange([In()] [ComAliasNameAttribute("XTLIBLib.XTLibRange")] XTLibRange varRange);
        
        /// <summary>
        /// Both references are in/out, and the native side writes the current X and Y values into
        /// them.
        /// </summary>
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetStigmator([In()] [Out()] ref double pdValueX, [In()] [Out()] ref double pdValueY);
        
        /// <summary>
        /// This sets both axes in one call, so reading first with GetStigmator is how to keep one
        /// axis unchanged.
        /// </summary>
        [DispId(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetStigmator([In()] double dValueX, [In()] double dValueY);
        
        [SpecialNameAttribute()]
        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double get_StigmatorXRange([In()] [ComAliasNameAttribute("XTLIBLib.XTLibRange")] XTLibRange varRange);
        
        [SpecialNameAttribute()]
        [DispId(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double get_StigmatorYRange([In()] [ComAliasNameAttribute("XTLIBLib.XTLibRange")] XTLibRange varRange);
        
        /// <summary>
        /// The getter and setter share DispId 16 and form a single COM property. The getter hands
        /// back an int, while the setter takes the enumeration.
        /// </summary>
        [SpecialNameAttribute()]
        [DispId(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int get_CallMode();
        
        /// <summary>
        /// The value crosses as the XTLibCallMode enumeration.
        /// </summary>
        [SpecialNameAttribute()]
        [DispId(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_CallMode([In()] [ComAliasNameAttribute("XTLIBLib.XTLibCallMode")] XTLibCallMode pvarXTLibCallMode);
    }
}
