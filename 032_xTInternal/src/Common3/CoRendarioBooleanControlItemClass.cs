/*
 * Wraps a COM boolean control item that also implements IRendarioControlItemFCLEvents, so it
 * receives notification calls itself through its On…Changed methods, while ComSourceInterfaces
 * declares the outgoing event interface it raises. Value, name and string access are forwarded by
 * the runtime to the COM object, as in the other Rendario wrappers.
 */
namespace Common3
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using xTInternal;

    /// <summary>
    /// Unlike the CP and FCL wrappers, this class is not partial, and its source interface is the
    /// generic IRendarioControlItemCPEvents rather than a boolean-specific one.
    /// </summary>
    [ClassInterface((short) 0), ComSourceInterfaces("Common3.IRendarioControlItemCPEvents\x0000"), ComImport, Guid("046B66CA-7916-4C8D-9BD0-A1DAB6051C5C")]
    public class CoRendarioBooleanControlItemClass : IRendarioBooleanControlItem3, CoRendarioBooleanControlItem, IRendarioControlItem3, IRendarioControlItemString, IRendarioControlItemFCLEvents
    {
        /// <summary>
        /// PreserveSig makes the runtime call these handlers with the signature exactly as written,
        /// without the HRESULT-to-exception translation the other members get; each handler
        /// receives an event ID and one int of data.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnValueChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTargetValue([In] enumRendarioCISetStyle Style, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int IsControllable();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStringValue();
        /// <summary>
        /// Same event ID and data pair as the other handlers, also called with PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnSensitivityChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFullName();
        /// <summary>
        /// Type selects which value comes back; the boolean is returned as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetValue([In] enumRendarioCIValue Type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnControllableChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetStringValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnLimitsChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double ExpectedChangeTime();
    }
}
