/*
 * Declares the dual COM interface for editing a set of pattern points. Single points are added by
 * coordinates and removed or edited by an integer ID. Bulk adds and edits take two parallel
 * VARIANT arguments, one for X and one for Y. The allowed X and Y ranges come back as out pairs.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Flags 4160 are FDispatchable plus FDual, so the vtable order of the members below must keep
    /// matching the native layout.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3EAF738F-8338-4FD6-AA86-5D567BCF20CD")]
    [ComImport()]
    public interface IPatternPoints {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void Add([In()] double PositionX, [In()] double PositionY);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void Remove([In()] int ID);
        
        /// <summary>
        /// The getter and setter share dispatch ID 5, as COM property accessors do. They are
        /// declared as plain methods because this property takes an ID argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        double get_PositionY([In()] int ID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void set_PositionY([In()] int ID, [In()] double PositionY);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void PositionXLimits([Out()] out double minimum, [Out()] out double maximum);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void PositionYLimits([Out()] out double minimum, [Out()] out double maximum);
        
        /// <summary>
        /// Each object is marshaled as a VARIANT, so a managed double array reaches the native side
        /// as a VARIANT holding a SAFEARRAY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        void AddPoints([In(), MarshalAs(UnmanagedType.Struct)] object SafeArrayOfPositionX, [In(), MarshalAs(UnmanagedType.Struct)] object SafeArrayOfPositionY);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        void AlterPoints([In(), MarshalAs(UnmanagedType.Struct)] object SafeArrayOfPositionX, [In(), MarshalAs(UnmanagedType.Struct)] object SafeArrayOfPositionY);
    }
}
