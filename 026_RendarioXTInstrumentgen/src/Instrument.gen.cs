/*
 * Declares .NET wrappers for COM coclasses of an instrument library, along with the structs and
 * enums passed to them. Each class is marked ComImport and generates no class interface. Creating
 * or casting one therefore yields a runtime proxy, and each extern InternalCall member is
 * forwarded to the COM object's implementation of the matching interface method. Data crosses the
 * boundary as BSTR strings, VARIANT-wrapped arrays, byte arrays, out parameters and
 * sequential-layout structs. Events come from the source interface named in ComSourceInterfaces
 * and surface through the paired _Event interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    [Guid("A2BC598F-71DD-4EDD-AE34-CDA7852A5A54")]
    [ClassInterface((short)0)]
    [ComImport()]
    public class PatternListsClass : IPatternLists, PatternLists, System.Collections.IEnumerable
    {
        /// <summary>
        /// The custom marshaler wraps the COM IEnumVARIANT returned for DISPID_NEWENUM (-4) in a
        /// managed IEnumerator, so foreach over this collection walks the native enumerator item by
        /// item.
        /// </summary>
        [return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual System.Collections.IEnumerator GetEnumerator();
    }
    [Guid("535BD6AB-B36E-4D9B-9199-75D460D57AC8")]
    [ComSourceInterfaces(typeof(IPatternPointsEvents))]
    [ClassInterface((short)0)]
    [ComImport()]
    public partial class PatternPointsClass : IPatternPoints, PatternPoints, IPatternPointsEvents_Event
    {
        /// <summary>
        /// Appends one point given by two doubles passed as 8-byte reals; any identifier the native
        /// side assigns to it is not returned here.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Add([In()] [MarshalAs(UnmanagedType.R8)] double PositionX, [In()] [MarshalAs(UnmanagedType.R8)] double PositionY);
        
        /// <summary>
        /// Removes by ID, not by list position, so callers must hold the ID the native collection
        /// uses.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Remove([In()] [MarshalAs(UnmanagedType.I4)] int ID);
        
        /// <summary>
        /// The getter and setter below share dispatch id 5 because they are the two accessors of
        /// one indexed property keyed by point ID; late-bound callers see a single PositionY
        /// property.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual double get_PositionY([In()] [MarshalAs(UnmanagedType.I4)] int ID);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_PositionY([In()] [MarshalAs(UnmanagedType.I4)] int ID, [In()] [MarshalAs(UnmanagedType.R8)] double PositionY);
        
        /// <summary>
        /// Both bounds come back through out parameters, so the caller gets the minimum and maximum
        /// allowed X in one round trip.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void PositionXLimits(out double minimum, out double maximum);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void PositionYLimits(out double minimum, out double maximum);
        
        /// <summary>
        /// Each argument is marshalled as a VARIANT, so a managed array such as double[] travels as
        /// a SAFEARRAY inside it; the two arrays are paired element by element on the native side
        /// by position.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AddPoints([In()] [MarshalAs(UnmanagedType.Struct)] object SafeArrayOfPositionX, [In()] [MarshalAs(UnmanagedType.Struct)] object SafeArrayOfPositionY);
        
        /// <summary>
        /// Same VARIANT-wrapped array pair as AddPoints, but applied to points that already exist
        /// rather than appending new ones.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AlterPoints([In()] [MarshalAs(UnmanagedType.Struct)] object SafeArrayOfPositionX, [In()] [MarshalAs(UnmanagedType.Struct)] object SafeArrayOfPositionY);
    }
    [Guid("B0E758F0-F51F-4AA9-9C73-129394455E01")]
    [ComSourceInterfaces(typeof(IPatternPolyLineEvents))]
    [ClassInterface((short)0)]
    [ComImport()]
    public partial class PatternPolyLineClass : IPatternPolyLine, PatternPolyLine, IPatternPolyLineEvents_Event, IPatternShape, Rendario.XT.Common.gen.IXMLPersist
    {
        /// <summary>
        /// Returns the copy through the IPatternShape interface pointer, so the caller gets the
        /// shared shape interface and must cast to reach polyline members.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual IPatternShape Clone();
        
        /// <summary>
        /// The explicit IPatternShape implementation is also extern, so a call made through the
        /// interface reaches the COM object directly; its signature must stay identical to the
        /// public Clone or the interface map breaks.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IPatternShape IPatternShape.Clone();
        
        /// <summary>
        /// Takes the XML as a BSTR and replaces the object's state with what it describes; Save
        /// below produces the matching text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In()] [MarshalAs(UnmanagedType.BStr)] string xmlString);
        
        /// <summary>
        /// The XML is handed back through an out BSTR rather than a return value, so callers must
        /// declare a string variable to receive it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([MarshalAs(UnmanagedType.BStr)] out string xmlString);
    }
    [Guid("8D409946-E2BB-44E9-BA41-BB0EFCB9CA64")]
    [ComSourceInterfaces(typeof(IPatternPolygonEvents))]
    [ClassInterface((short)0)]
    [ComImport()]
    public partial class PatternPolygonClass : IPatternPolygon, PatternPolygon, IPatternPolygonEvents_Event, IPatternShape, Rendario.XT.Common.gen.IXMLPersist
    {
        /// <summary>
        /// Same clone contract as the polyline: the copy is typed as IPatternShape.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual IPatternShape Clone();
        
        /// <summary>
        /// Explicit interface mapping so that IPatternShape.Clone calls on this wrapper also
        /// forward to the native object.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IPatternShape IPatternShape.Clone();
        
        /// <summary>
        /// XML load for polygons follows the same BSTR contract as the other IXMLPersist shapes in
        /// this file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In()] [MarshalAs(UnmanagedType.BStr)] string xmlString);
        
        /// <summary>
        /// Out BSTR carrying the polygon serialized as XML.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([MarshalAs(UnmanagedType.BStr)] out string xmlString);
    }
    [Guid("C6DA6174-98BA-4B8F-A241-8045B89DF268")]
    [ComSourceInterfaces(typeof(IPatternShapeEvents))]
    [ClassInterface((short)0)]
    [ComImport()]
    public partial class PatternRectangleBaseClass : IPatternRectangleBase, PatternRectangleBase, IPatternShapeEvents_Event
    {
        /// <summary>
        /// Base rectangle wrapper exposing only Clone; the returned copy is again typed as
        /// IPatternShape.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual IPatternShape Clone();
    }
    [Guid("0567B1F7-2F20-437A-9A70-DBF98C4CE2EE")]
    [ComSourceInterfaces(typeof(IPatternRectangleEvents))]
    [ClassInterface((short)0)]
    [ComImport()]
    public partial class PatternRectangleClass : IPatternRectangle, PatternRectangle, IPatternRectangleEvents_Event, IPatternShape, IPatternRectangleBase, Rendario.XT.Common.gen.IXMLPersist
    {
        /// <summary>
        /// PatternRectangleClass implements both IPatternShape and IPatternRectangleBase, so Clone
        /// appears once publicly and once per interface below.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual IPatternShape Clone();
        
        /// <summary>
        /// Routes IPatternShape.Clone to the native object.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IPatternShape IPatternShape.Clone();
        
        /// <summary>
        /// Routes IPatternRectangleBase.Clone separately; without this mapping the class could not
        /// satisfy both interfaces that declare Clone.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IPatternShape IPatternRectangleBase.Clone();
        
        /// <summary>
        /// XML load for rectangles, BSTR in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In()] [MarshalAs(UnmanagedType.BStr)] string xmlString);
        
        /// <summary>
        /// XML save for rectangles, BSTR out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([MarshalAs(UnmanagedType.BStr)] out string xmlString);
    }
    [Guid("B4732ED1-0A91-462E-9832-579F9F728186")]
    [ComSourceInterfaces(typeof(IPatternRegularCrossSectionEvents))]
    [ClassInterface((short)0)]
    [ComImport()]
    public partial class PatternRegularCrossSectionClass : IPatternRegularCrossSection, PatternRegularCrossSection, IPatternRegularCrossSectionEvents_Event, IPatternShape, IPatternRectangleBase, Rendario.XT.Common.gen.IXMLPersist
    {
        /// <summary>
        /// The cross-section shape also derives from the rectangle base, so it carries the same
        /// three Clone entry points as PatternRectangleClass.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual IPatternShape Clone();
        
        /// <summary>
        /// IPatternShape view of Clone.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IPatternShape IPatternShape.Clone();
        
        /// <summary>
        /// IPatternRectangleBase view of Clone.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IPatternShape IPatternRectangleBase.Clone();
        
        /// <summary>
        /// XML load for the cross-section shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In()] [MarshalAs(UnmanagedType.BStr)] string xmlString);
        
        /// <summary>
        /// XML save for the cross-section shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([MarshalAs(UnmanagedType.BStr)] out string xmlString);
    }
    [Guid("CCCDE144-4A76-4EFA-8ABE-4B53D13C38F8")]
    [ComSourceInterfaces(typeof(IPatternShapeEvents))]
    [ClassInterface((short)0)]
    [ComImport()]
    public partial class PatternShapeClass : IPatternShape, PatternShape, IPatternShapeEvents_Event
    {
        /// <summary>
        /// Generic shape wrapper; Clone is its only member declared here.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual IPatternShape Clone();
    }
    [Guid("8BC04DD0-0C23-43FE-A8F0-3D1CE5634B2B")]
    [ComSourceInterfaces(typeof(IPatternStreamFileEvents))]
    [ClassInterface((short)0)]
    [ComImport()]
    public partial class PatternStreamFileClass : IPatternStreamFile, PatternStreamFile, IPatternStreamFileEvents_Event, IPatternShape, Rendario.XT.Common.gen.IXMLPersist
    {
        /// <summary>
        /// Stream-file shape clone, typed as IPatternShape like every Clone in this file.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual IPatternShape Clone();
        
        /// <summary>
        /// Explicit IPatternShape mapping for Clone.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IPatternShape IPatternShape.Clone();
        
        /// <summary>
        /// XML load for the stream-file shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In()] [MarshalAs(UnmanagedType.BStr)] string xmlString);
        
        /// <summary>
        /// XML save for the stream-file shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([MarshalAs(UnmanagedType.BStr)] out string xmlString);
    }
    /// <summary>
    /// With Pack=2 the fields sit at offsets 0, 1, 2 and 4, giving a 6-byte element; a native array
    /// of these must use the same size and order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=2)]
    public struct Pattern_Image_PointEx
    {
        /// <summary>
        /// One signed byte per flag rather than a bool, keeping the field exactly one byte wide in
        /// the native layout.
        /// </summary>
        public sbyte bIsBeamBlank;
        public sbyte bIsRasterGate;
        /// <summary>
        /// Coordinates are 16-bit signed, so values range from -32768 to 32767.
        /// </summary>
        public System.Int16 nX;
        public System.Int16 nY;
    }
    [Guid("F67C5F50-A6F8-4880-9298-A31AEFBFD5D0")]
    [ClassInterface((short)0)]
    [ComImport()]
    public class PatterningClass : IPatterning, Patterning
    {
        /// <summary>
        /// Reports the current state through an out enum rather than a return value.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void State(out enPatterningState State);
    }
    /// <summary>
    /// Both members equal 8; because the values are duplicates, Enum.ToString or GetName on 8 may
    /// return either name, so compare numeric values, not names.
    /// </summary>
    public enum PatterningConfigurationCount
    {
        PatterningConfigurationCountOfEngines = 8,
        PatterningConfigurationCountOfLists = 8,
    }
    [Guid("4306C150-7926-4DA9-814C-E92B87240FA1")]
    [ComSourceInterfaces(typeof(IPeriodicMeasurementEvents))]
    [ClassInterface((short)0)]
    [ComImport()]
    public partial class PeriodicMeasurementClass : IPeriodicMeasurement, PeriodicMeasurement, IPeriodicMeasurementEvents_Event
    {
        /// <summary>
        /// Clear takes no dispatch id here, so it binds through the interface's vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Clear();
    }
    /// <summary>
    /// Numeric identifier of the single event listed, matching value 1.
    /// </summary>
    public enum PeriodicMeasurementEventIDs
    {
        event_MeasurementChanged = 1,
    }
    /// <summary>
    /// FCanCreate marks this coclass as creatable in the type library, and its methods carry no
    /// DispId, so they bind through the interface vtable order.
    /// </summary>
    [Guid("2572A8FA-6457-4B05-B159-F62F61CA35FB")]
    [ClassInterface((short)0)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class PhaseDefinitionClass : IPhaseDefinition, PhaseDefinition
    {
        /// <summary>
        /// Reads or replaces an entry by integer index; Add appends, Remove deletes by index and
        /// Clear empties the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual ElementWithPercentage Get([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Set([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] ElementWithPercentage Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Add([In()] ElementWithPercentage Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Remove([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Clear();
    }
    /// <summary>
    /// PhaseToColorConstraint pairs an assignment rule with a mapping. Because the mapping holds an
    /// interface pointer, the struct is not blittable and is copied field by field when marshalled.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=8)]
    [Guid("6FF12AB4-37EB-4C0B-B77E-11AC9C9162F5")]
    public struct PhaseToColorConstraint
    {
        public Rendario.XT.Instrument.gen.enColorAsignment constraint;
        public Rendario.XT.Instrument.gen.PhaseToColorMapping mapping;
    }
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=8)]
    [Guid("5B230F52-D2F1-4601-9064-E0BAE6C62747")]
    public struct PhaseToColorMapping
    {
        /// <summary>
        /// Color value stored inline in the mapping.
        /// </summary>
        public Rendario.XT.Instrument.gen.ColorBGR Color;
        
        /// <summary>
        /// Marshalled as a COM interface pointer, so a null reference becomes a null pointer and a
        /// live object is passed by reference, not copied.
        /// </summary>
        [MarshalAs(UnmanagedType.Interface)]
        public Rendario.XT.Instrument.gen.PhaseDefinition definition;
    }
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=8)]
    public struct PosUserAlignment
    {
        /// <summary>
        /// Stored count field, laid out separately from the two fixed-size arrays that follow.
        /// </summary>
        public System.Int32 nPoints;
        
        /// <summary>
        /// ByValArray with SizeConst=3 embeds exactly three ImagePos values inline in the struct,
        /// so the array must be allocated with three elements before marshalling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
        public xTInstrument.ImagePos[] aSpecimen;
        
        /// <summary>
        /// Second inline block of three ImagePos, laid out right after aSpecimen.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
        public xTInstrument.ImagePos[] aUserUnit;
        
        /// <summary>
        /// Six doubles laid out in this exact order; reordering them would shift every later field
        /// in the native layout.
        /// </summary>
        public double dX0;
        public double dXX;
        public double dXY;
        public double dY0;
        public double dYX;
        public double dYY;
        /// <summary>
        /// Embedded Position struct copied inline, not by pointer.
        /// </summary>
        public Rendario.XT.Instrument.gen.Position sStage;
    }
    /// <summary>
    /// Pack=8 keeps every double on its natural 8-byte boundary, so the six coordinates occupy the
    /// first 48 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=8)]
    [Guid("2BAA6037-5445-4419-A459-F1E8DBDC2A12")]
    public struct Position
    {
        public double x;
        public double y;
        public double z;
        public double t;
        public double r;
        public double b;
        /// <summary>
        /// Coordinate system in which the six values are expressed.
        /// </summary>
        public Rendario.XT.Instrument.gen.enCoordinateSystemType enSystem;
        /// <summary>
        /// Integer bit mask stored alongside the coordinates.
        /// </summary>
        public System.Int32 AxesMask;
    }
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=8)]
    public struct PositionLimit
    {
        /// <summary>
        /// PositionLimit stores boundaries and a mask of the axes they constrain.
        /// </summary>
        public Rendario.XT.Instrument.gen.Coordinates boundaries;
        public Rendario.XT.Instrument.gen.CoordinateMask limitedAxes;
    }
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=8)]
    [Guid("F9E09DDF-E64C-4153-9DF1-6CAEEA536E48")]
    public struct PositionLimits
    {
        /// <summary>
        /// PositionLimits holds two complete Position records, one for the minimum and one for the
        /// maximum.
        /// </summary>
        public Rendario.XT.Instrument.gen.Position minPositionLimit;
        public Rendario.XT.Instrument.gen.Position maxPositionLimit;
    }
    [Guid("3D90C7CB-51EB-4A91-ABF3-731D5348FF23")]
    [ComSourceInterfaces(typeof(IPositioning2Events))]
    [ClassInterface((short)0)]
    [ComImport()]
    public class Positioning2Class : IPositioning2, Positioning2, IPositioning2Events_Event
    {
        /// <summary>
        /// The state comes back as a raw byte array, so any structure inside it has to be decoded
        /// by the caller.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual byte[] GetState();
        
        /// <summary>
        /// Takes a command name as a BSTR and a byte-array payload, and returns a byte array; the
        /// format of both depends on the command named.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        public extern virtual byte[] Command([In()] [MarshalAs(UnmanagedType.BStr)] string bsName, [In()] byte[] inSA);
        
        /// <summary>
        /// String-based variant of Command: the input and the result both cross as BSTRs.
        /// </summary>
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return : MarshalAs(UnmanagedType.BStr)]
        public extern virtual string Command2([In()] [MarshalAs(UnmanagedType.BStr)] string bsName, [In()] [MarshalAs(UnmanagedType.BStr)] string input);
        
        /// <summary>
        /// Fetches one binary message by integer index, again as a raw byte array.
        /// </summary>
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual byte[] GetBinaryMessage([In()] [MarshalAs(UnmanagedType.I4)] int Index);
    }
}
