/*
 * Connects .NET handlers for OnAccessibleChanged, OnLimitsChanged and OnValueChanged to a COM
 * source through one shared connection point. Each add builds a sink helper with only that event's
 * delegate set, advises it and stores it in a single list shared by all three events. Each remove
 * looks only at helpers carrying that event's delegate, unadvises the first equal one and drops
 * it. The connection point is requested lazily on the first add of any kind and released only when
 * the shared list empties, so it stays open while any handler of any event remains. Every add and
 * remove locks on the provider.
 */
#pragma warning disable 1591

namespace Common
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class IParameterIntegerEvents_EventProvider : IParameterIntegerEvents_Event, IDisposable
    {
        /// <summary>
        /// One helper per add across all three events; null before any add and after the final
        /// removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Set by the constructor and used by Init each time the connection point must be requested
        /// again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        private void Init()
        {
            // The GUID selects the outgoing event interface whose connection point the container
            // returns.
            Guid guid = new Guid(new byte[] { 0xec, 11, 0x29, 0xf8, 0xe8, 0x9f, 0xe7, 0x4a, 170, 0x2f, 0x55, 0x20, 0x26, 0xf1, 0x49, 40 });
            IConnectionPoint ppCP = null;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint) ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnAccessibleChanged(IParameterIntegerEvents_OnAccessibleChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                // The first add for any of the three events runs Init; later adds reuse that
                // connection point.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IParameterIntegerEvents_SinkHelper helper = new IParameterIntegerEvents_SinkHelper();
                int ppdwCookie = 0;
                // Advise gives back the cookie that remove needs to unadvise this helper.
                this.m_ConnectionPoint.Advise(helper, out ppdwCookie);
                helper.m_dwCookie = ppdwCookie;
                // Only the accessibility delegate is set, so this helper ignores limits and value
                // callbacks.
                helper.m_OnAccessibleChangedDelegate = A_1;
                // Listed only once Advise has returned, so a failing Advise adds no entry.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // In finally so the lock is released even when Init or Advise throws.
                Monitor.Exit(this);
            }
        }

        public void add_OnLimitsChanged(IParameterIntegerEvents_OnLimitsChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IParameterIntegerEvents_SinkHelper helper = new IParameterIntegerEvents_SinkHelper();
                int ppdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out ppdwCookie);
                helper.m_dwCookie = ppdwCookie;
                // Only the limits delegate is set; access and value callbacks reaching this helper
                // are dropped.
                helper.m_OnLimitsChangedDelegate = A_1;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_OnValueChanged(IParameterIntegerEvents_OnValueChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IParameterIntegerEvents_SinkHelper helper = new IParameterIntegerEvents_SinkHelper();
                int ppdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out ppdwCookie);
                helper.m_dwCookie = ppdwCookie;
                // Only the value delegate is set; this helper ignores access and limits callbacks.
                helper.m_OnValueChangedDelegate = A_1;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public IParameterIntegerEvents_EventProvider(object A_1)
        {
            // Throws InvalidCastException if the object does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) A_1;
        }

        public void Dispose()
        {
            // Runs finalization cleanup immediately and suppresses the finalizer so it does not
            // repeat.
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        public void remove_OnAccessibleChanged(IParameterIntegerEvents_OnAccessibleChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // The bound is read once, which holds up because the loop breaks right after
                    // the single RemoveAt.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IParameterIntegerEvents_SinkHelper helper = (IParameterIntegerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Helpers added for the other two events have a null accessibility
                        // delegate and are skipped; equality picks the first match only.
                        if ((helper.m_OnAccessibleChangedDelegate != null) && helper.m_OnAccessibleChangedDelegate.Equals(A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the total across all three events before removal, so
                            // release happens only when no helper of any kind is left. Example:
                            // one handler added for each event gives a list of 3; the first two
                            // removals see counts 3 and 2 and keep the connection point, and the
                            // third sees 1 and releases it.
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

        public void remove_OnLimitsChanged(IParameterIntegerEvents_OnLimitsChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IParameterIntegerEvents_SinkHelper helper = (IParameterIntegerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Only helpers that carry a limits delegate can match; the first equal one
                        // is removed.
                        if ((helper.m_OnLimitsChangedDelegate != null) && helper.m_OnLimitsChangedDelegate.Equals(A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Releasing depends on the shared total, so removing the last limits
                            // handler keeps the connection point while value or access handlers
                            // remain.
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

        public void remove_OnValueChanged(IParameterIntegerEvents_OnValueChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IParameterIntegerEvents_SinkHelper helper = (IParameterIntegerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Value helpers are matched by delegate equality; helpers of the other two
                        // kinds are passed over.
                        if ((helper.m_OnValueChangedDelegate != null) && helper.m_OnValueChangedDelegate.Equals(A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Here too count <= 1 means the shared list is now empty, which
                            // releases the connection point and resets both fields so a later add
                            // runs Init again.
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
