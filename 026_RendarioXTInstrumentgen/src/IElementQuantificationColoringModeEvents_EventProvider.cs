/*
 * Routes two COM notifications, SettingsChanged and ActualElementPhaseToColorMappingChanged, to
 * .NET handlers through a connection point on the source object. The first add looks the
 * connection point up. Each add advises its own sink-helper object with only that event's delegate
 * set, and keeps it with its cookie in a list shared by both events. Remove finds the first sink
 * holding an equal delegate and unadvises it. When that was the last sink, remove releases the
 * connection point and clears the list, so a later add starts afresh.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Rendario.XT.Instrument.gen;

namespace Rendario.XT.Instrument.gen
{
    internal sealed partial class IElementQuantificationColoringModeEvents_EventProvider : IElementQuantificationColoringModeEvents_Event, IDisposable
    {
        /// <summary>
        /// Kept from construction; its only use is the lookup in Init.
        /// </summary>
        private IConnectionPointContainer ConnectionPointContainer;

        private ArrayList EventSinkHelpers;


        /// <summary>
        /// Non-null only from the first add until the last sink is removed; add checks it to decide
        /// whether Init must run.
        /// </summary>
        private IConnectionPoint ConnectionPoint;

        /// <summary>
        /// Fetches the connection point for the outgoing interface identified by the IID below and
        /// starts an empty sink list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            Guid riid = new Guid(new byte[]
            {
                109,
                94,
                224,
                74,
                216,
                74,
                102,
                78,
                143,
                217,
                167,
                218,
                62,
                159,
                66,
                105
            });
            // If the source does not support this interface, the call throws, so add fails before
            // any sink is created or listed.
            this.ConnectionPointContainer.FindConnectionPoint(ref riid, out pConnectionPoint);
            this.ConnectionPoint = (IConnectionPoint)pConnectionPoint;
            this.EventSinkHelpers = new ArrayList();
        }

        public event IElementQuantificationColoringModeEvents_SettingsChangedEventHandler SettingsChanged
        {
            add
            {
                // Holding the lock across Init, Advise and Add keeps a concurrent remove from
                // seeing a half-registered sink.
                lock (this)
                {
                    if (this.ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    gen.IElementQuantificationColoringModeEvents_SinkHelper iElementQuantificationColoringModeEvents_SinkHelper = new gen.IElementQuantificationColoringModeEvents_SinkHelper();
                    int cookie;
                    // Advise registers the sink with the source; the returned cookie is kept so
                    // that this same sink can later be unadvised.
                    this.ConnectionPoint.Advise(iElementQuantificationColoringModeEvents_SinkHelper, out cookie);
                    iElementQuantificationColoringModeEvents_SinkHelper.m_dwCookie = cookie;
                    iElementQuantificationColoringModeEvents_SinkHelper.m_SettingsChangedDelegate = value;
                    // Sinks are listed in add order, so remove, scanning from the front, detaches
                    // the earliest-added sink with an equal handler.
                    this.EventSinkHelpers.Add(iElementQuantificationColoringModeEvents_SinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // A null list means no sinks are advised, either before any add or after the
                    // last remove, so there is nothing to detach.
                    if (this.EventSinkHelpers != null)
                    {
                        int count = this.EventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            gen.IElementQuantificationColoringModeEvents_SinkHelper iElementQuantificationColoringModeEvents_SinkHelper = (gen.IElementQuantificationColoringModeEvents_SinkHelper)this.EventSinkHelpers[i];
                            // Compares only the SettingsChanged slot and uses Delegate.Equals,
                            // which matches the same method on the same target; a handler added
                            // twice stays subscribed once after one remove.
                            if (iElementQuantificationColoringModeEvents_SinkHelper.m_SettingsChangedDelegate != null && iElementQuantificationColoringModeEvents_SinkHelper.m_SettingsChangedDelegate.Equals(value))
                            {
                                this.EventSinkHelpers.RemoveAt(i);
                                this.ConnectionPoint.Unadvise(iElementQuantificationColoringModeEvents_SinkHelper.m_dwCookie);
                                // count is the size before RemoveAt, so a value of 1 means no
                                // sinks remain for either event.
                                if (count <= 1)
                                {
                                    // Dropping the reference and nulling both fields puts the
                                    // provider back in its starting state for the next add.
                                    Marshal.ReleaseComObject(this.ConnectionPoint);
                                    this.ConnectionPoint = null;
                                    this.EventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        public event IElementQuantificationColoringModeEvents_ActualElementPhaseToColorMappingChangedEventHandler ActualElementPhaseToColorMappingChanged
        {
            add
            {
                lock (this)
                {
                    if (this.ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    gen.IElementQuantificationColoringModeEvents_SinkHelper iElementQuantificationColoringModeEvents_SinkHelper = new gen.IElementQuantificationColoringModeEvents_SinkHelper();
                    int cookie;
                    this.ConnectionPoint.Advise(iElementQuantificationColoringModeEvents_SinkHelper, out cookie);
                    iElementQuantificationColoringModeEvents_SinkHelper.m_dwCookie = cookie;
                    // Only the mapping-changed slot is set, so this sink ignores SettingsChanged
                    // calls from the source.
                    iElementQuantificationColoringModeEvents_SinkHelper.m_ActualElementPhaseToColorMappingChangedDelegate = value;
                    this.EventSinkHelpers.Add(iElementQuantificationColoringModeEvents_SinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.EventSinkHelpers != null)
                    {
                        int count = this.EventSinkHelpers.Count;
                        // The loop bound is not updated after RemoveAt; the break that follows
                        // each removal keeps the shortened list from being indexed past its end.
                        for (int i = 0; i < count; i++)
                        {
                            gen.IElementQuantificationColoringModeEvents_SinkHelper iElementQuantificationColoringModeEvents_SinkHelper = (gen.IElementQuantificationColoringModeEvents_SinkHelper)this.EventSinkHelpers[i];
                            if (iElementQuantificationColoringModeEvents_SinkHelper.m_ActualElementPhaseToColorMappingChangedDelegate != null && iElementQuantificationColoringModeEvents_SinkHelper.m_ActualElementPhaseToColorMappingChangedDelegate.Equals(value))
                            {
                                this.EventSinkHelpers.RemoveAt(i);
                                this.ConnectionPoint.Unadvise(iElementQuantificationColoringModeEvents_SinkHelper.m_dwCookie);
                                // Example: with one SettingsChanged handler and one mapping
                                // handler, count is 2 here, so removing the mapping handler keeps
                                // the connection for the remaining one.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.ConnectionPoint);
                                    this.ConnectionPoint = null;
                                    this.EventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        public IElementQuantificationColoringModeEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException if the object is not a connection-point
            // container; the connection itself is set up only by the first add.
            this.ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
