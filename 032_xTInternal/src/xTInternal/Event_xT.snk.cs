/*
 * Connects a COM event source to .NET delegates for nineteen events. The provider is built around
 * the source object's connection point container. The first add_ call looks up the connection
 * point, and every add_ then creates a new sink helper, advises it and keeps it, with its cookie,
 * in a list. When the source fires an event through the dispatch-only sink interface, each advised
 * helper receives the call but forwards it only if it holds a delegate of that kind. Each remove_
 * unadvises the first matching helper and releases the connection point when that helper was the
 * last one; Dispose tears everything down, and all of these serialise on the provider's own
 * monitor.
 */
namespace xTInternal
{
    using System;
    using Microsoft.CSharp;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;
    using stdole;

    using __xTMediumType = xTInternal.xTMedium;

    /// <summary>
    /// Each handler type has the same parameters as one IMdlGISPortEvents method and is held in one
    /// field of the sink helper, so changing a signature means changing the interface method, the
    /// helper field and the provider's add/remove pair together; the bool here has already been
    /// converted from a COM VARIANT_BOOL by the interface's MarshalAs.
    /// </summary>
    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvHeatStateChangedEventHandler(
        [InAttribute]
        bool boolOn);

    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvNeedleStateChangedEventHandler(
        [InAttribute]
        bool boolOn);

    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvValveStateChangedEventHandler(
        [InAttribute]
        bool boolOn);

    /// <summary>
    /// Port and error code are handed on unchanged and in the order the sink method receives them;
    /// no step in the chain checks their range.
    /// </summary>
    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvErrorEventHandler(
        [InAttribute]
        int lPort,
        [InAttribute]
        int lErrorCode);

    /// <summary>
    /// The status integer is forwarded exactly as the source sends it; nothing in this chain maps
    /// it to named values.
    /// </summary>
    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvInterlockChangedEventHandler(
        [InAttribute]
        int iStatus);

    /// <summary>
    /// Takes no arguments, so a subscriber learns only that the event fired; the three
    /// remaining-lifetime handlers below work the same way.
    /// </summary>
    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvResetPersistentDataEventHandler();

    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvEnableChangedEventHandler(
        [InAttribute]
        bool boolEnabled);

    /// <summary>
    /// The parameter uses the alias declared with the usings at the top, so pointing it at another
    /// medium type needs only that alias line to change.
    /// </summary>
    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvSimulationEventHandler(
        [InAttribute]
        __xTMediumType simulationMedium);

    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvHeatProgressChangedEventHandler(
        [InAttribute]
        double temperatureHeater);

    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvHeatSetpointChangedEventHandler(
        [InAttribute]
        double setpoint);

    /// <summary>
    /// Lower bound comes first and upper second; the helper passes both in one call as given,
    /// without checking that the lower one is below the upper one.
    /// </summary>
    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvHeatBoundariesChangedEventHandler(
        [InAttribute]
        double lowerBound,
        [InAttribute]
        double upperBound);

    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvTemperatureChangedEventHandler(
        [InAttribute]
        double temperature);

    /// <summary>
    /// The name reaches the handler as interop produced it from the COM string, and neither the
    /// helper nor the provider checks it for null or empty.
    /// </summary>
    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvPortNameChangedEventHandler(
        [InAttribute]
        string name);

    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvPortLocationChangedEventHandler(
        [InAttribute]
        int port);

    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvPortRemainingLifetimeEventHandler();

    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvPortRemainingLifetimeWarningEventHandler();

    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvPortRemainingLifetimeErrorEventHandler();

    /// <summary>
    /// A C# long is a 64-bit integer, the same width the sink interface declares, so the value
    /// reaches the handler without narrowing.
    /// </summary>
    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvPortHeaterOnTimeChangedEventHandler(
        [InAttribute]
        long heaterOnTimeSecs);

    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    public
    delegate void IMdlGISPortEvents_EvPortValveOpenTimeChangedEventHandler(
        [InAttribute]
        long valveOpenTimeSecs);

    /// <summary>
    /// Sink object handed to the connection point's Advise: the source calls its IMdlGISPortEvents
    /// methods, and each call goes to the delegate field of that event if it is set. The provider
    /// makes one helper per subscription and fills one delegate field, so a helper forwards one
    /// event kind and drops the other eighteen. ClassInterfaceType.None stops the runtime from
    /// generating a class interface, leaving the implemented interface as the way COM reaches it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [GuidAttribute("EFE86670-C9A7-44A7-AA11-C72C69E0C049")]
    [ComVisibleAttribute(false)]
    internal sealed
    class
        IMdlGISPortEvents_SinkHelper : IMdlGISPortEvents
    {
        /// <summary>
        /// Cookie that Advise returned for this helper; the provider passes it back to Unadvise to
        /// end just this one connection, so it must stay unchanged while the helper is listed.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every field starts null; the matching add_ method sets one of them, and each remove_
        /// method finds its helper by comparing the field of its own kind with the handler being
        /// removed.
        /// </summary>
        public IMdlGISPortEvents_EvHeatStateChangedEventHandler m_EvHeatStateChangedDelegate;
        public IMdlGISPortEvents_EvNeedleStateChangedEventHandler m_EvNeedleStateChangedDelegate;
        public IMdlGISPortEvents_EvValveStateChangedEventHandler m_EvValveStateChangedDelegate;
        public IMdlGISPortEvents_EvErrorEventHandler m_EvErrorDelegate;
        public IMdlGISPortEvents_EvInterlockChangedEventHandler m_EvInterlockChangedDelegate;
        public IMdlGISPortEvents_EvResetPersistentDataEventHandler m_EvResetPersistentDataDelegate;
        public IMdlGISPortEvents_EvEnableChangedEventHandler m_EvEnableChangedDelegate;
        public IMdlGISPortEvents_EvSimulationEventHandler m_EvSimulationDelegate;
        public IMdlGISPortEvents_EvHeatProgressChangedEventHandler m_EvHeatProgressChangedDelegate;
        public IMdlGISPortEvents_EvHeatSetpointChangedEventHandler m_EvHeatSetpointChangedDelegate;
        public IMdlGISPortEvents_EvHeatBoundariesChangedEventHandler m_EvHeatBoundariesChangedDelegate;
        public IMdlGISPortEvents_EvTemperatureChangedEventHandler m_EvTemperatureChangedDelegate;
        public IMdlGISPortEvents_EvPortNameChangedEventHandler m_EvPortNameChangedDelegate;
        public IMdlGISPortEvents_EvPortLocationChangedEventHandler m_EvPortLocationChangedDelegate;
        public IMdlGISPortEvents_EvPortRemainingLifetimeEventHandler m_EvPortRemainingLifetimeDelegate;
        public IMdlGISPortEvents_EvPortRemainingLifetimeWarningEventHandler m_EvPortRemainingLifetimeWarningDelegate;
        public IMdlGISPortEvents_EvPortRemainingLifetimeErrorEventHandler m_EvPortRemainingLifetimeErrorDelegate;
        public IMdlGISPortEvents_EvPortHeaterOnTimeChangedEventHandler m_EvPortHeaterOnTimeChangedDelegate;
        public IMdlGISPortEvents_EvPortValveOpenTimeChangedEventHandler m_EvPortValveOpenTimeChangedDelegate;

        /// <summary>
        /// The null check lets a helper made for another event ignore this call; the handler runs
        /// on whichever thread the COM call arrives on, and anything it throws leaves this method
        /// unhandled.
        /// </summary>
        public void EvHeatStateChanged(bool boolOn)
        {
            if (null != m_EvHeatStateChangedDelegate)
                m_EvHeatStateChangedDelegate(boolOn);
        }

        public void EvNeedleStateChanged(bool boolOn)
        {
            if (null != m_EvNeedleStateChangedDelegate)
                m_EvNeedleStateChangedDelegate(boolOn);
        }

        public void EvValveStateChanged(bool boolOn)
        {
            if (null != m_EvValveStateChangedDelegate)
                m_EvValveStateChangedDelegate(boolOn);
        }

        /// <summary>
        /// Both values go to the handler in a single call, port first; helpers made for any other
        /// event have this field null and drop the call.
        /// </summary>
        public void EvError(int lPort, int lErrorCode)
        {
            if (null != m_EvErrorDelegate)
                m_EvErrorDelegate(lPort, lErrorCode);
        }

        public void EvInterlockChanged(int iStatus)
        {
            if (null != m_EvInterlockChangedDelegate)
                m_EvInterlockChangedDelegate(iStatus);
        }

        /// <summary>
        /// Nothing to pass on, so the handler is simply invoked when one is set.
        /// </summary>
        public void EvResetPersistentData()
        {
            if (null != m_EvResetPersistentDataDelegate)
                m_EvResetPersistentDataDelegate();
        }

        public void EvEnableChanged(bool boolEnabled)
        {
            if (null != m_EvEnableChangedDelegate)
                m_EvEnableChangedDelegate(boolEnabled);
        }

        /// <summary>
        /// The medium value is forwarded as received; the helper does not inspect or validate it.
        /// </summary>
        public void EvSimulation(__xTMediumType simulationMedium)
        {
            if (null != m_EvSimulationDelegate)
                m_EvSimulationDelegate(simulationMedium);
        }

        public void EvHeatProgressChanged(double temperatureHeater)
        {
            if (null != m_EvHeatProgressChangedDelegate)
                m_EvHeatProgressChangedDelegate(temperatureHeater);
        }

        public void EvHeatSetpointChanged(double setpoint)
        {
            if (null != m_EvHeatSetpointChangedDelegate)
                m_EvHeatSetpointChangedDelegate(setpoint);
        }

        /// <summary>
        /// Both bounds arrive together in one call, lower then upper, so the handler never sees one
        /// bound without the other.
        /// </summary>
        public void EvHeatBoundariesChanged(double lowerBound, double upperBound)
        {
            if (null != m_EvHeatBoundariesChangedDelegate)
                m_EvHeatBoundariesChangedDelegate(lowerBound, upperBound);
        }

        public void EvTemperatureChanged(double temperature)
        {
            if (null != m_EvTemperatureChangedDelegate)
                m_EvTemperatureChangedDelegate(temperature);
        }

        /// <summary>
        /// The name is passed straight through, null or empty included; only the delegate itself is
        /// checked for null.
        /// </summary>
        public void EvPortNameChanged(string name)
        {
            if (null != m_EvPortNameChangedDelegate)
                m_EvPortNameChangedDelegate(name);
        }

        public void EvPortLocationChanged(int port)
        {
            if (null != m_EvPortLocationChangedDelegate)
                m_EvPortLocationChangedDelegate(port);
        }

        /// <summary>
        /// Parameterless like the warning and error variants below; which of the three fires is the
        /// only information a subscriber gets.
        /// </summary>
        public void EvPortRemainingLifetime()
        {
            if (null != m_EvPortRemainingLifetimeDelegate)
                m_EvPortRemainingLifetimeDelegate();
        }

        public void EvPortRemainingLifetimeWarning()
        {
            if (null != m_EvPortRemainingLifetimeWarningDelegate)
                m_EvPortRemainingLifetimeWarningDelegate();
        }

        public void EvPortRemainingLifetimeError()
        {
            if (null != m_EvPortRemainingLifetimeErrorDelegate)
                m_EvPortRemainingLifetimeErrorDelegate();
        }

        /// <summary>
        /// The 64-bit count is forwarded without conversion, matching the width of the delegate's
        /// parameter.
        /// </summary>
        public void EvPortHeaterOnTimeChanged(long heaterOnTimeSecs)
        {
            if (null != m_EvPortHeaterOnTimeChangedDelegate)
                m_EvPortHeaterOnTimeChangedDelegate(heaterOnTimeSecs);
        }

        public void EvPortValveOpenTimeChanged(long valveOpenTimeSecs)
        {
            if (null != m_EvPortValveOpenTimeChangedDelegate)
                m_EvPortValveOpenTimeChangedDelegate(valveOpenTimeSecs);
        }
    }

    /// <summary>
    /// Add/remove contract the provider implements, one pair per sink-interface event. Each pair
    /// carries the DispId of the matching sink method, so a pair and its event line up by number
    /// rather than by position; neither interface uses 5.
    /// </summary>
    [Guid("639DF970-DF44-44D6-B954-692B0B2F6D15")]
    public
    interface IMdlGISPortEvents_Event
    {
        /// <summary>
        /// DispId 0 on both the add and the remove ties this pair to EvHeatStateChanged, which has
        /// DispId 0 on the sink interface.
        /// </summary>
        [DispId(0)]
        void add_EvHeatStateChanged(
            IMdlGISPortEvents_EvHeatStateChangedEventHandler A_1);
        [DispId(0)]
        void remove_EvHeatStateChanged(
            IMdlGISPortEvents_EvHeatStateChangedEventHandler A_1);
        [DispId(1)]
        void add_EvNeedleStateChanged(
            IMdlGISPortEvents_EvNeedleStateChangedEventHandler A_1);
        [DispId(1)]
        void remove_EvNeedleStateChanged(
            IMdlGISPortEvents_EvNeedleStateChangedEventHandler A_1);
        [DispId(2)]
        void add_EvValveStateChanged(
            IMdlGISPortEvents_EvValveStateChangedEventHandler A_1);
        [DispId(2)]
        void remove_EvValveStateChanged(
            IMdlGISPortEvents_EvValveStateChangedEventHandler A_1);
        [DispId(3)]
        void add_EvError(
            IMdlGISPortEvents_EvErrorEventHandler A_1);
        [DispId(3)]
        void remove_EvError(
            IMdlGISPortEvents_EvErrorEventHandler A_1);
        [DispId(4)]
        void add_EvInterlockChanged(
            IMdlGISPortEvents_EvInterlockChangedEventHandler A_1);
        [DispId(4)]
        void remove_EvInterlockChanged(
            IMdlGISPortEvents_EvInterlockChangedEventHandler A_1);
        /// <summary>
        /// Numbering jumps from 4 to 6 here, matching the sink interface, which also has no member
        /// with DispId 5.
        /// </summary>
        [DispId(6)]
        void add_EvResetPersistentData(
            IMdlGISPortEvents_EvResetPersistentDataEventHandler A_1);
        [DispId(6)]
        void remove_EvResetPersistentData(
            IMdlGISPortEvents_EvResetPersistentDataEventHandler A_1);
        [DispId(7)]
        void add_EvEnableChanged(
            IMdlGISPortEvents_EvEnableChangedEventHandler A_1);
        [DispId(7)]
        void remove_EvEnableChanged(
            IMdlGISPortEvents_EvEnableChangedEventHandler A_1);
        [DispId(8)]
        void add_EvSimulation(
            IMdlGISPortEvents_EvSimulationEventHandler A_1);
        [DispId(8)]
        void remove_EvSimulation(
            IMdlGISPortEvents_EvSimulationEventHandler A_1);
        [DispId(9)]
        void add_EvHeatProgressChanged(
            IMdlGISPortEvents_EvHeatProgressChangedEventHandler A_1);
        [DispId(9)]
        void remove_EvHeatProgressChanged(
            IMdlGISPortEvents_EvHeatProgressChangedEventHandler A_1);
        [DispId(10)]
        void add_EvHeatSetpointChanged(
            IMdlGISPortEvents_EvHeatSetpointChangedEventHandler A_1);
        [DispId(10)]
        void remove_EvHeatSetpointChanged(
            IMdlGISPortEvents_EvHeatSetpointChangedEventHandler A_1);
        [DispId(11)]
        void add_EvHeatBoundariesChanged(
            IMdlGISPortEvents_EvHeatBoundariesChangedEventHandler A_1);
        [DispId(11)]
        void remove_EvHeatBoundariesChanged(
            IMdlGISPortEvents_EvHeatBoundariesChangedEventHandler A_1);
        [DispId(12)]
        void add_EvTemperatureChanged(
            IMdlGISPortEvents_EvTemperatureChangedEventHandler A_1);
        [DispId(12)]
        void remove_EvTemperatureChanged(
            IMdlGISPortEvents_EvTemperatureChangedEventHandler A_1);
        [DispId(13)]
        void add_EvPortNameChanged(
            IMdlGISPortEvents_EvPortNameChangedEventHandler A_1);
        [DispId(13)]
        void remove_EvPortNameChanged(
            IMdlGISPortEvents_EvPortNameChangedEventHandler A_1);
        [DispId(14)]
        void add_EvPortLocationChanged(
            IMdlGISPortEvents_EvPortLocationChangedEventHandler A_1);
        [DispId(14)]
        void remove_EvPortLocationChanged(
            IMdlGISPortEvents_EvPortLocationChangedEventHandler A_1);
        /// <summary>
        /// DispIds 15 to 17 belong to the three parameterless lifetime events, in the same order as
        /// on the sink interface.
        /// </summary>
        [DispId(15)]
        void add_EvPortRemainingLifetime(
            IMdlGISPortEvents_EvPortRemainingLifetimeEventHandler A_1);
        [DispId(15)]
        void remove_EvPortRemainingLifetime(
            IMdlGISPortEvents_EvPortRemainingLifetimeEventHandler A_1);
        [DispId(16)]
        void add_EvPortRemainingLifetimeWarning(
            IMdlGISPortEvents_EvPortRemainingLifetimeWarningEventHandler A_1);
        [DispId(16)]
        void remove_EvPortRemainingLifetimeWarning(
            IMdlGISPortEvents_EvPortRemainingLifetimeWarningEventHandler A_1);
        [DispId(17)]
        void add_EvPortRemainingLifetimeError(
            IMdlGISPortEvents_EvPortRemainingLifetimeErrorEventHandler A_1);
        [DispId(17)]
        void remove_EvPortRemainingLifetimeError(
            IMdlGISPortEvents_EvPortRemainingLifetimeErrorEventHandler A_1);
        [DispId(18)]
        void add_EvPortHeaterOnTimeChanged(
            IMdlGISPortEvents_EvPortHeaterOnTimeChangedEventHandler A_1);
        [DispId(18)]
        void remove_EvPortHeaterOnTimeChanged(
            IMdlGISPortEvents_EvPortHeaterOnTimeChangedEventHandler A_1);
        [DispId(19)]
        void add_EvPortValveOpenTimeChanged(
            IMdlGISPortEvents_EvPortValveOpenTimeChangedEventHandler A_1);
        [DispId(19)]
        void remove_EvPortValveOpenTimeChanged(
            IMdlGISPortEvents_EvPortValveOpenTimeChangedEventHandler A_1);
    }

    /// <summary>
    /// Outgoing interface the source calls into; with InterfaceIsIDispatch, calls arrive through
    /// IDispatch::Invoke and reach these methods by DispId, so each number must match the source's
    /// own definition of the event, whatever the member order. FHidden marks the interface as
    /// hidden in type library browsers.
    /// </summary>
    [
        Guid("59C06790-47EF-11D6-8955-00B0D0C47F36"), TypeLibType(TypeLibTypeFlags.FHidden),
     InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public
    interface IMdlGISPortEvents
    {
        /// <summary>
        /// MarshalAs VariantBool tells interop the argument is a COM VARIANT_BOOL, where true is -1
        /// and false is 0, and converts it to a .NET bool before the helper sees it.
        /// </summary>
        [DispId(0)]
        void EvHeatStateChanged(
            [In, MarshalAs(UnmanagedType.VariantBool)] bool boolOn);
        [DispId(1)]
        void EvNeedleStateChanged(
            [In, MarshalAs(UnmanagedType.VariantBool)] bool boolOn);
        [DispId(2)]
        void EvValveStateChanged(
            [In, MarshalAs(UnmanagedType.VariantBool)] bool boolOn);
        /// <summary>
        /// Two positional int arguments, port then error code, forwarded in that order by the
        /// helper.
        /// </summary>
        [DispId(3)]
        void EvError(
            [In] int lPort, 
            [In] int lErrorCode);
        [DispId(4)]
        void EvInterlockChanged(
            [In] int iStatus);
        /// <summary>
        /// No parameters; the source only signals that the event happened.
        /// </summary>
        [DispId(6)]
        void EvResetPersistentData();
        [DispId(7)]
        void EvEnableChanged(
            [In, MarshalAs(UnmanagedType.VariantBool)] bool boolEnabled);
        /// <summary>
        /// Takes the aliased medium type, the same one the matching delegate uses.
        /// </summary>
        [DispId(8)]
        void EvSimulation(
            [In] __xTMediumType simulationMedium);
        [DispId(9)]
        void EvHeatProgressChanged(
            [In] double temperatureHeater);
        [DispId(10)]
        void EvHeatSetpointChanged(
            [In] double setpoint);
        /// <summary>
        /// Two doubles, lower bound then upper bound, passed on by the helper in one call.
        /// </summary>
        [DispId(11)]
        void EvHeatBoundariesChanged(
            [In] double lowerBound,
            [In] double upperBound);
        [DispId(12)]
        void EvTemperatureChanged(
            [In] double temperature);
        /// <summary>
        /// Interop turns the COM string argument into a .NET string for every call.
        /// </summary>
        [DispId(13)]
        void EvPortNameChanged(
            [In] string name);
        [DispId(14)]
        void EvPortLocationChanged(
            [In] int port);
        [DispId(15)]
        void EvPortRemainingLifetime();
        [DispId(16)]
        void EvPortRemainingLifetimeWarning();
        [DispId(17)]
        void EvPortRemainingLifetimeError();
        /// <summary>
        /// Declared as a 64-bit C# long, the same width as the delegate and helper parameters that
        /// carry it on.
        /// </summary>
        [DispId(18)]
        void EvPortHeaterOnTimeChanged(
            [In] long heaterOnTimeSecs);
        [DispId(19)]
        void EvPortValveOpenTimeChanged(
            [In] long valveOpenTimeSecs);
    }

    [ComVisible(false)]
    internal sealed partial class IMdlGISPortEvents_EventProvider : IMdlGISPortEvents_Event, IDisposable
    {
        /// <summary>
        /// Source object given to the constructor; Init asks it for the connection point, and it is
        /// kept for the provider's whole life so Init can run again after the connection point has
        /// been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
            m_ConnectionPointContainer;
        /// <summary>
        /// One helper per live subscription, in the order they were added; null before the first
        /// add_, after the last remove_ and after Dispose, which is why every remove_ tests it
        /// before looping.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the sink interface; null means not connected, and every add_ tests
        /// it to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point and starts an empty helper list; it is called only from
        /// add_ methods, with the monitor held, while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConPoint = null;
            // Interface ID handed to FindConnectionPoint, built from raw bytes in the layout the
            // Guid byte-array constructor reads.
            Guid IID_IMdlGISPortEvents =
                new Guid(new Byte[] {0x90, 0x67, 0xc0, 0x59, 0xef, 0x47, 0xd6, 0x11, 0x89, 0x55, 0x00, 0xb0, 0xd0, 0xc4,
                    0x7f, 0x36});
            // FindConnectionPoint takes the ID by ref; if the call throws, the caller's finally
            // still releases the monitor and m_ConnectionPoint stays null, so the next add_ tries
            // again.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_IMdlGISPortEvents, out pConPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pConPoint;
            // The list is created together with the connection point so that both become non-null
            // at the same time; remove_ and Dispose rely on that pairing.
            m_aEventSinkHelpers = new ArrayList();
        }

        // 
        // IMdlGISPortEvents_Event Implementation
        //

        public void add_EvHeatStateChanged(IMdlGISPortEvents_EvHeatStateChangedEventHandler A_1)
        {
            // Locks on the provider itself, the same monitor Dispose takes through lock (this), so
            // adding, removing and disposing never interleave; the finally block releases it even
            // when Init or Advise throws.
            Monitor.Enter(this);
            try
            {
                // Lazy connect: the first subscription, or the first one after the last removal or
                // after Dispose, fetches the connection point again.
                if (null == m_ConnectionPoint)
                    Init();
                // A new helper on every call, even when the same handler is added twice; each copy
                // gets its own cookie, so the source then calls that handler once per copy.
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                // Advise registers the helper with the source and returns the cookie; if it
                // throws, the helper is never listed, while a connection point that Init set up
                // just before stays in place.
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                // The delegate is set after Advise, so an event arriving in between finds the
                // field still null and is dropped by the helper's null check.
                pSinkHelper.m_EvHeatStateChangedDelegate = A_1;
                // Listing the helper is what lets remove_ and Dispose find it and its cookie
                // later.
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvHeatStateChanged(IMdlGISPortEvents_EvHeatStateChangedEventHandler A_1)
        {
            // Same monitor as every add_ method and Dispose, so the list cannot change while it is
            // being searched.
            Monitor.Enter(this);
            try
            {
                // Null when nothing was ever added, or after the last helper was removed or
                // Dispose ran; a removal then does nothing and throws nothing.
                if (null != m_aEventSinkHelpers)
                {
                    // Count is read once before the loop; it stays a valid bound because the loop
                    // breaks right after the only RemoveAt, and it also serves as the size before
                    // removal for the release test below.
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        // Helpers made for other events have this field null and are skipped, so a
                        // handler is compared only with subscriptions of its own kind.
                        if (null != pSinkHelper.m_EvHeatStateChangedDelegate)
                        {
                            // Delegate equality compares target and method, so a new delegate
                            // built from the same method on the same object matches; only the
                            // first match is removed, so a handler added twice needs two removals.
                            if (pSinkHelper.m_EvHeatStateChangedDelegate.Equals(A_1))
                            {
                                // Taken out of the list first, then disconnected with the cookie
                                // stored when it was added.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                // Count still holds the size before removal, so this is true only
                                // when the removed helper was the last one. Example: with helpers
                                // for heat, error and heat again, removing the first heat handler
                                // sees Count 3 and keeps the connection; removing error sees 2;
                                // removing the second heat handler sees 1 and releases.
                                if (Count <= 1)
                                {
                                    // Releasing and nulling both fields puts the provider back in
                                    // its unconnected state, so the next add_ runs Init again and
                                    // gets a new connection point and an empty list.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops after one match, which also keeps the index loop from
                                // reading past the shortened list.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_EvNeedleStateChanged(IMdlGISPortEvents_EvNeedleStateChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                // Only the needle-state field is filled, so this helper forwards
                // EvNeedleStateChanged and drops every other call the source makes on it.
                pSinkHelper.m_EvNeedleStateChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvNeedleStateChanged(IMdlGISPortEvents_EvNeedleStateChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        // Works like the heat-state removal but reads the needle-state field;
                        // helpers subscribed for other events have it null and are passed over.
                        if (null != pSinkHelper.m_EvNeedleStateChangedDelegate)
                        {
                            if (pSinkHelper.m_EvNeedleStateChangedDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_EvValveStateChanged(IMdlGISPortEvents_EvValveStateChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                // This helper carries only the valve-state delegate; the bool it later receives
                // has already been converted from VARIANT_BOOL by the sink interface.
                pSinkHelper.m_EvValveStateChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvValveStateChanged(IMdlGISPortEvents_EvValveStateChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        // Only helpers whose valve-state field is set are compared; when none
                        // matches, the loop ends and the list and connection are left as they
                        // were.
                        if (null != pSinkHelper.m_EvValveStateChangedDelegate)
                        {
                            if (pSinkHelper.m_EvValveStateChangedDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_EvError(IMdlGISPortEvents_EvErrorEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                // Stores the two-argument handler; the helper will pass it port and error code in
                // the order the source sends them.
                pSinkHelper.m_EvErrorDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvError(IMdlGISPortEvents_EvErrorEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    // Size before removal: with one error handler and nothing else subscribed,
                    // Count is 1, so removing it also releases the connection point.
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (null != pSinkHelper.m_EvErrorDelegate)
                        {
                            if (pSinkHelper.m_EvErrorDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_EvInterlockChanged(IMdlGISPortEvents_EvInterlockChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                // Each subscription is its own COM connection: adding an interlock handler while
                // heat and error handlers exist makes a third helper with its own cookie.
                pSinkHelper.m_EvInterlockChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvInterlockChanged(IMdlGISPortEvents_EvInterlockChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        // The search runs from index 0, so of two equal interlock handlers the one
                        // added earlier is removed first.
                        if (null != pSinkHelper.m_EvInterlockChangedDelegate)
                        {
                            if (pSinkHelper.m_EvInterlockChangedDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_EvResetPersistentData(IMdlGISPortEvents_EvResetPersistentDataEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                // If an earlier removal released the connection point, this check sees null and
                // Init fetches a new one along with an empty list.
                if (null == m_ConnectionPoint)
                    Init();
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                pSinkHelper.m_EvResetPersistentDataDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvResetPersistentData(IMdlGISPortEvents_EvResetPersistentDataEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (null != pSinkHelper.m_EvResetPersistentDataDelegate)
                        {
                            // Parameterless handlers are compared by target and method too; two
                            // separately written lambdas with the same body are different
                            // delegates and do not match each other.
                            if (pSinkHelper.m_EvResetPersistentDataDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_EvEnableChanged(IMdlGISPortEvents_EvEnableChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                // The enable-state handler is stored only after Advise has returned a cookie, as
                // in every add_ method here.
                pSinkHelper.m_EvEnableChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvEnableChanged(IMdlGISPortEvents_EvEnableChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (null != pSinkHelper.m_EvEnableChangedDelegate)
                        {
                            if (pSinkHelper.m_EvEnableChangedDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                // Releasing happens only through this size test or Dispose; with
                                // two enable handlers left, removing one keeps the connection for
                                // the other.
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_EvSimulation(IMdlGISPortEvents_EvSimulationEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                // The helper passes the medium value to this handler unchanged; no other delegate
                // field is set on it.
                pSinkHelper.m_EvSimulationDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvSimulation(IMdlGISPortEvents_EvSimulationEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        // Once matched, the helper is unadvised with its own cookie, leaving every
                        // other subscription's connection untouched.
                        if (null != pSinkHelper.m_EvSimulationDelegate)
                        {
                            if (pSinkHelper.m_EvSimulationDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_EvHeatProgressChanged(IMdlGISPortEvents_EvHeatProgressChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                // The cookie comes back through the out parameter and is written into the helper
                // straight after, before the helper is listed.
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                pSinkHelper.m_EvHeatProgressChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvHeatProgressChanged(IMdlGISPortEvents_EvHeatProgressChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (null != pSinkHelper.m_EvHeatProgressChangedDelegate)
                        {
                            if (pSinkHelper.m_EvHeatProgressChangedDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                // Example: if the heat-progress handler is the only subscription,
                                // Count is 1, the helper is removed and unadvised, and the
                                // connection point and list both become null.
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_EvHeatSetpointChanged(IMdlGISPortEvents_EvHeatSetpointChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                // The setpoint handler lives in its own helper; the same method subscribed to
                // another event would sit in a separate helper with a different field set.
                pSinkHelper.m_EvHeatSetpointChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvHeatSetpointChanged(IMdlGISPortEvents_EvHeatSetpointChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (null != pSinkHelper.m_EvHeatSetpointChangedDelegate)
                        {
                            if (pSinkHelper.m_EvHeatSetpointChangedDelegate.Equals(A_1))
                            {
                                // Equality here is on the setpoint delegate alone, so removing it
                                // never disturbs helpers of other events that share its target
                                // object.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_EvHeatBoundariesChanged(IMdlGISPortEvents_EvHeatBoundariesChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                // The two-bound handler is kept as is; the helper invokes it once per event with
                // both values.
                pSinkHelper.m_EvHeatBoundariesChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvHeatBoundariesChanged(IMdlGISPortEvents_EvHeatBoundariesChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        // Skips helpers whose boundaries field is null, which is every helper
                        // added through other add_ methods.
                        if (null != pSinkHelper.m_EvHeatBoundariesChangedDelegate)
                        {
                            if (pSinkHelper.m_EvHeatBoundariesChangedDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_EvTemperatureChanged(IMdlGISPortEvents_EvTemperatureChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                // Temperature handlers are added like the others; adding the same one twice gives
                // two helpers and two calls per event.
                pSinkHelper.m_EvTemperatureChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvTemperatureChanged(IMdlGISPortEvents_EvTemperatureChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (null != pSinkHelper.m_EvTemperatureChangedDelegate)
                        {
                            // One call removes only the first of any duplicate temperature
                            // handlers; the rest stay connected.
                            if (pSinkHelper.m_EvTemperatureChangedDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_EvPortNameChanged(IMdlGISPortEvents_EvPortNameChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                // The port-name handler is attached after Advise, so it only sees names from
                // events that arrive once this assignment has run.
                pSinkHelper.m_EvPortNameChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvPortNameChanged(IMdlGISPortEvents_EvPortNameChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        // When no port-name helper matches, nothing is unadvised and the
                        // connection point stays as it was.
                        if (null != pSinkHelper.m_EvPortNameChangedDelegate)
                        {
                            if (pSinkHelper.m_EvPortNameChangedDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_EvPortLocationChanged(IMdlGISPortEvents_EvPortLocationChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                // Stores the location handler; the int it receives is forwarded from the source
                // unchanged.
                pSinkHelper.m_EvPortLocationChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvPortLocationChanged(IMdlGISPortEvents_EvPortLocationChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        // Matching uses the location field only; the first equal delegate found in
                        // list order is the one removed.
                        if (null != pSinkHelper.m_EvPortLocationChangedDelegate)
                        {
                            if (pSinkHelper.m_EvPortLocationChangedDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_EvPortRemainingLifetime(IMdlGISPortEvents_EvPortRemainingLifetimeEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                // The parameterless lifetime handler is held like any other; the helper invokes it
                // whenever the source fires that event.
                pSinkHelper.m_EvPortRemainingLifetimeDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvPortRemainingLifetime(IMdlGISPortEvents_EvPortRemainingLifetimeEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        // Removing the lifetime handler while warning or error handlers are still
                        // listed leaves the connection open, because Count was above 1.
                        if (null != pSinkHelper.m_EvPortRemainingLifetimeDelegate)
                        {
                            if (pSinkHelper.m_EvPortRemainingLifetimeDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_EvPortRemainingLifetimeWarning(IMdlGISPortEvents_EvPortRemainingLifetimeWarningEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                // The warning handler gets its own helper and cookie, separate from the plain
                // lifetime and error variants.
                pSinkHelper.m_EvPortRemainingLifetimeWarningDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvPortRemainingLifetimeWarning(IMdlGISPortEvents_EvPortRemainingLifetimeWarningEventHandler
            A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        // Only the warning field is tested; helpers for the plain lifetime or
                        // error events are passed over even when they wrap the same method.
                        if (null != pSinkHelper.m_EvPortRemainingLifetimeWarningDelegate)
                        {
                            if (pSinkHelper.m_EvPortRemainingLifetimeWarningDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_EvPortRemainingLifetimeError(IMdlGISPortEvents_EvPortRemainingLifetimeErrorEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                // Each of the three lifetime events needs its own subscription; this one fills
                // only the error field.
                pSinkHelper.m_EvPortRemainingLifetimeErrorDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvPortRemainingLifetimeError(IMdlGISPortEvents_EvPortRemainingLifetimeErrorEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (null != pSinkHelper.m_EvPortRemainingLifetimeErrorDelegate)
                        {
                            if (pSinkHelper.m_EvPortRemainingLifetimeErrorDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                // After the last listed helper goes, the connection point is
                                // released even if other code still holds the provider.
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_EvPortHeaterOnTimeChanged(IMdlGISPortEvents_EvPortHeaterOnTimeChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                // Stores the heater-time handler, which receives the source's 64-bit value as is.
                pSinkHelper.m_EvPortHeaterOnTimeChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvPortHeaterOnTimeChanged(IMdlGISPortEvents_EvPortHeaterOnTimeChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        // Compared on the heater-time field only; the break after the first match
                        // leaves later equal handlers in place.
                        if (null != pSinkHelper.m_EvPortHeaterOnTimeChangedDelegate)
                        {
                            if (pSinkHelper.m_EvPortHeaterOnTimeChangedDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_EvPortValveOpenTimeChanged(IMdlGISPortEvents_EvPortValveOpenTimeChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                IMdlGISPortEvents_SinkHelper pSinkHelper = new IMdlGISPortEvents_SinkHelper();
                int cookie_ = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie_);
                pSinkHelper.m_dwCookie = cookie_;
                // The last of the nineteen add_ methods; like the others it connects first, then
                // stores the handler and lists the helper.
                pSinkHelper.m_EvPortValveOpenTimeChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_EvPortValveOpenTimeChanged(IMdlGISPortEvents_EvPortValveOpenTimeChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    Int32 Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IMdlGISPortEvents_SinkHelper pSinkHelper = (IMdlGISPortEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (null != pSinkHelper.m_EvPortValveOpenTimeChangedDelegate)
                        {
                            // As in every remove_ method, a match is removed, unadvised and, if it
                            // was the last helper, triggers release of the connection point.
                            if (pSinkHelper.m_EvPortValveOpenTimeChangedDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public IMdlGISPortEvents_EventProvider(Object A_1)
        {
            // Only stores the source cast to the connection point container; nothing is connected
            // until the first add_, and the cast throws InvalidCastException at once if the object
            // does not implement that interface.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
        }

        /// <summary>
        /// Unadvises every sink in m_aEventSinkHelpers and releases the connection point (never
        /// throwing, like a generated provider's finalizer), then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            // Takes the same monitor as add_ and remove_, so it cannot run in the middle of a
            // subscription change.
            lock (this)
            {
                // Null when nothing is connected, so a second Dispose, or one with no
                // subscriptions, goes straight to SuppressFinalize.
                if (m_ConnectionPoint != null)
                {
                    try
                    {
                        // A non-null connection point means Init has run, so the list exists here;
                        // each helper is unadvised with the cookie it got from Advise, in list
                        // order.
                        foreach (IMdlGISPortEvents_SinkHelper helper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                    catch (Exception)
                    {
                    }
                    // Both fields are cleared even when a call above threw, so a later add_ starts
                    // over through Init with the container kept from the constructor.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }
}
