/*
 * Managed wrapper for the FCL form of the scalar integer control item. Each extern InternalCall
 * member is forwarded to the COM object, values travel as single ints, and a failing HRESULT
 * becomes a managed exception.
 */
namespace Common3
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInternal;

    /// <summary>
    /// FCL variant of the integer item. Its events come through
    /// IRendarioIntegerControlItem3FCLEvents, and unlike CoRendarioIntegerControlItemClass it has no
    /// sink methods of its own.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Common3.IRendarioIntegerControlItem3FCLEvents\0"), Guid("765201E8-216E-45C9-B40E-63200FB0599F")]
    public partial class CoRendarioIntegerControlItemFCLClass : IRendarioIntegerControlItem3, CoRendarioIntegerControlItemFCL, IRendarioIntegerControlItem3FCLEvents_Event, IRendarioControlItem3, IRendarioControlItemString
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ExpectedChangeTime();
        /// <summary>
        /// Limits come back through two out ints, so unlike the vector items no size or buffer is
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetLimits([In] enumRendarioCILimits Type, out int pMinimum, out int pMaximum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        /// <summary>
        /// The value read is the COM return itself, and Type is the only input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetValue([In] enumRendarioCIValue Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFullName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStringValue();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsControllable();
        /// <summary>
        /// The string goes in as a BSTR that the marshaller allocates before the call and frees
        /// after it, with Style passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStringValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetValue([In] enumRendarioCISetStyle Style, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopChange();
    }
}
