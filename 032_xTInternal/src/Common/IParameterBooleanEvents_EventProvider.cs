/*
 * Adapts a COM source's connection point for the OnAccessibleChanged and OnValueChanged events to
 * .NET delegates. Both events share a single connection point and a single list of sink helpers;
 * each add creates a helper with only that event's delegate set, advises it and records it. Each
 * remove searches only helpers whose matching delegate is set, unadvises the first equal one and
 * drops it. The connection point is requested on the first add of either kind and released only
 * when the list as a whole becomes empty, and every add and remove locks on the provider.
 */
#pragma warning disable 1591

namespace Common
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class IParameterBooleanEvents_EventProvider : IParameterBooleanEvents_Event, IDisposable
    {
        /// <summary>
        /// Shared by both events: one helper per add, whichever event it was added for; null before
        /// the first add and after the last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Assigned in the constructor and used again by Init whenever the connection point has
        /// been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        private void Init()
        {
            // The GUID identifies the outgoing interface whose connection point the container is
            // asked for.
            Guid guid = new Guid(new byte[] { 5, 0x51, 0xe4, 1, 7, 0x2b, 0x4e, 0x4c, 0x9f, 0xb1, 0xd7, 0x10, 0xf6, 0x93, 0xfc, 0x17 });
            IConnectionPoint ppCP = null;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint) ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnAccessibleChanged(IParameterBooleanEvents_OnAccessibleChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                // Whichever add comes first runs Init; the other event then reuses the same
                // connection point and list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IParameterBooleanEvents_SinkHelper helper = new IParameterBooleanEvents_SinkHelper();
                int ppdwCookie = 0;
                // The source returns a cookie for this sink, which remove later passes to
                // Unadvise.
                this.m_ConnectionPoint.Advise(helper, out ppdwCookie);
                helper.m_dwCookie = ppdwCookie;
                // Only the accessibility delegate is set, so this helper ignores OnValueChanged
                // callbacks its null delegate would otherwise receive.
                helper.m_OnAccessibleChangedDelegate = A_1;
                // Listed only after Advise returned, so a throwing Advise leaves the list
                // unchanged.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // In finally so the lock is released even when Init or Advise throws.
                Monitor.Exit(this);
            }
        }

        public void add_OnValueChanged(IParameterBooleanEvents_OnValueChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IParameterBooleanEvents_SinkHelper helper = new IParameterBooleanEvents_SinkHelper();
                int ppdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out ppdwCookie);
                helper.m_dwCookie = ppdwCookie;
                // Only the value delegate is set; this helper drops OnAccessibleChanged callbacks.
                helper.m_OnValueChangedDelegate = A_1;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public IParameterBooleanEvents_EventProvider(object A_1)
        {
            // Throws InvalidCastException unless the object implements IConnectionPointContainer.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) A_1;
        }

        public void Dispose()
        {
            // Runs the finalization cleanup directly and then suppresses the finalizer so it is
            // not repeated.
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        public void remove_OnAccessibleChanged(IParameterBooleanEvents_OnAccessibleChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read once; the break right after RemoveAt means the outdated bound
                    // is never used.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IParameterBooleanEvents_SinkHelper helper = (IParameterBooleanEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Helpers added for OnValueChanged have a null accessibility delegate and
                        // are skipped here; matching is by delegate equality and stops at the
                        // first hit.
                        if ((helper.m_OnAccessibleChangedDelegate != null) && helper.m_OnAccessibleChangedDelegate.Equals(A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count covers helpers of both events, so the connection point is
                            // released only when no helper of either kind remains. Example: one
                            // handler added for each event gives count 2 on the first removal,
                            // which keeps the connection point, and count 1 on the second, which
                            // releases it.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_OnValueChanged(IParameterBooleanEvents_OnValueChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IParameterBooleanEvents_SinkHelper helper = (IParameterBooleanEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Skips helpers added for OnAccessibleChanged, whose value delegate is
                        // null, and removes the first one holding an equal value delegate.
                        if ((helper.m_OnValueChangedDelegate != null) && helper.m_OnValueChangedDelegate.Equals(A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Release depends on the shared total, so removing the last value
                            // handler while an accessibility handler is still listed keeps the
                            // connection point.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}

#pragma warning restore 1591
