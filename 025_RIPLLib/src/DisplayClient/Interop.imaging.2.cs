namespace DisplayClient
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// 4160 combines TYPEFLAG_FDISPATCHABLE (4096) and TYPEFLAG_FDUAL (64). The interface can be
    /// called both through its vtable and through IDispatch, so the DispIds and the member order
    /// must both stay as declared.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("9DF00204-25B9-4F79-9F8B-E95796836F1D")]
    [ComImport()]
    public interface ITransformation
    {
        /// <summary>
        /// These DispIds are repeated on TransformationClass and must stay identical there.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743820)))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Transformation Inverse();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743821)))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Transformation Multiply([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] Transformation pIWith);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743822)))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        CommonImaging.CoordinateFloat Apply([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] CommonImaging.CoordinateFloat pICoordinate);
    }
    
    /// <summary>
    /// Pack=4 and the field order must match the native layout of 8 bytes. The integer rect and
    /// size structs below follow the same rule.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct ImagePoint
    {
        public int x;
        
        public int y;
    }
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct ImageRect
    {
        public int left;
        
        public int top;
        
        public int right;
        
        public int bottom;
    }
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct ImageSize
    {
        public int cx;
        
        public int cy;
    }
    
    /// <summary>
    /// This value mirrors the DispId of _ILUTEvents.OnLUTChanged.
    /// </summary>
    public enum LUTEventsIds
    {
        
        dispid_OnLUTChanged = 1,
    }
    
    /// <summary>
    /// The names in the ComSourceInterfaces string are separated and ended by a null character, so
    /// the trailing \0 must stay. A ClassInterface value of 0 (None) means no class interface is
    /// generated, so callers reach the object only through the listed interfaces. TypeLibType 2
    /// marks the coclass as creatable, and constructing this class creates the object registered
    /// under its Guid.
    /// </summary>
    [ClassInterfaceAttribute(((short)(0)))]
    [ComSourceInterfacesAttribute("DisplayClient.ILayerMgrEvents\0")]
    [TypeLibTypeAttribute(((short)(2)))]
    [GuidAttribute("E94BFB98-7581-4358-9856-5AD346C217DD")]
    [ComImport()]
    public partial class LayerMgrClass : ILayerMgr, LayerMgr, ILayerMgrEvents_Event, IInputOutputLayer
    {
        
        /// <summary>
        /// DispIds 20001 and 20002 are shared with CursorLayerClass.Bind and Unbind, so the same id
        /// means the same binding call across layer types. The masks are bit sets built from
        /// MouseButtons and MouseModifiers. For example, a double click of the primary button with
        /// either Ctrl key is mouse_mask 1|8 = 9 and modifier_mask 12.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(20001)))]
        public virtual extern void Bind([InAttribute()] uint index, [InAttribute()] uint mouse_mask, [InAttribute()] uint modifier_mask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(20002)))]
        public virtual extern void Unbind([InAttribute()] uint index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(2)))]
        public virtual extern void Add([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ILayer pILayer);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(3)))]
        public virtual extern void AddAt([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ILayer pILayer, [InAttribute()] int left, [InAttribute()] int top, [InAttribute()] int right, [InAttribute()] int bottom);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(4)))]
        public virtual extern void Remove([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ILayer pILayer);
        
        /// <summary>
        /// Optional object parameters are marshalled as VARIANTs. When an argument is left out, C#
        /// passes Type.Missing for it, so fewer than four arguments reach the named method. The
        /// target is late-bound through IDispatch, and the method name is resolved only when the
        /// hotkey fires, not when it is registered.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(5)))]
        public virtual extern void SetHotKey([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string key, [InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object pILayer, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string method, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object p1, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object p2, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object p3, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object p4);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(6)))]
        public virtual extern void UnsetHotKey([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string key, [InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object pILayer);
        
        /// <summary>
        /// Unlike Bind, this overload takes the masks as int, so callers cast the enum values to
        /// int here and to uint for Bind.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(7)))]
        public virtual extern void BindMouse([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ILayer pILayer, [InAttribute()] int index, [InAttribute()] int mouse_mask, [InAttribute()] int modifier_mask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(8)))]
        public virtual extern void UnbindMouse([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ILayer pILayer, [InAttribute()] int index);
        
        /// <summary>
        /// bHide is an int used as a boolean, while GetHidden returns bool. Do not read the two as
        /// the same type when marshalling.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(9)))]
        public virtual extern void Hide([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ILayer pILayer, [InAttribute()] int bHide);
        
        /// <summary>
        /// The target and method name are resolved through IDispatch in the same way as in
        /// SetHotKey. UnsetTimer identifies the registration by the same object and name pair, so
        /// both must match exactly.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(10)))]
        public virtual extern void SetTimer([InAttribute()] int interval, [InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object pILayer, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string method, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object p1, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object p2, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object p3, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object p4);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(11)))]
        public virtual extern void UnsetTimer([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object pILayer, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string method);
        
        /// <summary>
        /// The frame comes back through an out parameter. AsOffsetRect is an int used as a boolean
        /// flag, not a rectangle.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(12)))]
        public virtual extern void get_Frame([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ILayer pILayer, [MarshalAsAttribute(UnmanagedType.Interface)] out CommonImaging.IRectangle pIFrame, [InAttribute()] int AsOffsetRect);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(13)))]
        public virtual extern void put_Frame([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ILayer pILayer, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] CommonImaging.IRectangle pIFrame);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(15)))]
        public virtual extern void Flush();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(16)))]
        public virtual extern void Cancel();
        
        /// <summary>
        /// The returned layer is the one SetFocus reports back, separate from the argument passed
        /// in.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(20)))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern ILayer SetFocus([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ILayer pILayer);
        
        /// <summary>
        /// The return is marshalled as bool, a 4-byte Win32 BOOL by default for COM calls.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(26)))]
        public virtual extern bool GetHidden([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ILayer pILayer);
        
        /// <summary>
        /// This explicit implementation and the public Bind above carry the same signature and
        /// reach the same native method. Both must keep uint parameters in this order, or the
        /// IInputOutputLayer path will marshal differently from the ILayerMgr path.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IInputOutputLayer.Bind([InAttribute()] uint index, [InAttribute()] uint mouse_mask, [InAttribute()] uint modifier_mask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IInputOutputLayer.Unbind([InAttribute()] uint index);
    }
    
    /// <summary>
    /// These values are the DispIds the event source raises. A renumbered entry would route an
    /// event to the wrong handler.
    /// </summary>
    public enum LayerMgrEventsIds
    {
        
        dispid_OnLButtonDblClick = 1,
        
        dispid_OnLButtonDown = 2,
        
        dispid_OnLButtonUp = 3,
        
        dispid_OnRButtonDblClick = 4,
        
        dispid_OnRButtonDown = 5,
        
        dispid_OnRButtonUp = 6,
        
        dispid_OnMButtonDblClick = 7,
        
        dispid_OnMButtonDown = 8,
        
        dispid_OnMButtonUp = 9,
        
        dispid_OnMouseMove = 10,
        
        dispid_OnMouseWheel = 11,
        
        dispid_OnKey = 12,
        
        dispid_OnKeyDown = 13,
        
        dispid_OnKeyUp = 14,
        
        dispid_OnKeyPress = 15,
        
        dispid_OnCoordinatesChanged = 16,
        
        dispid_OnMouseEnter = 17,
        
        dispid_OnMouseLeave = 18,
        
        dispid_OnLayerAdded = 19,
        
        dispid_OnLayerRemoved = 20,
        
        dispid_OnLayerHiddenChanged = 21,
        
        dispid_OnHasFocusChanged = 22,
    }
    
    /// <summary>
    /// Each value is a single bit. DOUBLE and WHEEL are combined with a button bit rather than used
    /// alone, for example primary plus double gives 9.
    /// </summary>
    public enum MouseButtons
    {
        
        FEIMOUSE_PRIMARY = 1,
        
        FEIMOUSE_SECONDARY = 2,
        
        FEIMOUSE_TERTIARY = 4,
        
        FEIMOUSE_DOUBLE = 8,
        
        FEIMOUSE_WHEEL = 16,
    }
    
    /// <summary>
    /// The combined values are the union of the left and right bits: SHIFT 3 = 1|2, CONTROL 12 =
    /// 4|8, ALT 48 = 16|32. A binding with SHIFT accepts either Shift key, while LSHIFT accepts
    /// only the left one.
    /// </summary>
    public enum MouseModifiers
    {
        
        FEIKEY_LSHIFT = 1,
        
        FEIKEY_RSHIFT = 2,
        
        FEIKEY_SHIFT = 3,
        
        FEIKEY_LCONTROL = 4,
        
        FEIKEY_RCONTROL = 8,
        
        FEIKEY_CONTROL = 12,
        
        FEIKEY_LALT = 16,
        
        FEIKEY_RALT = 32,
        
        FEIKEY_ALT = 48,
    }
    
    /// <summary>
    /// The double-based structs use Pack=8. PhysicalPoint is 16 bytes and PhysicalRect is 32 bytes.
    /// Reordering fields would swap coordinates across the native boundary.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=8)]
    public struct PhysicalPoint
    {
        public double x;
        
        public double y;
    }
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=8)]
    public struct PhysicalRect
    {
        public double left;
        
        public double top;
        
        public double right;
        
        public double bottom;
    }
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=8)]
    public struct PhysicalSize
    {
        public double cx;
        
        public double cy;
    }
    
    /// <summary>
    /// This struct holds six doubles in row order a11 to a23, 48 bytes in all. The native side
    /// reads them by position, so fields must not be reordered or inserted.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=8)]
    public struct Transform
    {
        public double a11;
        
        public double a12;
        
        public double a13;
        
        public double a21;
        
        public double a22;
        
        public double a23;
    }
    
    [ClassInterfaceAttribute(((short)(0)))]
    [TypeLibTypeAttribute(((short)(2)))]
    [GuidAttribute("B891CAE5-B2A6-425D-B79D-F0048B4EF3DD")]
    [ComImport()]
    public class TransformationClass : ITransformation, Transformation
    {
        
        /// <summary>
        /// The DispIds must equal those on ITransformation. Inverse and Multiply return new
        /// Transformation objects rather than changing this one.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743820)))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern Transformation Inverse();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743821)))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern Transformation Multiply([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] Transformation pIWith);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743822)))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern CommonImaging.CoordinateFloat Apply([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] CommonImaging.CoordinateFloat pICoordinate);
    }
    
    public enum VSyncType
    {
        
        VSync_Off = 0,
        
        VSync_On = 1,
        
        VSync_Auto = 2,
    }
    
    /// <summary>
    /// InterfaceType 2 makes this a pure dispinterface, so only the DispId matters, not the order
    /// of members. The value 1 must stay equal to LUTEventsIds.dispid_OnLUTChanged.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4096)))]
    [InterfaceTypeAttribute(((short)(2)))]
    [GuidAttribute("0CD952F7-6E41-4D3A-A1BE-722DB3F452FA")]
    [ComImport()]
    public interface _ILUTEvents
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1)))]
        void OnLUTChanged();
    }
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct _RemotableHandle
    {
        public int fContext;
        
        public __MIDL_IWinTypes_0009 u;
    }
    
    /// <summary>
    /// Both fields sit at offset 0 and share the same 4 bytes. Writing one overwrites the other,
    /// and the struct stays 4 bytes, which makes _RemotableHandle 8 bytes.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IWinTypes_0009
    {
        [FieldOffsetAttribute(0)]
        public int hInproc;
        
        [FieldOffsetAttribute(0)]
        public int hRemote;
    }
    
    /// <summary>
    /// This struct has the same layout and size as ImageRect, 16 bytes. Both use left, top, right,
    /// bottom in that order.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct tagRECT
    {
        public int left;
        
        public int top;
        
        public int right;
        
        public int bottom;
    }
}
namespace DynMementoLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// 4288 is 4096 + 128 + 64, meaning dispatchable, nonextensible and dual. Interop interface
    /// inheritance does not carry over base vtable slots, so Items, Find and Name are declared
    /// again here in the base order before Clone. Removing or reordering them would shift Clone to
    /// the wrong slot.
    /// </summary>
    [GuidAttribute("547A7C34-E2E0-4545-8298-361573587878")]
    [TypeLibTypeAttribute(((short)(4288)))]
    [ComImport()]
    public interface IMemento : DynMementoLib.IMementoSection
    {
        [DispIdAttribute(((int)(1)))]
        DynMementoLib.IMementoItems Items
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((int)(1)))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(2)))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        DynMementoLib.IMementoItem Find([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Name);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(3)))]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string Name([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DynMementoLib.IMementoItem pIItem);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(4)))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        DynMementoLib.IMemento Clone();
    }
    
    [GuidAttribute("7C5B84B4-65F6-4D46-BF15-5C4D3BD3647F")]
    [TypeLibTypeAttribute(((short)(4288)))]
    [ComImport()]
    public interface IMementoEvents
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1)))]
        void OnMementoChanged([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DynMementoLib.IMemento pIMemento);
    }
    
    /// <summary>
    /// DispId 0 is DISPID_VALUE. Together with DefaultMember, this makes Value the property used
    /// when an item is read without naming a member.
    /// </summary>
    [DefaultMemberAttribute("Value")]
    [GuidAttribute("33CF073E-7AA5-4BB0-82C0-FAE6B3F61F77")]
    [TypeLibTypeAttribute(((short)(4288)))]
    [ComImport()]
    public interface IMementoItem
    {
        [DispIdAttribute(((int)(0)))]
        object Value
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((int)(0)))]
            [return: MarshalAsAttribute(UnmanagedType.Struct)]
            get;
        }
        
        [DispIdAttribute(((int)(1)))]
        DynMementoLib.IMementoItem Parent
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((int)(1)))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        [DispIdAttribute(((int)(2)))]
        string Name
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((int)(2)))]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(((int)(3)))]
        DynMementoLib.enMementoItemUnit Unit
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((int)(3)))]
            get;
        }
        
        [DispIdAttribute(((int)(4)))]
        object OriginalValue
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((int)(4)))]
            [return: MarshalAsAttribute(UnmanagedType.Struct)]
            get;
        }
        
        [DispIdAttribute(((int)(5)))]
        bool Valid
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((int)(5)))]
            get;
        }
    }
    
    [GuidAttribute("73460085-3CAE-49B2-97A3-AE81195A06BB")]
    [TypeLibTypeAttribute(((short)(4288)))]
    [ComImport()]
    public interface IMementoItems : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the native IEnumVARIANT as an
        /// IEnumerator so that foreach works. Its assembly is named by full version and key token,
        /// and that name must match the loaded CustomMarshalers assembly, or marshalling fails at
        /// call time.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(-4)))]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5" +
            "f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }
    
    [GuidAttribute("7BC53359-3083-461D-BCB7-31AA43873956")]
    [TypeLibTypeAttribute(((short)(4288)))]
    [ComImport()]
    public interface IMementoSection
    {
        [DispIdAttribute(((int)(1)))]
        DynMementoLib.IMementoItems Items
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((int)(1)))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(2)))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        DynMementoLib.IMementoItem Find([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Name);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(3)))]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string Name([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DynMementoLib.IMementoItem pIItem);
    }
    
    /// <summary>
    /// The value 0 marks a section rather than a physical unit, so a unit switch must handle 0
    /// before it treats the item's Value as a quantity.
    /// </summary>
    public enum enMementoItemUnit
    {
        
        enMementoSection = 0,
        
        enMementoItemUnitMeter = 1,
        
        enMementoItemUnitKilogram = 2,
        
        enMementoItemUnitSecond = 3,
        
        enMementoItemUnitAmpere = 4,
        
        enMementoItemUnitKelvin = 5,
        
        enMementoItemUnitMol = 6,
        
        enMementoItemUnitCandela = 7,
        
        enMementoItemUnitMeter2 = 8,
        
        enMementoItemUnitMeter3 = 9,
        
        enMementoItemUnitMeterPerSecond = 10,
        
        enMementoItemUnitMeterPerSecond2 = 11,
        
        enMementoItemUnitRadian = 12,
        
        enMementoItemUnitHertz = 13,
        
        enMementoItemUnitNewton = 14,
        
        enMementoItemUnitPascal = 15,
        
        enMementoItemUnitJoule = 16,
        
        enMementoItemUnitWatt = 17,
        
        enMementoItemUnitCoulomb = 18,
        
        enMementoItemUnitVolt = 19,
        
        enMementoItemUnitFarad = 20,
        
        enMementoItemUnitOhm = 21,
        
        enMementoItemUnitSiemens = 22,
        
        enMementoItemUnitWeber = 23,
        
        enMementoItemUnitTesla = 24,
        
        enMementoItemUnitHenry = 25,
        
        enMementoItemUnitLumen = 26,
        
        enMementoItemUnitLux = 27,
        
        enMementoItemUnitBecquerel = 28,
        
        enMementoItemUnitGray = 29,
        
        enMementoItemUnitSievert = 30,
        
        enMementoItemUnitElectronVolt = 31,
        
        enMementoItemUnitAtomicMass = 32,
        
        enMementoItemUnitScalar = 33,
        
        enMementoItemUnitDecibel = 34,
    }
}
namespace GenericLayers
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ClassInterfaceAttribute(((short)(0)))]
    [GuidAttribute("99F55AB6-5128-4A39-AC60-BB371F0D2C9E")]
    [TypeLibTypeAttribute(((short)(2)))]
    [ComImport()]
    public class ClockLayerClass : IClockLayer, ClockLayer
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(3)))]
        public virtual extern void Update();
    }
    
#if false // Left out: a repeat of GenericLayers.CoordinateMode, built from GenericLayers/GenericLayers.2.cs.
    /// <summary>
    /// The values 1 to 3 are exclusive choices, not bits, because 3 equals 1|2. The values 4, 8 and
    /// 16 are single bits. Test the mode by masking with 3 and comparing, not by a bitwise AND
    /// against Physical.
    /// </summary>
    public enum CoordinateMode
    {
        
        CoordinateMode_Device = 1,
        
        CoordinateMode_Image = 2,
        
        CoordinateMode_Physical = 3,
        
        CoordinateMode_NegativeEdges = 4,
        
        CoordinateMode_TopLeft = 8,
        
        CoordinateMode_Cartesian = 16,
    }
#endif
    
    [GuidAttribute("B83DCA40-23A1-41AF-8390-3C51F4071540")]
    [TypeLibTypeAttribute(((short)(2)))]
    [ClassInterfaceAttribute(((short)(0)))]
    [ComImport()]
    public class CursorLayerClass : ICursorLayer, CursorLayer
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(20001)))]
        public virtual extern void Bind([InAttribute()] uint index, [InAttribute()] uint mouse_mask, [InAttribute()] uint modifier_mask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(20002)))]
        public virtual extern void Unbind([InAttribute()] uint index);
    }
    
    /// <summary>
    /// This value is the binding index used with Bind and Unbind on CursorLayerClass.
    /// </summary>
    public enum CursorLayer_MouseBinding
    {
        
        CursorLayer_SetCursor = 0,
    }
    
    public enum CursorStyle
    {
        
        CURSORSTYLE_DEFAULT = 0,
        
        CURSORSTYLE_SINGLECROSSHAIR = 1,
        
        CURSORSTYLE_SHADOWEDCROSSHAIR = 2,
        
        CURSORSTYLE_SINGLECROSSHAIRONLY = 3,
        
        CURSORSTYLE_SHADOWEDCROSSHAIRONLY = 4,
    }
}
