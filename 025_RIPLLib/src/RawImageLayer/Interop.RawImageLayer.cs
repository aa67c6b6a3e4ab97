/*
 * Describes, for .NET callers, a native COM library that shows raw images as display layers and
 * exports layers back to images. The two enums fix the integer codes that cross the boundary for
 * the blit method and the interpolation filter. The interfaces cover three things: connecting an
 * IRawImage source to a layer, adjusting the layer's view and rendering options, and exporting
 * from a LayerMgr to an image. Every member is extern with InternalCall, so the runtime forwards
 * each call to the native object by vtable slot or dispatch ID, and both must match the type
 * library exactly. Connect is paired with Disconnect, and whether other calls need a connection
 * first is up to the native object.
 */
namespace RawImageLayer {
    /// <summary>
    /// The integer values, not the names, cross to the native layer, so renumbering these members
    /// would change what the native side receives.
    /// </summary>
    public enum BlitAPI {
        
        /// <summary>
        /// Because this member is 0, default(BlitAPI), and therefore any unset BlitAPI field, means
        /// api_DrawDibDraw.
        /// </summary>
        api_DrawDibDraw = 0,
        
        /// <summary>
        /// Any other integer cast to BlitAPI still marshals as is, and how it is handled is up to
        /// the native side.
        /// </summary>
        api_StretchDIBits = 1,
    }
    
    /// <summary>
    /// InterfaceIsIUnknown gives this interface no IDispatch, so late-bound callers cannot reach
    /// it. Connect and Disconnect occupy the vtable slots right after the three IUnknown methods,
    /// so their order must not change. TypeLibType 256 is the FOleAutomation flag.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("4D001C64-C3AD-4A40-A7C5-68A30E0089E1")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRawImageConnector {
        
        /// <summary>
        /// pISource is In only, so the layer receives a reference to the caller's image and nothing
        /// comes back through it. Channel has no attributes and is passed by value as a 32-bit
        /// integer, and its default of 0 applies only to C# callers that omit it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Connect([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::RawImageLib.IRawImage pISource, int Channel = 0);
        
        /// <summary>
        /// With no MarshalAs, the runtime marshals this bool as a COM VARIANT_BOOL, so the native
        /// signature must use that type. The default of true applies only when a C# caller omits
        /// the argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Disconnect([global::System.Runtime.InteropServices.InAttribute()] bool redraw = true);
    }
    
    /// <summary>
    /// TypeLibType 4160 combines FDual and FDispatchable, so Export can be reached through the
    /// vtable or through IDispatch by its DispId.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [global::System.Runtime.InteropServices.GuidAttribute("874B3C0E-6717-4F68-B68B-0DBA8D1AD114")]
    public interface IRawImageExport {
        
        /// <summary>
        /// Export takes a LayerMgr and returns an IRawImage. bits defaults to 24 and width and
        /// height to 0 only for C# callers that omit them, and what a size of 0 produces is decided
        /// natively. The DispId must be copied exactly from the type library.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        global::RawImageLib.IRawImage Export([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::DisplayClient.LayerMgr pIManager, [global::System.Runtime.InteropServices.InAttribute()] int bits = 24, [global::System.Runtime.InteropServices.InAttribute()] int width = 0, [global::System.Runtime.InteropServices.InAttribute()] int height = 0);
    }
    
    /// <summary>
    /// This interface has the same parameters as IRawImageExport but returns IRawImage2, and it
    /// reuses the same DispId, which is allowed because each interface has its own dispatch table.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [global::System.Runtime.InteropServices.GuidAttribute("3630B66B-401A-43B5-BDBD-F57C0B0873F6")]
    public interface IRawImageExport2 {
        
        /// <summary>
        /// Because C# cannot overload on return type alone, a class implementing both export
        /// interfaces has to bind one of the two Export methods explicitly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        global::RawImageLib.IRawImage2 Export([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::DisplayClient.LayerMgr pIManager, [global::System.Runtime.InteropServices.InAttribute()] int bits = 24, [global::System.Runtime.InteropServices.InAttribute()] int width = 0, [global::System.Runtime.InteropServices.InAttribute()] int height = 0);
    }
    
    /// <summary>
    /// The runtime builds this interface's vtable from the members declared here, in this order,
    /// after the IDispatch slots, not from IOutputLayer's members. Reordering or inserting members
    /// would therefore shift every later slot.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("7E300DD0-B5D9-4E81-ACB8-14DD7287B9FD")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IRawImageLayer : global::DisplayClient.IOutputLayer {
        
        /// <summary>
        /// Name and Hidden use dispatch IDs 10001 and 10002, apart from the 4 to 22 run below. Each
        /// accessor repeats its property's ID because a get and a put share one dispatch ID and
        /// differ only in invoke kind.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10001)]
        string Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(10001)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(10001)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Hidden marshals as a VARIANT_BOOL, and the setter's In attribute means nothing is copied
        /// back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10002)]
        bool Hidden {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(10002)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(10002)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// This is the same call shape as IRawImageConnector.Connect, but it is also reachable by
        /// IDispatch as DispId 4.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void Connect([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::RawImageLib.IRawImage pISource, int Channel = 0);
        
        /// <summary>
        /// DispId 5 pairs Disconnect with Connect, and redraw defaults to true only for C# callers
        /// that omit it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void Disconnect([global::System.Runtime.InteropServices.InAttribute()] bool redraw = true);
        
        /// <summary>
        /// Distance and the angle properties after it are plain doubles. No range or normalisation
        /// is applied on this side, so any value, including NaN, reaches the native object
        /// unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        double Distance {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(6)]
            set;
        }
        
        /// <summary>
        /// RotX has a get and a put that share DispId 7.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        double RotX {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(7)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(7)]
            set;
        }
        
        /// <summary>
        /// RotY has a get and a put that share DispId 8.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        double RotY {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(8)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(8)]
            set;
        }
        
        /// <summary>
        /// Yaw is passed through unchanged, like the other angle properties.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        double Yaw {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(9)]
            set;
        }
        
        /// <summary>
        /// Pitch is passed through unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        double Pitch {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(10)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(10)]
            set;
        }
        
        /// <summary>
        /// Roll is passed through unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        double Roll {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(11)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(11)]
            set;
        }
        
        /// <summary>
        /// MagFilter marshals as the enum's underlying 32-bit integer. A value such as 4, which has
        /// no name in InterpolationMethod, still passes through if cast in.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        global::RawImageLayer.InterpolationMethod MagFilter {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            set;
        }
        
        /// <summary>
        /// MinFilter uses the same enum as MagFilter, but the two are independent properties, each
        /// with its own dispatch ID.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        global::RawImageLayer.InterpolationMethod MinFilter {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(13)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(13)]
            set;
        }
        
        /// <summary>
        /// MipMapLevels is a plain int with no range check on this side, so zero or negative values
        /// reach the native object as given.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        int MipMapLevels {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(14)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(14)]
            set;
        }
        
        /// <summary>
        /// Po2Only is a bool marshalled as a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        bool Po2Only {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(15)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(15)]
            set;
        }
        
        /// <summary>
        /// BlitMethod exchanges a BlitAPI code, and a layer given default(BlitAPI) receives 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        global::RawImageLayer.BlitAPI BlitMethod {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(16)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(16)]
            set;
        }
        
        /// <summary>
        /// ForcedRedrawing is a bool marshalled as a VARIANT_BOOL, with get and put on DispId 17.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        bool ForcedRedrawing {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(17)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(17)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        global::RawImageLayer.UpdateTrackingStyle UpdateTracking {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(18)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(18)]
            set;
        }
        
        /// <summary>
        /// ComAliasName only records that the type library types this as stdole.OLE_COLOR. On the
        /// managed side it is a plain uint, so the runtime does no colour conversion.
        /// ColorTranslator.ToOle returns an int, so its result needs an unchecked cast to uint
        /// before being assigned here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint TrackerColor1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [global::System.Runtime.InteropServices.DispIdAttribute(19)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(19)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// TrackerColor2 follows the same raw OLE_COLOR contract as TrackerColor1.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint TrackerColor2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [global::System.Runtime.InteropServices.DispIdAttribute(20)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(20)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// EyeX is a plain double with no check on this side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        double EyeX {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(21)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(21)]
            set;
        }
        
        /// <summary>
        /// EyeY is a plain double that pairs with EyeX.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        double EyeY {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(22)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(22)]
            set;
        }
        
        /// <summary>
        /// The dispatch IDs from here on are not part of the 1 to 22 sequence and must be copied
        /// exactly from the type library.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610874920)]
        int MaxTextureSize {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610874920)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610874920)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// PhysicalPixelSize is a double with no check on this side, so zero or negative values
        /// pass through unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610874922)]
        double PhysicalPixelSize {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610874922)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610874922)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// ShowPixelText is a bool marshalled as a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610874924)]
        bool ShowPixelText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610874924)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610874924)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    /// <summary>
    /// IRawImageLayer2 is a separate interface, not an extension of IRawImageLayer. Its vtable
    /// after the IDispatch slots holds exactly Connect, Disconnect and ResetLUT, in that order.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("7B919CBE-8BE7-4BEE-80F6-DD1B8F7F4AF3")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IRawImageLayer2 : global::DisplayClient.IOutputLayer {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void Connect([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::RawImageLib.IRawImage pISource, int Channel = 0);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void Disconnect([global::System.Runtime.InteropServices.InAttribute()] bool redraw = true);
        
        /// <summary>
        /// ResetLUT takes no arguments and returns nothing. It shares its DispId with
        /// MaxTextureSize in IRawImageLayer, which works only because each interface has its own
        /// dispatch table.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610874920)]
        void ResetLUT();
    }
    
    /// <summary>
    /// The numbering jumps from 3 to 6, so the values cannot be treated as a contiguous range, for
    /// example to loop over them or to size an array by the highest value.
    /// </summary>
    public enum InterpolationMethod {
        
        /// <summary>
        /// Because this member is 0, default(InterpolationMethod) is None.
        /// </summary>
        None = 0,
        
        PointSample = 1,
        
        Linear = 2,
        
        Anisotropic = 3,
        
        /// <summary>
        /// The values 4 and 5 have no name, so the native side may receive them only if a caller
        /// casts an integer.
        /// </summary>
        PyramidalQuad = 6,
        
        GaussianQuad = 7,
    }
    
    /// <summary>
    /// new RawImageExportClass() creates the native exporter through this CLSID. TypeLibType 2 is
    /// the FCanCreate flag, and ClassInterfaceType.None means no class interface is generated.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("37F896A7-4144-476B-B4C1-90264C12C92B")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class RawImageExportClass : IRawImageExport2, RawImageExport, IRawImageExport {
        
        /// <summary>
        /// The public Export serves IRawImageExport2, so code holding the class directly gets an
        /// IRawImage2 back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        public virtual extern global::RawImageLib.IRawImage2 Export([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::DisplayClient.LayerMgr pIManager, [global::System.Runtime.InteropServices.InAttribute()] int bits = 24, [global::System.Runtime.InteropServices.InAttribute()] int width = 0, [global::System.Runtime.InteropServices.InAttribute()] int height = 0);
        
        /// <summary>
        /// The IRawImage-returning Export has the same parameters as the public one, so it must be
        /// an explicit implementation, reachable only through an IRawImageExport reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::RawImageLib.IRawImage IRawImageExport.Export([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::DisplayClient.LayerMgr pIManager, [global::System.Runtime.InteropServices.InAttribute()] int bits = 24, [global::System.Runtime.InteropServices.InAttribute()] int width = 0, [global::System.Runtime.InteropServices.InAttribute()] int height = 0);
    }
}
