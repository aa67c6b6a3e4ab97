/*
 * Exposes a COM integer control item whose reads and writes carry one int each. Every member is an
 * extern InternalCall that the runtime forwards to the COM object. Members marked only
 * InternalCall turn a failing HRESULT into a managed exception, while the sink members also carry
 * PreserveSig and do not.
 */
namespace Common3
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInternal;

    /// <summary>
    /// Besides raising IRendarioControlItemCPEvents, this class also implements
    /// IRendarioControlItemFCLEvents. The four On...Changed methods below are those sink members, so
    /// the object can be handed in as a listener.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Common3.IRendarioControlItemCPEvents\0"), Guid("57BCA339-BA9E-4373-8220-19B2CF7002B8")]
    public class CoRendarioIntegerControlItemClass : IRendarioIntegerControlItem3, CoRendarioIntegerControlItem, IRendarioControlItem3, IRendarioControlItemString, IRendarioControlItemFCLEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ExpectedChangeTime();
        /// <summary>
        /// Both bounds are out parameters assigned by the call, so their prior values are not sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetLimits([In] enumRendarioCILimits Type, out int pMinimum, out int pMaximum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetValue([In] enumRendarioCIValue Type);
        /// <summary>
        /// PreserveSig keeps the native signature as declared, so a failure HRESULT from this call
        /// is not turned into an exception and is not seen by the managed caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnControllableChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnLimitsChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnSensitivityChanged(int nEventID, int nData);
        /// <summary>
        /// nEventID and nData are forwarded as raw ints with no managed conversion, the same pair
        /// that every sink member takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnValueChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFullName();
        /// <summary>
        /// The BSTR result is converted to a managed string and the native copy is freed by the
        /// marshaller, and a null BSTR comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStringValue();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsControllable();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStringValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Unlike the vector items, the target is one int passed by value alongside Style.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetValue([In] enumRendarioCISetStyle Style, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopChange();
    }
}
