/*
 * Managed wrapper for a COM float-vector control item. Every member is an extern InternalCall,
 * which the runtime forwards to the COM object through whichever implemented interface declares
 * it, and a failing HRESULT surfaces as a managed exception. Values move as double buffers, each
 * given by an nSize count and a reference to the first element. Events are exposed through
 * IRendarioFloatVectorControlItem3FCLEvents.
 */
namespace Common3
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInternal;

    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Common3.IRendarioFloatVectorControlItem3FCLEvents\0"), Guid("62378AC5-9EB4-492D-AD87-CEB41E72B2D2")]
    public partial class CoRendarioFloatVectorControlItemFCLClass : IRendarioFloatVectorControlItem3, CoRendarioFloatVectorControlItemFCL, IRendarioFloatVectorControlItem3FCLEvents_Event, IRendarioControlItem3, IRendarioControlItemString
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ExpectedChangeTime();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetLimits([In] enumRendarioCILimits Type, [In] int nSize, [In, Out] ref double pMinimum, [In, Out] ref double pMaximum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNumberOfIndexes();
        /// <summary>
        /// The same buffer rule applies here: the native side sees nSize doubles starting at the
        /// referenced element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetValue([In] enumRendarioCIValue Type, [In] int nSize, [In, Out] ref double pValueVector);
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
        /// ValueVector is [In, Out], so the buffer's contents go in and may be copied back, and the
        /// array behind it must hold nSize elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetValue([In] enumRendarioCISetStyle Style, [In] int nSize, [In, Out] ref double ValueVector);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopChange();
    }
}
