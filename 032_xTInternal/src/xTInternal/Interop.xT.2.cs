/*
 * Bridges COM connection-point events to .NET delegates: sink helpers implement three event
 * interfaces, and providers for two of them connect those helpers to a source object. A provider
 * keeps the source as an IConnectionPointContainer, looks up the connection point by a fixed
 * interface GUID when the first handler is added, and advises one new helper per added handler,
 * keeping the returned cookie. When the source calls a sink method, the helper passes both int
 * arguments to its stored delegate if one is set. Removing a handler unadvises the first helper
 * whose delegate equals it and releases the connection point once no helper is left, so the next
 * add looks it up again. Add, remove and Dispose all lock the provider itself.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Because the "sink" classes are all strongly typed nested classes, many copies of
    /// identical code are generated to implement each "sink". In order to reduce the amount
    /// of code that is generated, we use our own classes to implement the IConnectionPoint magic.
    /// See http://support.microsoft.com/kb/326812/en-us for more details.
    /// </summary>
   [ClassInterface(ClassInterfaceType.None)]
   [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IBhvDetectorListEvents_SinkHelper : IBhvDetectorListEvents

    {
        /// <summary>
        /// Cookie that Advise returned for this helper; Unadvise needs exactly this value to
        /// disconnect it. It stays zero until the provider stores it right after Advise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Handler that this helper forwards to; while it is null, incoming calls are dropped.
        /// </summary>
        public IBhvDetectorListEvents_EvDetectorBiasChangedEventHandler m_EvDetectorBiasChangedDelegate;

        /// <summary>
        /// Called by the event source through the sink interface. The null check makes an event
        /// that arrives before the delegate is set, or with no delegate at all, a no-op instead of
        /// a NullReferenceException.
        /// </summary>
        public void EvDetectorBiasChanged(int A_1, int A_2)
        {
            if (m_EvDetectorBiasChangedDelegate != null)
            {
                m_EvDetectorBiasChangedDelegate(A_1, A_2);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers; the provider fills in the cookie and
        /// delegate after Advise succeeds.
        /// </summary>
        internal IBhvDetectorListEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_EvDetectorBiasChangedDelegate = null;
        }
    }

    internal sealed partial class IBhvDetectorListEvents_EventProvider : IBhvDetectorListEvents_Event, IDisposable
    {
        /// <summary>
        /// One helper per added handler, in the order they were added. It is null before the first
        /// add and after the last remove or Dispose, and remove checks for that.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// A null value means "not connected"; add uses it to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Set once by the constructor and kept across connect and disconnect cycles, so Init can
        /// find the connection point again after a full disconnect.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Looks up the connection point for this event interface and starts an empty helper list.
        /// If the lookup fails, the exception leaves m_ConnectionPoint null, so the add that called
        /// Init fails and the next add tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pPoint = null;
            // Identifies the outgoing interface to connect to. It must be the IID that the source
            // object advertises, or FindConnectionPoint fails.
            Guid tmp = new Guid(new byte[] { 0x01, 0x88, 0x1c, 0x7a, 0xae, 0x0d, 0x61, 0x47, 0x88, 0xc6, 0xb3, 0xa3, 0xb4, 0xfe, 0xee, 0x1a });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pPoint);
            m_ConnectionPoint = pPoint;
            // The list is created only here, together with the connection point, so both become
            // non-null at the same moment.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add, including a repeat of the same delegate, gets its own helper and its own
        /// Advise. A delegate added twice is therefore called twice per event and must be removed
        /// twice.
        /// </summary>
        public event IBhvDetectorListEvents_EvDetectorBiasChangedEventHandler EvDetectorBiasChanged { add
        {
            // Locking on the provider makes add, remove and Dispose run one at a time, so the list
            // and the connection point always change together.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IBhvDetectorListEvents_SinkHelper EventSinkHelper = new IBhvDetectorListEvents_SinkHelper();
                int dwCookie = 0;
                // Advise comes before the helper is recorded. If it throws, the list is unchanged.
                // Until the next two lines run, the helper has a null delegate, and an event
                // arriving in that gap is dropped.
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                EventSinkHelper.m_EvDetectorBiasChangedDelegate = value;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        // Linear search for the first helper whose delegate equals the one given. A handler that
        // was never added, or a remove after Dispose, finds nothing and does nothing.
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before removal. The loop breaks straight after RemoveAt,
                    // so the stale count never indexes past the end.
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IBhvDetectorListEvents_SinkHelper EventSinkHelper = (IBhvDetectorListEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so a newly built delegate
                        // for the same method on the same instance matches the stored one.
                        if (EventSinkHelper.m_EvDetectorBiasChangedDelegate != null && EventSinkHelper.m_EvDetectorBiasChangedDelegate.Equals(value))
                        {
                            // The helper leaves the list before Unadvise runs. If Unadvise throws,
                            // the exception ends remove with the helper already gone from the
                            // list.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // Count is the size before removal, so a value of 1 or less means the
                            // list is now empty. For example, Count 1 releases the connection
                            // point and clears both fields, and the next add runs Init again.
                            // Count 3 leaves two helpers connected.
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        } }

        /// <summary>
        /// Only stores the container; no COM call is made until the first handler is added. The
        /// cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public IBhvDetectorListEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises every sink and releases the connection point (never throwing, like a
        /// generated provider's finalizer), then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            // Uses the same lock as add and remove, so a concurrent add cannot advise a helper
            // while the provider is being torn down.
            lock (this)
            {
                // The null check makes a second Dispose, or a Dispose after the last remove, skip
                // straight to SuppressFinalize.
                if (m_ConnectionPoint != null)
                {
                    try
                    {
                        // If one Unadvise throws, the remaining helpers and ReleaseComObject are
                        // skipped, and the empty catch swallows the exception.
                        foreach (IBhvDetectorListEvents_SinkHelper helper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                    catch (Exception)
                    {
                    }
                    // The fields are cleared outside the try, so the provider counts as
                    // disconnected even after an error, and a later add would connect again
                    // through Init.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // tell garbage collector that the object need not to be finalized
        GC.SuppressFinalize(this);
        }
    }

   /// <summary>
   /// Sink for an interface with two events. Each helper that the provider below creates sets only
   /// one of the two delegates, so one helper serves exactly one handler of one event.
   /// </summary>
   [ClassInterface(ClassInterfaceType.None)]
   [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IBhvUserDataEvents_SinkHelper : IBhvUserDataEvents

    {
        /// <summary>
        /// Cookie from Advise, needed by Unadvise; zero until the provider sets it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Set only by an OnUserDataChanged add; it stays null on helpers made for
        /// OnUserDataInvalid.
        /// </summary>
        public IBhvUserDataEvents_OnUserDataChangedEventHandler m_OnUserDataChangedDelegate;

        /// <summary>
        /// Set only by an OnUserDataInvalid add; it stays null on helpers made for
        /// OnUserDataChanged.
        /// </summary>
        public IBhvUserDataEvents_OnUserDataInvalidEventHandler m_OnUserDataInvalidDelegate;

        /// <summary>
        /// Every advised helper receives every event, so a helper made for the other event reaches
        /// this method with a null delegate and ignores the call.
        /// </summary>
        public void OnUserDataChanged(int A_1, int A_2)
        {
            if (m_OnUserDataChangedDelegate != null)
            {
                m_OnUserDataChangedDelegate(A_1, A_2);
            }
        }

        /// <summary>
        /// Same forwarding for the second event; a helper without this delegate ignores the call.
        /// </summary>
        public void OnUserDataInvalid(int A_1, int A_2)
        {
            if (m_OnUserDataInvalidDelegate != null)
            {
                m_OnUserDataInvalidDelegate(A_1, A_2);
            }
        }

        internal IBhvUserDataEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnUserDataChangedDelegate = null;
            m_OnUserDataInvalidDelegate = null;
        }
    }

    internal sealed partial class IBhvUserDataEvents_EventProvider : IBhvUserDataEvents_Event, IDisposable
    {
        /// <summary>
        /// A single list holds the helpers for both events mixed together. Its count covers both
        /// events, and so does the decision to release the connection point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pPoint = null;
            // The IID of this provider's event interface; one connection point carries both
            // events.
            Guid tmp = new Guid(new byte[] { 0x5f, 0xf2, 0xd7, 0x51, 0xb2, 0xf3, 0x41, 0x4d, 0xb3, 0x2c, 0x3c, 0xf2, 0x9d, 0xa6, 0x05, 0x2f });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pPoint);
            m_ConnectionPoint = pPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Same connect-on-first-add pattern as the detector provider. The new helper gets only the
        /// changed delegate.
        /// </summary>
        public event IBhvUserDataEvents_OnUserDataChangedEventHandler OnUserDataChanged { add
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IBhvUserDataEvents_SinkHelper EventSinkHelper = new IBhvUserDataEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                // The invalid delegate stays null, so this helper's sink method for the other
                // event does nothing.
                EventSinkHelper.m_OnUserDataChangedDelegate = value;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IBhvUserDataEvents_SinkHelper EventSinkHelper = (IBhvUserDataEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers made for OnUserDataInvalid have a null changed delegate and are
                        // skipped by this test, so a remove never disconnects a handler of the
                        // other event.
                        if (EventSinkHelper.m_OnUserDataChangedDelegate != null && EventSinkHelper.m_OnUserDataChangedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // Count includes helpers of both events. For example, with one changed
                            // and one invalid handler, Count is 2, so removing the changed handler
                            // leaves the connection open for the invalid one. Removing that one
                            // later, at Count 1, releases it.
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        } }

        /// <summary>
        /// Mirror of OnUserDataChanged's add, storing the handler in the invalid delegate instead.
        /// </summary>
        public event IBhvUserDataEvents_OnUserDataInvalidEventHandler OnUserDataInvalid { add
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IBhvUserDataEvents_SinkHelper EventSinkHelper = new IBhvUserDataEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                // Only the invalid delegate is set, so the changed sink method on this helper is a
                // no-op.
                EventSinkHelper.m_OnUserDataInvalidDelegate = value;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IBhvUserDataEvents_SinkHelper EventSinkHelper = (IBhvUserDataEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Skips helpers made for OnUserDataChanged, whose invalid delegate is
                        // null.
                        if (EventSinkHelper.m_OnUserDataInvalidDelegate != null && EventSinkHelper.m_OnUserDataInvalidDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // Releases the connection point only when this was the last helper of
                            // either event.
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        } }

        /// <summary>
        /// Stores the source for later lookup; no connection is made until a handler of either
        /// event is added.
        /// </summary>
        public IBhvUserDataEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Unadvises every sink and releases the connection point (never throwing, like a
            // generated provider's finalizer), then suppresses finalization.
            lock (this)
            {
                // Nothing to undo if no handler of either event is connected.
                if (m_ConnectionPoint != null)
                {
                    try
                    {
                        // Unadvises helpers of both events alike, since they share one list and
                        // one connection point.
                        foreach (IBhvUserDataEvents_SinkHelper helper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                    catch (Exception)
                    {
                    }
                    // Cleared even if an Unadvise or the release threw, so a later add reconnects
                    // through Init.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // tell garbage collector that the object need not to be finalized
        GC.SuppressFinalize(this);
        }
    }

   /// <summary>
   /// Sink for an interface with 26 events. It has one delegate per event, and each method forwards
   /// only to its own delegate.
   /// </summary>
   [ClassInterface(ClassInterfaceType.None)]
   [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IMdlTempStateMachineEvents_SinkHelper : IMdlTempStateMachineEvents

    {
        /// <summary>
        /// Cookie from Advise, needed by Unadvise to disconnect this helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each delegate field is tied to exactly one sink method below, and a null field makes
        /// that event a no-op for this helper.
        /// </summary>
        public IMdlTempStateMachineEvents_EvSMStateChangedEventHandler m_EvSMStateChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMReceivedEventEventHandler m_EvSMReceivedEventDelegate;

        public IMdlTempStateMachineEvents_EvSMProfileLineChangedEventHandler m_EvSMProfileLineChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMProfileStepChangedEventHandler m_EvSMProfileStepChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMActiveDeviceChangedEventHandler m_EvSMActiveDeviceChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMActualTempChangedEventHandler m_EvSMActualTempChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMTargetTempChangedEventHandler m_EvSMTargetTempChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMMeasuredTempChangedEventHandler m_EvSMMeasuredTempChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMActualRampChangedEventHandler m_EvSMActualRampChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMTargetRampChangedEventHandler m_EvSMTargetRampChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMMeasuredRampChangedEventHandler m_EvSMMeasuredRampChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMActualDeltaChangedEventHandler m_EvSMActualDeltaChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMTargetDeltaChangedEventHandler m_EvSMTargetDeltaChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMMeasuredDeltaChangedEventHandler m_EvSMMeasuredDeltaChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMActualHumidityChangedEventHandler m_EvSMActualHumidityChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMTargetHumidityChangedEventHandler m_EvSMTargetHumidityChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMMeasuredHumidityChangedEventHandler m_EvSMMeasuredHumidityChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMControllerEnabledChangedEventHandler m_EvSMControllerEnabledChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMRemainingTimeChangedEventHandler m_EvSMRemainingTimeChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMStatusChangedEventHandler m_EvSMStatusChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMDeviceOnChangedEventHandler m_EvSMDeviceOnChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMValidProfileLinesCountChangedEventHandler m_EvSMValidProfileLinesCountChangedDelegate;

        public IMdlTempStateMachineEvents_EvDeviceStatusChangedEventHandler m_EvDeviceStatusChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMActualConstantPowerChangedEventHandler m_EvSMActualConstantPowerChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMTargetConstantPowerChangedEventHandler m_EvSMTargetConstantPowerChangedDelegate;

        public IMdlTempStateMachineEvents_EvSMMeasuredConstantPowerChangedEventHandler m_EvSMMeasuredConstantPowerChangedDelegate;

        /// <summary>
        /// All 26 methods follow one pattern: check the matching delegate and pass both int
        /// arguments through unchanged.
        /// </summary>
        public void EvSMStateChanged(int A_1, int A_2)
        {
            if (m_EvSMStateChangedDelegate != null)
            {
                // Runs on whatever thread the event source uses for the call, and any exception
                // from the handler propagates back to that caller.
                m_EvSMStateChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMReceivedEvent(int A_1, int A_2)
        {
            if (m_EvSMReceivedEventDelegate != null)
            {
                m_EvSMReceivedEventDelegate(A_1, A_2);
            }
        }

        public void EvSMProfileLineChanged(int A_1, int A_2)
        {
            if (m_EvSMProfileLineChangedDelegate != null)
            {
                m_EvSMProfileLineChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMProfileStepChanged(int A_1, int A_2)
        {
            if (m_EvSMProfileStepChangedDelegate != null)
            {
                m_EvSMProfileStepChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMActiveDeviceChanged(int A_1, int A_2)
        {
            if (m_EvSMActiveDeviceChangedDelegate != null)
            {
                m_EvSMActiveDeviceChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMActualTempChanged(int A_1, int A_2)
        {
            if (m_EvSMActualTempChangedDelegate != null)
            {
                m_EvSMActualTempChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMTargetTempChanged(int A_1, int A_2)
        {
            if (m_EvSMTargetTempChangedDelegate != null)
            {
                m_EvSMTargetTempChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMMeasuredTempChanged(int A_1, int A_2)
        {
            if (m_EvSMMeasuredTempChangedDelegate != null)
            {
                m_EvSMMeasuredTempChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMActualRampChanged(int A_1, int A_2)
        {
            if (m_EvSMActualRampChangedDelegate != null)
            {
                m_EvSMActualRampChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMTargetRampChanged(int A_1, int A_2)
        {
            if (m_EvSMTargetRampChangedDelegate != null)
            {
                m_EvSMTargetRampChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMMeasuredRampChanged(int A_1, int A_2)
        {
            if (m_EvSMMeasuredRampChangedDelegate != null)
            {
                m_EvSMMeasuredRampChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMActualDeltaChanged(int A_1, int A_2)
        {
            if (m_EvSMActualDeltaChangedDelegate != null)
            {
                m_EvSMActualDeltaChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMTargetDeltaChanged(int A_1, int A_2)
        {
            if (m_EvSMTargetDeltaChangedDelegate != null)
            {
                m_EvSMTargetDeltaChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMMeasuredDeltaChanged(int A_1, int A_2)
        {
            if (m_EvSMMeasuredDeltaChangedDelegate != null)
            {
                m_EvSMMeasuredDeltaChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMActualHumidityChanged(int A_1, int A_2)
        {
            if (m_EvSMActualHumidityChangedDelegate != null)
            {
                m_EvSMActualHumidityChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMTargetHumidityChanged(int A_1, int A_2)
        {
            if (m_EvSMTargetHumidityChangedDelegate != null)
            {
                m_EvSMTargetHumidityChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMMeasuredHumidityChanged(int A_1, int A_2)
        {
            if (m_EvSMMeasuredHumidityChangedDelegate != null)
            {
                m_EvSMMeasuredHumidityChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMControllerEnabledChanged(int A_1, int A_2)
        {
            if (m_EvSMControllerEnabledChangedDelegate != null)
            {
                m_EvSMControllerEnabledChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMRemainingTimeChanged(int A_1, int A_2)
        {
            if (m_EvSMRemainingTimeChangedDelegate != null)
            {
                m_EvSMRemainingTimeChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMStatusChanged(int A_1, int A_2)
        {
            if (m_EvSMStatusChangedDelegate != null)
            {
                m_EvSMStatusChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMDeviceOnChanged(int A_1, int A_2)
        {
            if (m_EvSMDeviceOnChangedDelegate != null)
            {
                m_EvSMDeviceOnChangedDelegate(A_1, A_2);
            }
        }

        /// <summary>
        /// Same pattern; the two int arguments are passed through without being read here.
        /// </summary>
        public void EvSMValidProfileLinesCountChanged(int A_1, int A_2)
        {
            if (m_EvSMValidProfileLinesCountChangedDelegate != null)
            {
                m_EvSMValidProfileLinesCountChangedDelegate(A_1, A_2);
            }
        }

        public void EvDeviceStatusChanged(int A_1, int A_2)
        {
            if (m_EvDeviceStatusChangedDelegate != null)
            {
                m_EvDeviceStatusChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMActualConstantPowerChanged(int A_1, int A_2)
        {
            if (m_EvSMActualConstantPowerChangedDelegate != null)
            {
                m_EvSMActualConstantPowerChangedDelegate(A_1, A_2);
            }
        }

        public void EvSMTargetConstantPowerChanged(int A_1, int A_2)
        {
            if (m_EvSMTargetConstantPowerChangedDelegate != null)
            {
                m_EvSMTargetConstantPowerChangedDelegate(A_1, A_2);
            }
        }

        /// <summary>
        /// The last of the 26 forwarding methods, with the same null check as the others.
        /// </summary>
        public void EvSMMeasuredConstantPowerChanged(int A_1, int A_2)
        {
            if (m_EvSMMeasuredConstantPowerChangedDelegate != null)
            {
                m_EvSMMeasuredConstantPowerChangedDelegate(A_1, A_2);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers. It starts with a zero cookie and all 26
        /// delegates null, so every event is ignored until a delegate is assigned.
        /// </summary>
        internal IMdlTempStateMachineEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_EvSMStateChangedDelegate = null;
            m_EvSMReceivedEventDelegate = null;
            m_EvSMProfileLineChangedDelegate = null;
            m_EvSMProfileStepChangedDelegate = null;
            m_EvSMActiveDeviceChangedDelegate = null;
            m_EvSMActualTempChangedDelegate = null;
            m_EvSMTargetTempChangedDelegate = null;
            m_EvSMMeasuredTempChangedDelegate = null;
            m_EvSMActualRampChangedDelegate = null;
            m_EvSMTargetRampChangedDelegate = null;
            m_EvSMMeasuredRampChangedDelegate = null;
            m_EvSMActualDeltaChangedDelegate = null;
            m_EvSMTargetDeltaChangedDelegate = null;
            m_EvSMMeasuredDeltaChangedDelegate = null;
            m_EvSMActualHumidityChangedDelegate = null;
            m_EvSMTargetHumidityChangedDelegate = null;
            m_EvSMMeasuredHumidityChangedDelegate = null;
            m_EvSMControllerEnabledChangedDelegate = null;
            m_EvSMRemainingTimeChangedDelegate = null;
            m_EvSMStatusChangedDelegate = null;
            m_EvSMDeviceOnChangedDelegate = null;
            m_EvSMValidProfileLinesCountChangedDelegate = null;
            m_EvDeviceStatusChangedDelegate = null;
            m_EvSMActualConstantPowerChangedDelegate = null;
            m_EvSMTargetConstantPowerChangedDelegate = null;
            // After construction, a caller sets the cookie and the delegate for one event, leaving
            // the other 25 null.
            m_EvSMMeasuredConstantPowerChangedDelegate = null;
        }
    }
}
