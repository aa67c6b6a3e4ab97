/*
 * Wraps a COM boolean control item that is also an event source: ComSourceInterfaces names its
 * outgoing event interface, and the runtime surfaces those notifications as .NET events through
 * the partial class's _Event interface. The value is carried as an int in both directions, and the
 * same item can also be read or written as a string through IRendarioControlItemString. Every
 * member is forwarded by the runtime to the COM object.
 */
namespace Common3
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using xTInternal;

    [Guid("7F534889-2B6B-4982-A19E-20B4EE35277C"), ClassInterface((short) 0), ComImport, ComSourceInterfaces("Common3.IRendarioBooleanControlItemCPEvents\x0000")]
    public partial class CoRendarioBooleanControlItemCPClass : IRendarioBooleanControlItem3, CoRendarioBooleanControlItemCP, IRendarioBooleanControlItemCPEvents_Event, IRendarioControlItem3, IRendarioControlItemString
    {
        /// <summary>
        /// The boolean target is passed as an int together with a Style value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTargetValue([In] enumRendarioCISetStyle Style, [In] int Value);
        /// <summary>
        /// Type selects which value is returned, as an int rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetValue([In] enumRendarioCIValue Type);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        /// <summary>
        /// Controllability also comes back as an int flag, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int IsControllable();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double ExpectedChangeTime();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFullName();
        /// <summary>
        /// Text access to the item; SetStringValue takes the same Style argument as SetTargetValue.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetStringValue();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetStringValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.BStr)] string Value);
    }
}
