/*
 * Declares the managed view of a COM databar configurator and a companion user memento object, so
 * .NET code can call into both and receive their change notifications. Members of
 * ConfiguratorClass and UserMementoClass have no managed body: the runtime forwards each extern
 * call to the COM object, by vtable slot for the dual interfaces and by DispId for the
 * dispatch-only event interfaces. Pane methods address panes by an integer position, and the item,
 * icon and bitmap getters return through out parameters the same values their setters take. The
 * enums supply the integer codes that cross the COM boundary for colors, formats, pane kinds and
 * event ids.
 */
namespace DatabarConfigLib {
    using System.ComponentModel;
    using System.Configuration.Assemblies;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization.Formatters;
    using System.Security;
    using System;
    
    
    /// <summary>
    /// Carries the same GUID as IConfigurator, so both names refer to one COM interface; inheriting
    /// IConfiguratorEvents_Event as well lets a single reference both call the configurator and
    /// attach handlers for its change event.
    /// </summary>
    [ComImportAttribute()]
    [CoClassAttribute(typeof(ConfiguratorClass))]
    [GuidAttribute("6D68EE6B-ED90-4153-A0E4-8D2F413C80C7")]
    public interface Configurator : IConfigurator, IConfiguratorEvents_Event {
    }
    
    /// <summary>
    /// Same arrangement as Configurator: it reuses the GUID of IUserMemento and adds the event
    /// interface, so one reference covers both calls and event subscription.
    /// </summary>
    [ComImportAttribute()]
    [CoClassAttribute(typeof(UserMementoClass))]
    [GuidAttribute("19DD841C-4A7B-4AD1-A1C8-9C54DC0BD192")]
    public interface UserMemento : IUserMemento, IUserMementoEvents_Event {
    }
    
    /// <summary>
    /// Outgoing interface that the COM object calls back on; because it is dispatch-only, a
    /// callback is matched by DispId rather than by vtable position. The flag value 4096 is
    /// TypeLibTypeFlags.FDispatchable.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("8D51FFCA-1900-425B-B0CF-72D61A03106D")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(((System.Int16)(4096)))]
    public interface IConfiguratorEvents {
        /// <summary>
        /// DispId 1 is the id the object raises, and
        /// enConfiguratorEvents.event_OnConfigurationChanged carries the same value.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnConfigurationChanged();
    }
    
    /// <summary>
    /// The handler takes no arguments, so a subscriber learns only that a change happened and has
    /// to read the new state back through the configurator's own methods. ComVisible(false) keeps
    /// the delegate out of what COM sees.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IConfiguratorEvents_OnConfigurationChangedEventHandler();
    
    /// <summary>
    /// No InterfaceTypeAttribute is given, so the interface defaults to dual and calls go through
    /// vtable slots in the order members are declared here; inserting, removing or reordering a
    /// member shifts every later slot and sends calls to the wrong native method. The value 4160 is
    /// FDual plus FDispatchable (64 + 4096).
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("6D68EE6B-ED90-4153-A0E4-8D2F413C80C7")]
    [TypeLibTypeAttribute(((System.Int16)(4160)))]
    public interface IConfigurator {
        /// <summary>
        /// The configuration comes back as a single BSTR that the marshaler copies into a managed
        /// string and then frees.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ExportConfig();
        
        /// <summary>
        /// Takes the configuration as one input-only BSTR, the same type that ExportConfig returns.
        /// </summary>
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ImportConfig([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Config);
        
        /// <summary>
        /// The argument is marshaled as IDispatch, so the object passed in must be reachable
        /// through an IDispatch interface.
        /// </summary>
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ReconfigureDatabarControl([InAttribute()] [MarshalAs(UnmanagedType.IDispatch)] object Databar);
        
        /// <summary>
        /// SpecialName and the DispId 8 shared with set_ForeColor make these two the get and put
        /// accessors of one ForeColor property indexed by enDatabarColorType; the uint carries an
        /// OLE_COLOR value.
        /// </summary>
        [DispIdAttribute(8)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_ForeColor([InAttribute()] enDatabarColorType Type);
        
        /// <summary>
        /// Writes the color for the one slot that Type selects, leaving the other slots untouched
        /// by this call.
        /// </summary>
        [DispIdAttribute(8)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_ForeColor(
                        [InAttribute()] enDatabarColorType Type, 
                        [InAttribute()] [ComAliasName("stdole.OLE_COLOR")] uint Color);
        
        /// <summary>
        /// Reports the kind of pane at Pos as an enDatabarPaneType, which tells a caller which of
        /// the Get...PaneConfig methods fits that pane.
        /// </summary>
        [DispIdAttribute(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        enDatabarPaneType GetPaneType([InAttribute()] int Pos);
        
        /// <summary>
        /// Item, icon and bitmap adds return an int, while the label and micron-bar adds return
        /// nothing.
        /// </summary>
        [DispIdAttribute(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int AddItemPane();
        
        [DispIdAttribute(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int AddIconPane();
        
        /// <summary>
        /// Label and micron-bar panes are added and removed without a position, through their own
        /// remove methods, unlike the panes that RemovePane addresses by Pos.
        /// </summary>
        [DispIdAttribute(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddLabelPane();
        
        [DispIdAttribute(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddMicronBarPane();
        
        /// <summary>
        /// Pos is the same position index that GetPaneType and the Set/Get config methods use.
        /// </summary>
        [DispIdAttribute(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemovePane([InAttribute()] int Pos);
        
        [DispIdAttribute(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoveLabelPane();
        
        [DispIdAttribute(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoveMicronBarPane();
        
        [DispIdAttribute(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoveAllPanes();
        
        /// <summary>
        /// All three arguments are plain int positions passed by value and nothing is returned, so
        /// the resulting order has to be read back with GetPaneType.
        /// </summary>
        [DispIdAttribute(20)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void MovePanes(
                        [InAttribute()] int PosFrom, 
                        [InAttribute()] int PosTo, 
                        [InAttribute()] int PosTarget);
        
        /// <summary>
        /// Parameter order Pos, Item, Label, Unit, Scale, Offset, Format, Precision, WithNext is
        /// fixed by the native signature; Scale and Offset are adjacent doubles, so swapping them
        /// still compiles but sends the wrong values. WithNext is a bool, which COM interop
        /// marshals as VARIANT_BOOL by default.
        /// </summary>
        [DispIdAttribute(21)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetItemPaneConfig(
                        [InAttribute()] int Pos, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Item, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Label, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Unit, 
                        [InAttribute()] double Scale, 
                        [InAttribute()] double Offset, 
                        [InAttribute()] enDatabarFormatType Format, 
                        [InAttribute()] int Precision, 
                        [InAttribute()] bool WithNext);
        
        /// <summary>
        /// Reads back, in the same order, the values that SetItemPaneConfig takes; the three
        /// strings arrive as BSTRs that the marshaler copies into managed strings.
        /// </summary>
        [DispIdAttribute(22)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetItemPaneConfig(
                        [InAttribute()] int Pos, 
                        [MarshalAs(UnmanagedType.BStr)] out string Item, 
                        [MarshalAs(UnmanagedType.BStr)] out string Label, 
                        [MarshalAs(UnmanagedType.BStr)] out string Unit, 
                        out double Scale, 
                        out double Offset, 
                        out enDatabarFormatType Format, 
                        out int Precision, 
                        out bool WithNext);
        
        /// <summary>
        /// An icon pane is set by a file name plus an int Index, and GetIconPaneConfig returns the
        /// same pair.
        /// </summary>
        [DispIdAttribute(23)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetIconPaneConfig(
                        [InAttribute()] int Pos, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string File, 
                        [InAttribute()] int Index);
        
        [DispIdAttribute(24)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetIconPaneConfig(
                        [InAttribute()] int Pos, 
                        [MarshalAs(UnmanagedType.BStr)] out string File, 
                        out int Index);
        
        /// <summary>
        /// Its slot follows GetIconPaneConfig, so it must keep this place in the declaration order
        /// even though it sits apart from the other Add methods.
        /// </summary>
        [DispIdAttribute(25)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int AddBitmapPane();
        
        /// <summary>
        /// A bitmap pane is configured by a file name alone, with no index, unlike an icon pane.
        /// </summary>
        [DispIdAttribute(26)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetBitmapPaneConfig(
                        [InAttribute()] int Pos, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string File);
        
        [DispIdAttribute(27)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetBitmapPaneConfig(
                        [InAttribute()] int Pos, [MarshalAs(UnmanagedType.BStr)] out string File);
        
        /// <summary>
        /// Attaches an int command to the pane at Pos; no matching getter is declared, so the value
        /// cannot be read back through this interface.
        /// </summary>
        [DispIdAttribute(28)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetPaneCommand([InAttribute()] int Pos, [InAttribute()] int command);
    }
    
    /// <summary>
    /// Dual interface with the same flags as IConfigurator (4160), holding a single member.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("B3D959BB-ED51-491A-92E8-9DBA4811AE0E")]
    [TypeLibTypeAttribute(((System.Int16)(4160)))]
    public interface IUserMemento {
        /// <summary>
        /// SpecialName and the get_ prefix make this the accessor of an indexed, read-only ItemName
        /// property at DispId 3; no setter is declared.
        /// </summary>
        [DispIdAttribute(3)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ItemName([InAttribute()] int Index);
    }
    
    /// <summary>
    /// Dispatch-only source interface for the memento's change callback, which is matched by DispId
    /// just as in IConfiguratorEvents.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("5A835232-45FA-4B66-854C-725DD91A1F15")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(((System.Int16)(4096)))]
    public interface IUserMementoEvents {
        /// <summary>
        /// DispId 1 equals enUserMementoEvents.event_OnUserMementoChanged.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnUserMementoChanged();
    }
    
    /// <summary>
    /// The handler is parameterless, so subscribers get no data with the notification and have to
    /// read the memento again.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IUserMementoEvents_OnUserMementoChangedEventHandler();
    
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("2DE6D67D-9194-4AAE-8FEE-101C4EE0327E")]
    [ComSourceInterfacesAttribute("DatabarConfigLib.IConfiguratorEvents\0")]
    [TypeLibTypeAttribute(((System.Int16)(2)))]
    public partial class ConfiguratorClass : IConfigurator, Configurator, IConfiguratorEvents_Event {
        /// <summary>
        /// Each member repeats the DispId and marshaling of its IConfigurator counterpart one for
        /// one, so a signature change has to be made in both places or the class and the interface
        /// disagree.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ExportConfig();
        
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ImportConfig([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Config);
        
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ReconfigureDatabarControl([InAttribute()] [MarshalAs(UnmanagedType.IDispatch)] object Databar);
        
        [DispIdAttribute(8)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_ForeColor([InAttribute()] enDatabarColorType Type);
        
        /// <summary>
        /// Shares DispId 8 with get_ForeColor above, which pairs them as the put and get accessors
        /// of one indexed property.
        /// </summary>
        [DispIdAttribute(8)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_ForeColor(
                        [InAttribute()] enDatabarColorType Type, 
                        [InAttribute()] [ComAliasName("stdole.OLE_COLOR")] uint Color);
        
        [DispIdAttribute(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern enDatabarPaneType GetPaneType([InAttribute()] int Pos);
        
        [DispIdAttribute(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int AddItemPane();
        
        [DispIdAttribute(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int AddIconPane();
        
        [DispIdAttribute(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddLabelPane();
        
        [DispIdAttribute(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddMicronBarPane();
        
        [DispIdAttribute(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemovePane([InAttribute()] int Pos);
        
        [DispIdAttribute(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveLabelPane();
        
        [DispIdAttribute(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveMicronBarPane();
        
        [DispIdAttribute(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllPanes();
        
        [DispIdAttribute(20)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void MovePanes(
                        [InAttribute()] int PosFrom, [InAttribute()] int PosTo, [InAttribute()] int PosTarget);
        
        /// <summary>
        /// The long parameter list must stay identical to IConfigurator.SetItemPaneConfig,
        /// including the order of the two adjacent doubles.
        /// </summary>
        [DispIdAttribute(21)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetItemPaneConfig(
                        [InAttribute()] int Pos, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Item, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Label, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Unit, 
                        [InAttribute()] double Scale, 
                        [InAttribute()] double Offset, 
                        [InAttribute()] enDatabarFormatType Format, 
                        [InAttribute()] int Precision, 
                        [InAttribute()] bool WithNext);
        
        [DispIdAttribute(22)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetItemPaneConfig(
                        [InAttribute()] int Pos, 
                        [MarshalAs(UnmanagedType.BStr)] out string Item, 
                        [MarshalAs(UnmanagedType.BStr)] out string Label, 
                        [MarshalAs(UnmanagedType.BStr)] out string Unit, 
                        out double Scale, 
                        out double Offset, 
                        out enDatabarFormatType Format, 
                        out int Precision, 
                        out bool WithNext);
        
        [DispIdAttribute(23)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetIconPaneConfig(
                        [InAttribute()] int Pos, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string File, [InAttribute()] int Index);
        
        [DispIdAttribute(24)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetIconPaneConfig(
                        [InAttribute()] int Pos, [MarshalAs(UnmanagedType.BStr)] out string File, out int Index);
        
        /// <summary>
        /// Declared in the same relative place as in IConfigurator, after GetIconPaneConfig.
        /// </summary>
        [DispIdAttribute(25)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int AddBitmapPane();
        
        [DispIdAttribute(26)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetBitmapPaneConfig([InAttribute()] int Pos, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string File);
        
        [DispIdAttribute(27)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetBitmapPaneConfig([InAttribute()] int Pos, [MarshalAs(UnmanagedType.BStr)] out string File);
        
        [DispIdAttribute(28)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetPaneCommand([InAttribute()] int Pos, [InAttribute()] int command);
    }
    
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("DC0BA20B-C872-4A24-88DE-7755C3A77370")]
    [ComSourceInterfacesAttribute("DatabarConfigLib.IUserMementoEvents\0")]
    [TypeLibTypeAttribute(((System.Int16)(2)))]
    public partial class UserMementoClass : IUserMemento, UserMemento, IUserMementoEvents_Event {
        /// <summary>
        /// The only member of the memento class; the runtime forwards it to the COM object in the
        /// same way as the configurator's members.
        /// </summary>
        [DispIdAttribute(3)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ItemName([InAttribute()] int Index);
    }
    
    /// <summary>
    /// Event ids for the configurator's source interface; the single value 1 is the DispId of
    /// OnConfigurationChanged.
    /// </summary>
    public enum enConfiguratorEvents {
        
        event_OnConfigurationChanged = 1,
    }
    
    /// <summary>
    /// Holds the single event id 1, which matches the DispId of OnUserMementoChanged.
    /// </summary>
    public enum enUserMementoEvents {
        
        event_OnUserMementoChanged = 1,
    }
    
    /// <summary>
    /// Eight color slots laid out in pairs per state: the even value is the active view and the
    /// next odd value is the inactive view, so value = 2 × state + (inactive ? 1 : 0). Acquiring is
    /// state 2, which gives 4 for active and 5 for inactive.
    /// </summary>
    public enum enDatabarColorType {
        
        enDatabarColorActiveViewUnavailable = 0,
        
        enDatabarColorInactiveViewUnavailable = 1,
        
        enDatabarColorActiveViewIdle = 2,
        
        enDatabarColorInactiveViewIdle = 3,
        
        enDatabarColorActiveViewAcquiring = 4,
        
        enDatabarColorInactiveViewAcquiring = 5,
        
        enDatabarColorActiveViewStopping = 6,
        
        enDatabarColorInactiveViewStopping = 7,
        
        /// <summary>
        /// Equals the number of color slots above it and so serves as a loop bound over them.
        /// </summary>
        enDatabarColorCount = 8,
    }
    
    /// <summary>
    /// Codes passed as the Format argument of SetItemPaneConfig and returned by GetItemPaneConfig;
    /// the values run from 0 to 12 without gaps and travel as 32-bit integers, so renumbering an
    /// entry changes what the COM object receives.
    /// </summary>
    public enum enDatabarFormatType {
        
        enDatabarFormatPlain = 0,
        
        enDatabarFormatExponentialValue = 1,
        
        enDatabarFormatExponentialUnit = 2,
        
        enDatabarFormatMagnification = 3,
        
        enDatabarFormatDate = 4,
        
        enDatabarFormatTime = 5,
        
        enDatabarFormatScientific = 6,
        
        enDatabarFormatExponentialValueFixed = 7,
        
        enDatabarFormatExponentialUnitFixed = 8,
        
        enDatabarFormatAdaptiveTime = 9,
        
        enDatabarFormatSignificantDigits = 10,

        enDatabarFormatLandingEnergy = 11,

        enDatabarFormatHFW = 12,
    }
    
    /// <summary>
    /// Values that GetPaneType returns; each one names the kind of pane at a position, matching the
    /// Item, Icon, MicronBar, Label and Bitmap add methods.
    /// </summary>
    public enum enDatabarPaneType {
        
        enDatabarPaneItem = 0,
        
        enDatabarPaneIcon = 1,
        
        enDatabarPaneMicronBar = 2,
        
        enDatabarPaneLabel = 3,
        
        enDatabarPaneBitmap = 4,
    }
}
