/*
 * Wraps a COM boolean control item whose outgoing events are declared by
 * IRendarioBooleanControlItem3FCLEvents and surfaced to .NET through the matching _Event interface
 * of this partial class. It exposes the same members as the CP wrapper, reading and writing the
 * value as an int or as a string, with every call forwarded by the runtime to the COM object.
 */
namespace Common3
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using xTInternal;

    [Guid("E0EF8459-00C7-4EA5-92A5-D82E883C5D1F"), ClassInterface((short) 0), ComSourceInterfaces("Common3.IRendarioBooleanControlItem3FCLEvents\x0000"), ComImport]
    public partial class CoRendarioBooleanControlItemFCLClass : IRendarioBooleanControlItem3, CoRendarioBooleanControlItemFCL, IRendarioBooleanControlItem3FCLEvents_Event, IRendarioControlItem3, IRendarioControlItemString
    {
        /// <summary>
        /// The boolean target is passed as an int together with a Style value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTargetValue([In] enumRendarioCISetStyle Style, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFullName();
        /// <summary>
        /// Returns the int value selected by Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetValue([In] enumRendarioCIValue Type);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int IsControllable();
        /// <summary>
        /// Takes the value as a BStr with the same Style argument as SetTargetValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetStringValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double ExpectedChangeTime();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStringValue();
    }
}
