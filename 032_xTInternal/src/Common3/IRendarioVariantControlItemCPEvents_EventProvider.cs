/*
 * Connects .NET handlers for three events (value, controllable and limits changes) to a COM
 * object's connection point, with one sink helper for each added handler. The constructor keeps
 * the object as a connection point container. The first add calls Init to find the connection
 * point and start the helper list, and every add then calls Advise and stores the cookie and
 * handler on its helper. A remove unadvises the first helper holding an equal handler; when that
 * was the last helper, it releases the connection point and clears both fields so a later add
 * starts over. Every add and remove locks this instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices.ComTypes;

namespace Common3
{

	internal sealed partial class IRendarioVariantControlItemCPEvents_EventProvider : IRendarioVariantControlItemCPEvents_Event, IDisposable
	{
		// member variables
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per successful add, for all three events together; null before the
		/// first add and again after the last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Set by Init and cleared when the last helper is removed; a null value is what makes the
		/// next add call Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Asks the container for the connection point of the event interface identified by the
		/// GUID below, then starts an empty helper list. If FindConnectionPoint throws, neither
		/// field is assigned, so the next add tries again.
		/// </summary>
		void Init()
		{
			IConnectionPoint pConnectionPoint = null;
			Guid guidInterface = new Guid(new byte[] { 0x1c, 0x2c, 0xd9, 0xe3, 0x75, 0xd6, 0x09, 0x48, 0xb1, 0x44, 0x6a, 0xa2, 0x97, 0xe7, 0x5a, 0x2f});
			m_ConnectionPointContainer.FindConnectionPoint(ref guidInterface, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;

			m_aEventSinkHelpers = new ArrayList();
		}
		
		/// <summary>
		/// Each add makes its own Advise call, so adding the same handler twice gives two helpers
		/// with two cookies, and the handler runs twice per event.
		/// </summary>
		public event IRendarioVariantControlItemCPEvents_OnValueChangedEventHandler OnValueChanged { add
		{
            // Adds and removes for all three events share this lock, so the list and connection
            // point are changed by one call at a time.
            Monitor.Enter(this);

            try
            {
                // True on the first add and also after the last remove released the connection
                // point.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IRendarioVariantControlItemCPEvents_SinkHelper eventSinkHelper = new IRendarioVariantControlItemCPEvents_SinkHelper();
                int dwCookie = 0;
                // The cookie returned here is the only way remove can later detach this helper, so
                // it is stored on the helper right after.
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_OnValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                // Releases the lock even when Init or Advise throws.
                Monitor.Exit(this);
            }
		}

		// Removes only the first helper whose OnValueChanged handler equals the given one; an
		// unknown handler, or a call before any add, changes nothing.
		remove
		{
		    Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count is taken before RemoveAt, so nCount of 1 means the list has just
                    // become empty. Example: helpers for OnValueChanged and OnLimitsChanged give
                    // nCount 2 on the first remove, which keeps the connection point; the second
                    // remove sees 1 and releases it.
                    int nCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < nCount; i++)
                    {
                        IRendarioVariantControlItemCPEvents_SinkHelper eventSinkHelper = (IRendarioVariantControlItemCPEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != eventSinkHelper.m_OnValueChangedDelegate)
                            && (eventSinkHelper.m_OnValueChangedDelegate.Equals(value)))
                        {
                            // The loop stops right after RemoveAt, so the shifted indexes are
                            // never read.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (nCount <= 1)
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
            finally
            {
                Monitor.Exit(this);
            }
		} }
		/// <summary>
		/// Same add and remove scheme as OnValueChanged, but only the controllable delegate field
		/// is set on the new helper.
		/// </summary>
		public event IRendarioVariantControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged { add
		{
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IRendarioVariantControlItemCPEvents_SinkHelper eventSinkHelper = new IRendarioVariantControlItemCPEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_OnControllableChangedDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
		}

		remove
		{
		    Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < nCount; i++)
                    {
                        IRendarioVariantControlItemCPEvents_SinkHelper eventSinkHelper = (IRendarioVariantControlItemCPEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Matching uses this event's field only, so a handler added through
                        // another event is not removed here.
                        if ((null != eventSinkHelper.m_OnControllableChangedDelegate)
                            && (eventSinkHelper.m_OnControllableChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (nCount <= 1)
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
            finally
            {
                Monitor.Exit(this);
            }
		} }
		/// <summary>
		/// Its helpers share the list and connection point with the other two events, so removing
		/// the last limits handler keeps the connection point while any other helper remains.
		/// </summary>
		public event IRendarioVariantControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged { add
		{
		    Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IRendarioVariantControlItemCPEvents_SinkHelper eventSinkHelper = new IRendarioVariantControlItemCPEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_OnLimitsChangedDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
		}

		remove
		{
 		    Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < nCount; i++)
                    {
                        IRendarioVariantControlItemCPEvents_SinkHelper eventSinkHelper = (IRendarioVariantControlItemCPEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != eventSinkHelper.m_OnLimitsChangedDelegate)
                            && (eventSinkHelper.m_OnLimitsChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (nCount <= 1)
                            {
                                // Drops this runtime's reference to the connection point; the
                                // fields are nulled so no later call uses the released wrapper.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        } }

		/// <summary>
		/// A_1 must implement IConnectionPointContainer or the cast throws InvalidCastException; a
		/// null passes the cast and fails only when the first add calls Init.
		/// </summary>
		public IRendarioVariantControlItemCPEvents_EventProvider(Object A_1)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)A_1;
		}

		/// <summary>
		/// Runs Finalize and then tells the garbage collector not to run a finalizer for this
		/// object afterwards.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}


	}
}
