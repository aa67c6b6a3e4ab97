/*
 * Wraps a COM integer vector control item. Reads, limits and targets move through int buffers,
 * each given as an nSize count plus a reference to the first element. Each extern InternalCall
 * member is forwarded by the runtime to the COM object, and events are sourced through
 * IRendarioIntegerVectorControlItemCPEvents.
 */
namespace Common3
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInternal;

    [ComImport, ComSourceInterfaces("Common3.IRendarioIntegerVectorControlItemCPEvents\0"), Guid("7B925916-6765-4F82-B4EB-9BA8C3BE7F21"), ClassInterface(ClassInterfaceType.None)]
    public partial class CoRendarioIntegerVectorControlItemCPClass : IRendarioIntegerVectorControlItem3, CoRendarioIntegerVectorControlItemCP, IRendarioIntegerVectorControlItemCPEvents_Event, IRendarioControlItem3, IRendarioControlItemString
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ExpectedChangeTime();
        /// <summary>
        /// ref int marshals as a pointer to that one int, so pMinimum and pMaximum must each be
        /// element 0 of an array of at least nSize ints. For nSize 3, pass ref min[0] and ref
        /// max[0], with min and max of length 3 or more.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetLimits([In] enumRendarioCILimits Type, [In] int nSize, [In, Out] ref int pMinimum, [In, Out] ref int pMaximum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNumberOfIndexes();
        /// <summary>
        /// The same rule holds for pValueVector: the native side sees nSize ints starting at the
        /// referenced element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetValue([In] enumRendarioCIValue Type, [In] int nSize, [In, Out] ref int pValueVector);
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
        /// ValueVector is [In, Out] like the read buffers, so its contents go in and may be copied
        /// back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetValue([In] enumRendarioCISetStyle Style, [In] int nSize, [In, Out] ref int ValueVector);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopChange();
    }
}
