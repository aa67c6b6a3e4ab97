/*
 * Exposes a COM integer vector control item with the same nSize buffer calls as the other vector
 * wrappers, plus PreserveSig sink members. Every member is an extern InternalCall that the runtime
 * routes to the COM object.
 */
namespace Common3
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInternal;

    /// <summary>
    /// Vector item that also acts as an IRendarioControlItemFCLEvents sink through the On...Changed
    /// members. It raises the generic IRendarioControlItemCPEvents rather than a vector-specific
    /// source.
    /// </summary>
    [ComImport, Guid("EEA1DEFA-289D-43BC-BEBC-176E7DB6E32C"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Common3.IRendarioControlItemCPEvents\0")]
    public class CoRendarioIntegerVectorControlItemClass : IRendarioIntegerVectorControlItem3, CoRendarioIntegerVectorControlItem, IRendarioControlItem3, IRendarioControlItemString, IRendarioControlItemFCLEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ExpectedChangeTime();
        /// <summary>
        /// Pass references to element 0 of arrays holding at least nSize ints. A single local is
        /// valid storage only when nSize is 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetLimits([In] enumRendarioCILimits Type, [In] int nSize, [In, Out] ref int pMinimum, [In, Out] ref int pMaximum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNumberOfIndexes();
        /// <summary>
        /// pValueVector follows the same nSize buffer rule. For nSize 4 with int[] v = new int[4],
        /// pass ref v[0] so that all four slots are valid storage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetValue([In] enumRendarioCIValue Type, [In] int nSize, [In, Out] ref int pValueVector);
        /// <summary>
        /// PreserveSig means the HRESULT of this sink call is not checked, so a failing call raises
        /// no managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnControllableChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnLimitsChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnSensitivityChanged(int nEventID, int nData);
        /// <summary>
        /// nEventID and nData pass through as raw ints, the same pair that every sink member here
        /// takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnValueChanged(int nEventID, int nData);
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
        /// [In, Out] on ValueVector sends the buffer in and allows values to be copied back, so the
        /// array behind it must hold nSize elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetValue([In] enumRendarioCISetStyle Style, [In] int nSize, [In, Out] ref int ValueVector);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopChange();
    }
}
