/*
 * Wraps a scalar integer COM control item whose reads and writes carry single ints, not buffers.
 * Each extern InternalCall member is routed by the runtime to the COM object, and events are
 * sourced through IRendarioIntegerControlItemCPEvents.
 */
namespace Common3
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInternal;

    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Common3.IRendarioIntegerControlItemCPEvents\0"), Guid("EE18DCDA-FAF7-4BA7-A0AA-50EA26BAF49C")]
    public partial class CoRendarioIntegerControlItemCPClass : IRendarioIntegerControlItem3, CoRendarioIntegerControlItemCP, IRendarioIntegerControlItemCPEvents_Event, IRendarioControlItem3, IRendarioControlItemString
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ExpectedChangeTime();
        /// <summary>
        /// Both bounds are out parameters, so nothing is sent in for them and each is assigned by
        /// the call. Type is the only input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetLimits([In] enumRendarioCILimits Type, out int pMinimum, out int pMaximum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        /// <summary>
        /// The int comes back as the COM return value rather than through a buffer as in the vector
        /// items. The enumRendarioCIValue argument is the only input.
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStringValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Value is passed by value, so no buffer or size is needed, and Style is forwarded
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetValue([In] enumRendarioCISetStyle Style, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopChange();
    }
}
