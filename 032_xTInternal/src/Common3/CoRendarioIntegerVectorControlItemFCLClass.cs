/*
 * Managed wrapper for the FCL integer vector control item. Every member is an extern InternalCall
 * that the runtime forwards to the COM object, so a failing HRESULT surfaces as a managed
 * exception. Buffer calls pair an nSize count with a reference to a buffer's first int, while name
 * and string calls move BSTRs converted by the marshaller.
 */
namespace Common3
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInternal;

    /// <summary>
    /// FCL variant of the integer vector item, with events from
    /// IRendarioIntegerVectorControlItem3FCLEvents. It uses the same nSize and first-element buffer
    /// rules as the CP class.
    /// </summary>
    [ComImport, Guid("8E639C5C-E169-40ED-B303-CFE21F106027"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Common3.IRendarioIntegerVectorControlItem3FCLEvents\0")]
    public partial class CoRendarioIntegerVectorControlItemFCLClass : IRendarioIntegerVectorControlItem3, CoRendarioIntegerVectorControlItemFCL, IRendarioIntegerVectorControlItem3FCLEvents_Event, IRendarioControlItem3, IRendarioControlItemString
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ExpectedChangeTime();
        /// <summary>
        /// Both bound buffers are [In, Out], so their current contents are sent as well, and each
        /// array must hold at least nSize ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetLimits([In] enumRendarioCILimits Type, [In] int nSize, [In, Out] ref int pMinimum, [In, Out] ref int pMaximum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNumberOfIndexes();
        /// <summary>
        /// nSize tells the native side how many ints start at pValueVector, so it must not exceed
        /// the length of the array behind the reference.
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
        /// <summary>
        /// The string goes in as a BSTR that the marshaller builds before the call and frees after
        /// it, and Style is passed unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStringValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// The target buffer follows the same rule as the read buffers: a reference to element 0 of
        /// an array holding at least nSize ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetValue([In] enumRendarioCISetStyle Style, [In] int nSize, [In, Out] ref int ValueVector);
        /// <summary>
        /// StopChange takes no arguments and returns nothing, so a failing HRESULT, raised as an
        /// exception, is its only feedback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopChange();
    }
}
