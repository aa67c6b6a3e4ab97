/*
 * Declares the COM interop surface through which managed code talks to a patterning component. It
 * covers two extension interfaces called by dispatch ID and two dispatch-only callback interfaces
 * the component invokes. Delegates mirror each callback so it can be surfaced as a .NET event, and
 * a coclass wraps an enumerable collection of applications. Every call crosses the runtime's COM
 * interop, so each DispId, parameter type and marshaling attribute must match the component's type
 * library or the call fails at run time.
 */
using SDBPATTERNEXLIBLib;
namespace Rendario.XT.ViewServer.gen
{
    /// <summary>
    /// TypeLibType 4160 combines the dual and dispatchable flags, so callers may bind through the
    /// vtable or through IDispatch; the base members come from IPatternShapeEx in the imported
    /// library.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("46A9686C-DEE2-4876-A752-7A7F633A5FFC")]
    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    public interface IPatternStreamFileEx : IPatternShapeEx
    {
        /// <summary>
        /// The copy comes back as a raw interface pointer typed as the Instrument namespace's
        /// IPatternShape, not as this interface, so reaching the Ex members on it needs a cast,
        /// which performs a QueryInterface on the component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Rendario.XT.Instrument.gen.IPatternShape Clone();
    }

    /// <summary>
    /// InterfaceType(2) makes this interface IDispatch-only, so the component raises each event
    /// through Invoke with the DispId below; the ids, not the declaration order, decide which
    /// method runs.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(2)]
    [System.Runtime.InteropServices.Guid("4159EF7E-F166-4BB7-91EB-D18EFF97EF39")]
    [System.Runtime.InteropServices.TypeLibType((short)4096)]
    public interface IPatternStreamFileExEvents
    {
        /// <summary>
        /// UnmanagedType.Error marshals the code as an HRESULT-style int rather than as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnError([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
        /// <summary>
        /// The application object arrives as a late-bound IDispatch, so the managed side receives
        /// an untyped object and must cast or use late binding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnApplicationChanged([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pApplication);
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnStateChanged([System.Runtime.InteropServices.In] Rendario.XT.Instrument.gen.enPatternState State);
    }

    /// <summary>
    /// Each delegate repeats the matching callback's parameter and marshaling exactly, so a handler
    /// can be attached as an event; ComVisible(false) keeps it out of exported type information.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IPatternStreamFileExEvents_OnApplicationChangedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pApplication);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IPatternStreamFileExEvents_OnErrorEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IPatternStreamFileExEvents_OnStateChangedEventHandler([System.Runtime.InteropServices.In] Rendario.XT.Instrument.gen.enPatternState State);
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("4D89C413-3F47-4F09-AE60-5D2C003D8A45")]
    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    public interface IPatterningSettingsEx
    {
        /// <summary>
        /// The listNr parameter has the same name and type as the one OnUpdatePatterningBeamCurrent
        /// delivers through the events interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdatePatterningBeamCurrent([System.Runtime.InteropServices.In] int listNr);
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(2)]
    [System.Runtime.InteropServices.Guid("D93421FF-AC43-4449-8157-047871659C00")]
    [System.Runtime.InteropServices.TypeLibType((short)4096)]
    public interface IPatterningSettingsExEvents
    {
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUsedIonBeamCurrentTypeChanged([System.Runtime.InteropServices.In] enUsedBeamCurrentType usedBeamCurrent);
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUpdatePatterningBeamCurrent([System.Runtime.InteropServices.In] int listNr);
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IPatterningSettingsExEvents_OnUpdatePatterningBeamCurrentEventHandler([System.Runtime.InteropServices.In] int listNr);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IPatterningSettingsExEvents_OnUsedIonBeamCurrentTypeChangedEventHandler([System.Runtime.InteropServices.In] enUsedBeamCurrentType usedBeamCurrent);
    /// <summary>
    /// ClassInterface(0) generates no automatic class interface, so callers reach the object only
    /// through the listed interfaces; implementing IEnumerable lets foreach walk the collection.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface((short)0)]
    [System.Runtime.InteropServices.Guid("8DED6DE1-9A25-4DF7-8423-CBB49546E57D")]
    public class PatternApplicationsClass : IPatternApplications, PatternApplications, System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum id; the custom marshaler wraps the component's
        /// IEnumVARIANT as a managed IEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Being extern with InternalCall, this has no managed body, and any work or failure
        /// happens inside the component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReloadApplicationFileDirectory();
    }
}
