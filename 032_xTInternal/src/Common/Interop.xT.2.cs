/*
 * Declares the COM contracts through which managed code reaches parameter objects that live in a
 * COM server: plain values, value pairs, strings and lookup tables in one or two dimensions. The
 * interfaces marked ComImport are called through the runtime, which turns each managed call into a
 * COM call on the underlying object. The ComImport classes declare no method bodies, so each
 * extern member is forwarded to the COM object instead of running managed code. A collection
 * interface hands out parameters by name or by enumeration, event interfaces carry change
 * notifications back, and the persistence interfaces load and save state either in place or as
 * text.
 */
namespace Common
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Two-call life-cycle contract; the COM object decides what starting and stopping mean, and
    /// nothing here enforces the order in which callers use them.
    /// </summary>
    [ComImport()]
    [Guid("3B019CA8-215B-4C0E-99F7-94BE9D22A0AA")]
    [TypeLibType(((short)(4160)))]
    public interface ISimpleLifeCycle
    {
        [DispId(1)]
        void Start();

        [DispId(2)]
        void Stop();
    }

    [Guid("C422386D-F907-4230-B66F-D962E88F18CA")]
    [ComImport()]
    [TypeLibType(((short)(4160)))]
    public interface IParameterTable2D2D
    {
        /// <summary>
        /// Reads one cell by grid position: both input axis values at that position come back
        /// together with the two outputs stored there.
        /// </summary>
        [DispId(1)]
        void GetEntry([In()] int IndexI, [In()] int IndexJ, out double InputValueI, out double InputValueJ, out double OutputValueX, out double OutputValueY);
        
        [DispId(2)]
        void SetOutputValue([In()] int IndexI, [In()] int IndexJ, [In()] double OutputValueX, [In()] double OutputValueY);

        [DispId(3)]
        void SetInputValueI([In()] int IndexI, [In()] double InputValueI);

        [DispId(4)]
        void SetInputValueJ([In()] int IndexJ, [In()] double InputValueJ);

        /// <summary>
        /// Looks up by input values rather than by indices; how values that fall between grid
        /// points are resolved is up to the COM side.
        /// </summary>
        [DispId(5)]
        void GetOutputValue([In()] double InputValueI, [In()] double InputValueJ, out double OutputValueX, out double OutputValueY);

        /// <summary>
        /// Writes the given X and Y pair as the starting output for the table's cells.
        /// </summary>
        [DispId(6)]
        void InitializeTable([In()] double OutputValueX, [In()] double OutputValueY);

        /// <summary>
        /// Gives the grid dimensions that the index arguments of GetEntry and SetOutputValue are
        /// measured against.
        /// </summary>
        [DispId(7)]
        void GetSize(out int SizeI, out int SizeJ);
            
        [DispId(8)]
        void GetLimits(out double OutputValueXMin, out double OutputValueXMax, out double OutputValueYMin, out double OutputValueYMax);

        /// <summary>
        /// InputValueI is passed in and may also be written back, so the caller's variable can
        /// change along with the returned index.
        /// </summary>
        [DispId(9)]
        void GetIndexI([In(), Out()]     ref double InputValueI, out int IndexI);

        [DispId(10)]
        void GetIndexJ([In(), Out()]     ref double InputValueJ, out int IndexJ);
    }

    /// <summary>
    /// Event contract for table objects; its single callback receives the new output as an int.
    /// </summary>
    [ComImport()]
    [Guid("AEDD359A-3B19-459D-A70F-5193BB326054")]
    [TypeLibType(((short)(4352)))]
    public interface IParameterTableEvents
    {
        void OnOutputValueChanged([In()] int newValue);
    }

    /// <summary>
    /// Parameter collection that C# can walk with foreach, because it extends IEnumerable and
    /// redeclares GetEnumerator with COM marshaling.
    /// </summary>
    [ComImport()]
    [Guid("AD1114F6-E8E6-4D56-8730-33A536EC574A")]
    [TypeLibType(((short)(4160)))]
    public interface IParameters : IEnumerable
    {
        /// <summary>
        /// The custom marshaler named here wraps the COM enumerator in a .NET IEnumerator, which
        /// lets foreach work across the COM boundary.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// The name crosses as a BSTR and the match is returned as an IParameter interface pointer.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IParameter get_ItemByName([MarshalAs(UnmanagedType.BStr)][In()] string strName);

        /// <summary>
        /// Converts a position in the collection into that parameter's name.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IndexName([In()] int nIndex);
    }

    /// <summary>
    /// Event interface that is dispatched late-bound; the COM object raises OnControllableChanged
    /// whenever a string item's controllable state changes.
    /// </summary>
    [Guid("33590A86-EEF2-4CF2-91E5-63435D602DE5")]
    [ComImport()]
    [InterfaceType(2)]
    [TypeLibType(4096)]
    public interface IStringItemEvents
    {
        [DispId(1)]
        void OnControllableChanged([In()] bool Controllable);
    }

    /// <summary>
    /// Managed handler type whose signature matches OnControllableChanged, so subscribers can be
    /// attached to that event; it is hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IStringItemEvents_OnControllableChangedEventHandler([In()] bool Controllable);

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Common.IParameterFloatEvents\0")]
    [Guid("E2C377E3-F980-4FCB-99C9-DA9B7BCBB388")]
    [DefaultMember("Value")]
    public partial class ParameterFloatClass : IParameterFloat, ParameterFloat, IParameterFloatEvents_Event, IParameter, IDefaultFloat
    {
        /// <summary>
        /// Returns the allowed range through two out parameters in a single call instead of
        /// separate properties.
        /// </summary>
        [DispId(1)]
        public virtual extern void Limits(out double pMin, out double pMax);

        public virtual extern enAccessType GetAccess();

        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();

        /// <summary>
        /// Returns the parameter kind, not a System.Type: because it hides object.GetType, a call
        /// through a ParameterFloatClass reference reaches this method, while a call through an
        /// object reference still gives the runtime type.
        /// </summary>
        public virtual extern enParameterType GetType();
    }


    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Common.IParameterBooleanEvents\0")]
    [Guid("006C532B-28FE-4EB6-A107-9A35358860F7")]
    [DefaultMember("Value")]
    public partial class ParameterBooleanClass : IParameterBoolean, ParameterBoolean, IParameterBooleanEvents_Event, IParameter, IDefaultBoolean
    {
        public virtual extern enAccessType GetAccess();

        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();

        /// <summary>
        /// Same kind query as on the float class, shadowing object.GetType the same way when called
        /// through this class type.
        /// </summary>
        public virtual extern enParameterType GetType();
    }

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("409F39C8-170D-4DDD-B443-41ECC04994BA")]
    [DefaultMember("Value")]
    [ComSourceInterfaces("Common.IParameterStringEvents\0")]
    public partial class ParameterStringClass : IParameterString, ParameterString, IParameterStringEvents_Event, IParameter
    {
        public virtual extern enAccessType GetAccess();

        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();

        /// <summary>
        /// Like the other parameter classes, GetType here returns enParameterType only when the
        /// call goes through this class type.
        /// </summary>
        public virtual extern enParameterType GetType();
    }

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Common.IInterfaceListEvents\0")]
    [Guid("4DC59ECF-8AF8-4A62-9088-3D720833F9F2")]
    public partial class InterfaceListClass : IInterfaceList, InterfaceList, IInterfaceListEvents_Event, IEnumerable
    {
        /// <summary>
        /// Makes the interface list enumerable with foreach through the same enumerator marshaler
        /// that IParameters uses.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// varIndex is marshaled as a VARIANT, so it can carry either a number or a name; the item
        /// comes back as a raw IUnknown, which the caller casts to the interface it needs, and the
        /// item's name arrives through the out parameter.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_ItemNameWithInterface([MarshalAs(UnmanagedType.Struct)][In()] object varIndex, [MarshalAs(UnmanagedType.BStr)]out string Name);

    }

    /// <summary>
    /// Persistence with no arguments, where the COM object chooses its own storage; it is bound
    /// through IUnknown, so it has no dispatch IDs and cannot be called late-bound.
    /// </summary>
    [ComImport()]
    [Guid("49BFD8F6-918B-4B43-BF27-4E59C4E2E5A7")]
    [InterfaceType(1)]
    [TypeLibType(256)]
    public interface IPersistData
    {
        void Load();
        
        void Save();
    }

    /// <summary>
    /// Persists state as XML text: Load takes the whole document as a BSTR and Save returns it
    /// through an out parameter.
    /// </summary>
    [ComImport()]
    [Guid("38021BF4-DB7B-40DE-8DD7-F74863EEB7FD")]
    [TypeLibType(256)]
    [InterfaceType(1)]
    public interface IXMLPersist
    {
        void Load([MarshalAs(UnmanagedType.BStr)][In()] string xmlString);
        
        void Save([MarshalAs(UnmanagedType.BStr)]out string xmlString);
    }

    [ComImport()]
    [Guid("DEE27AFA-1704-43F4-8613-19D8FAFD926C")]
    [TypeLibType(256)]
    [InterfaceType(1)]
    public interface IStringPersist
    {
        /// <summary>
        /// Callers that leave out the call type get enCallTypeSynchronous by default.
        /// </summary>
        void SetValue([MarshalAs(UnmanagedType.BStr)][In()] string Value, [In()] enCallType enCallType = enCallType.enCallTypeSynchronous);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValue();

    }

    [ComImport()]
    [Guid("E2C86E02-E3DC-4B6C-ADD0-B6DC2046688B")]
    [DefaultMember("Value")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Common.IParameterIntegerEvents\0")]
    public partial class ParameterIntegerClass : IParameterInteger, ParameterInteger, IParameterIntegerEvents_Event, IParameter, IDefaultInteger
    {
        /// <summary>
        /// Integer range limits, returned through out parameters just as the float class returns
        /// its limits.
        /// </summary>
        [DispId(1)]
        public virtual extern void Limits(out int pMin, out int pMax);

        public virtual extern enAccessType GetAccess();

        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();

        public virtual extern enParameterType GetType();
    }

    [ComImport()]
    [Guid("F2211A7A-2995-45A9-9D01-2C07FE7E998A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Common.IParameterFloatPairEvents\0")]
    [DefaultMember("GetValue")]
    public partial class ParameterFloatPairClass : IParameterFloatPair, ParameterFloatPair, IParameterFloatPairEvents_Event, IParameter, IDefaultFloatPair
    {
        /// <summary>
        /// Because GetValue is the default member and has DispId 0, it is what late-bound callers
        /// receive when they read the object itself, and both coordinates come back in one call.
        /// </summary>
        [DispId(0)]
        public virtual extern void GetValue([Out()]out double pValueX, [Out()]out double pValueY);

        [DispId(1)]
        public virtual extern void SetValue([In()] double ValueX, [In()] double ValueY);

        /// <summary>
        /// Returns the X range and then the Y range, in that order, as four out values.
        /// </summary>
        [DispId(2)]
        public virtual extern void Limits([Out()]out double pMinX, [Out()]out double pMaxX, [Out()]out double pMinY, [Out()]out double pMaxY);

        public virtual extern enAccessType GetAccess();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        public virtual extern enParameterType GetType();

        /// <summary>
        /// Gives the default pair, which is kept separate from the current value that GetValue
        /// returns.
        /// </summary>
        public virtual extern void GetDefaultValue([Out()]out double defaultValueX, [Out()]out double defaultValueY);
    }


    [ComImport()]
    [Guid("0FD9FCA1-19AC-4382-A5A6-8FC4A6D42F3A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ParameterTable1D1DClass : IParameterTable1D1D, ParameterTable1D1D, IParameter, IDefaultTable1D1D
    {
        /// <summary>
        /// Single-input, single-output table; entries are addressed by index through GetEntry and
        /// SetOutputValue or by input value through GetOutputValue.
        /// </summary>
        [DispId(1)]
        public virtual extern void GetEntry([In()] int Index, out double InputValue, out double OutputValue);

        [DispId(2)]
        public virtual extern void SetOutputValue([In()] int Index, [In()] double OutputValue);

        [DispId(3)]
        public virtual extern void SetInputValue([In()] int Index, [In()] double InputValue);

        [DispId(4)]
        public virtual extern void GetOutputValue([In()] double InputValue, out double OutputValue);

        [DispId(5)]
        public virtual extern void InitializeTable([In()] double OutputValue);

        [DispId(6)]
        public virtual extern void GetSize(out int Size);

        [DispId(7)]
        public virtual extern void GetLimits(out double OutputValueMin, out double OutputValueMax);

        /// <summary>
        /// InputValue is both sent and returned, so the COM side can change the caller's variable
        /// while it reports the index.
        /// </summary>
        [DispId(8)]
        public virtual extern void GetIndex([In(), Out()]    ref double InputValue, out int Index);

        public virtual extern enAccessType GetAccess();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        public virtual extern enParameterType GetType();

        /// <summary>
        /// Defaults are stored for each index, so after the table has been edited the original
        /// output of any entry can still be read.
        /// </summary>
        public virtual extern void GetDefaultValue([In()] int Index, out double DefaultValue);

        /// <summary>
        /// Puts the table back to the defaults that GetDefaultValue reports.
        /// </summary>
        public virtual extern void ResetToDefault();
    }

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("81C91D3A-0F52-4CF6-A456-1D45F4E0D541")]
    public class ParameterTable1D2DClass : IParameterTable1D2D, ParameterTable1D2D, IParameter, IDefaultTable1D2D
    {
        /// <summary>
        /// Single-input table whose entries each hold an X and Y output pair; GetSize reports one
        /// dimension because each input has one entry.
        /// </summary>
        [DispId(1)]
        public virtual extern void GetEntry([In()] int Index, out double InputValue, out double OutputValueX, out double OutputValueY);
        
        [DispId(2)]
        public virtual extern void SetOutputValue([In()] int Index, [In()] double OutputValueX, [In()] double OutputValueY);

        [DispId(3)]
        public virtual extern void SetInputValue([In()] int Index, [In()] double InputValue);

        [DispId(4)]
        public virtual extern void GetOutputValue([In()] double InputValue, out double OutputValueX, out double OutputValueY);

        [DispId(5)]
        public virtual extern void InitializeTable([In()] double OutputValueX, [In()] double OutputValueY);

        [DispId(6)]
        public virtual extern void GetSize(out int Size);

        [DispId(7)]
        public virtual extern void GetLimits(out double OutputValueXMin, out double OutputValueXMax, out double OutputValueYMin, out double OutputValueYMax);

        [DispId(8)]
        public virtual extern void GetIndex([In(), Out()]    ref double InputValue, out int Index);

        public virtual extern enAccessType GetAccess();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        public virtual extern enParameterType GetType();

        /// <summary>
        /// Reads the default X and Y pair for one entry, using the same index as GetEntry.
        /// </summary>
        public virtual extern void GetDefaultValue([In()] int Index, [Out()]out double defaultValueX, [Out()]out double defaultValueY);
        
        public virtual extern void ResetToDefault();
    }


    [ComImport()]
    [Guid("5C6F4D40-4D75-4B32-A795-D0E0A89072D6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ParameterTable2D1DClass : IParameterTable2D1D, ParameterTable2D1D, IParameter, IDefaultTable2D1D
    {
        [DispId(1)]
        public virtual extern void GetEntry([In()] int IndexI, [In()] int IndexJ, out double InputValueI, out double InputValueJ, out double OutputValue);

        [DispId(2)]
        public virtual extern void SetOutputValue([In()] int IndexI, [In()] int IndexJ, [In()] double OutputValue);
        
        [DispId(3)]
        public virtual extern void SetInputValueI([In()] int IndexI, [In()] double InputValueI);

        [DispId(4)]
        public virtual extern void SetInputValueJ([In()] int IndexJ, [In()] double InputValueJ);

        [DispId(5)]
        public virtual extern void GetOutputValue([In()] double InputValueI, [In()] double InputValueJ, out double OutputValue);

        [DispId(6)]
        public virtual extern void InitializeTable([In()] double OutputValue);

        [DispId(7)]
        public virtual extern void GetSize(out int SizeI, out int SizeJ);
        
        [DispId(8)]
        public virtual extern void GetLimits(out double OutputValueMin, out double OutputValueMax);

        [DispId(9)]
        public virtual extern void GetIndexI([In(), Out()]     ref double InputValueI, out int IndexI);

        [DispId(10)]
        public virtual extern void GetIndexJ([In(), Out()]     ref double InputValueJ, out int IndexJ);

        public virtual extern enAccessType GetAccess();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        public virtual extern enParameterType GetType();

        public virtual extern void GetDefaultValue([In()] int IndexI, [In()] int IndexJ, out double DefaultValue);
        
        public virtual extern void ResetToDefault();
    }

}
