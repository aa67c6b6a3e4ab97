/*
 * Bridges COM connection-point events to .NET events for three notifications: error, application
 * change and state change. All three events share one connection point and one list of sink
 * helpers. The first handler added looks up the connection point, and each add advises a new
 * helper and stores its cookie. Removing the last helper unadvises it, releases the connection
 * point and clears both fields, so a later add starts over. Every add and remove locks on the
 * provider instance.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Collections;
	using SDBPATTERNEXLIBLib;

	internal sealed partial class IPatternRectangleExEvents_EventProvider : IPatternRectangleExEvents_Event, IDisposable
	{
		/// <summary>
		/// The event source, cast once in the constructor. Init asks it for the connection point
		/// each time the provider starts over.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Shared across all three events, so its Count covers every handler of every kind. It is
		/// null until the first add and again after the last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers; // of IPatternRectangleExEvents_SinkHelper's
		/// <summary>
		/// Null means no connection is active. Each add checks this to decide whether Init must run
		/// first.
		/// </summary>
		private	IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Finds the connection point for the event interface's GUID and starts a new, empty helper
		/// list. Any earlier list is replaced, so Init runs only while no connection is active.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pCP = null;
			Guid aGuid = new Guid(0xDAD81B46,0x90BB,0x4CA7,0xAF,0x62,0xB1,0x06,0x3E,0x42,0xB1,0x58);
			m_ConnectionPointContainer.FindConnectionPoint(ref aGuid, out pCP);
			m_ConnectionPoint = (IConnectionPoint) pCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each add creates its own helper and its own advise cookie. Adding the same delegate
		/// twice therefore makes two connections, and each remove drops one of them.
		/// </summary>
		public  event IPatternRectangleExEvents_OnErrorEventHandler OnError
		{
			add
			{
				lock (this)
				{
					// Lazy start: the connection point and list exist only while at least one
					// handler is attached.
					if(m_ConnectionPoint == null)
						Init();
					IPatternRectangleExEvents_SinkHelper oIPatternRectangleExEvents_SinkHelper = new IPatternRectangleExEvents_SinkHelper();
					int cookie = 0;
					// pripojeni callbacku 
					m_ConnectionPoint.Advise(oIPatternRectangleExEvents_SinkHelper, out cookie);
					// byla vytvorena connection na tomto sink helperu
					oIPatternRectangleExEvents_SinkHelper.m_dwCookie = cookie;
					// Only the OnError delegate is set on this helper, so the helper matches only
					// OnError removals.
					oIPatternRectangleExEvents_SinkHelper.m_OnErrorDelegate = value;
					m_aEventSinkHelpers.Add(oIPatternRectangleExEvents_SinkHelper);
				}
			}
			// Removes the first helper whose OnError delegate equals the value. If nothing
			// matches, or no handlers exist, nothing happens.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null) 
					{
						// Count is taken before removal. Example: one OnError and one
						// OnStateChanged handler give 2, so removing OnError leaves the connection
						// open.
						int helperCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < helperCount; i++) 
						{
							IPatternRectangleExEvents_SinkHelper helper = (IPatternRectangleExEvents_SinkHelper) m_aEventSinkHelpers[i];
							if ( (helper.m_OnErrorDelegate != null) && (helper.m_OnErrorDelegate.Equals(value)) )
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// helperCount of 1 means the list held only this helper and is now
								// empty. The connection point is released and both fields are
								// nulled, so the next add runs Init again.
								if (helperCount <= 1) 
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// Leaving right after RemoveAt keeps the loop from indexing past
								// the shortened list with the stale count, and limits the removal
								// to one helper.
								break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same add and remove scheme as OnError, but matched on the application-changed delegate.
		/// It shares the same helper list and connection point.
		/// </summary>
		public event IPatternRectangleExEvents_OnApplicationChangedEventHandler OnApplicationChanged
		{
			add
			{
				lock (this)
				{
					if(m_ConnectionPoint == null)
						Init();
					IPatternRectangleExEvents_SinkHelper oIPatternRectangleExEvents_SinkHelper = new IPatternRectangleExEvents_SinkHelper();
					int cookie = 0;
					// pripojeni callbacku 
					m_ConnectionPoint.Advise(oIPatternRectangleExEvents_SinkHelper, out cookie);
					// byla vytvorena connection na tomto sink helperu
					oIPatternRectangleExEvents_SinkHelper.m_dwCookie = cookie;
					oIPatternRectangleExEvents_SinkHelper.m_OnApplicationChangedDelegate = value;
					m_aEventSinkHelpers.Add(oIPatternRectangleExEvents_SinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null) 
					{
						int helperCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < helperCount; i++) 
						{
							IPatternRectangleExEvents_SinkHelper helper = (IPatternRectangleExEvents_SinkHelper) m_aEventSinkHelpers[i];
							if ( (helper.m_OnApplicationChangedDelegate != null) && (helper.m_OnApplicationChangedDelegate.Equals(value)) )
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (helperCount <= 1) 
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
		}
		/// <summary>
		/// Same scheme again for state changes. Its helpers count toward the shared total that
		/// decides when the connection point is released.
		/// </summary>
		public event IPatternRectangleExEvents_OnStateChangedEventHandler OnStateChanged
		{
			add
			{
				lock (this)
				{
					if(m_ConnectionPoint == null)
						Init();
					IPatternRectangleExEvents_SinkHelper oIPatternRectangleExEvents_SinkHelper = new IPatternRectangleExEvents_SinkHelper();
					int cookie = 0;
					// pripojeni callbacku 
					m_ConnectionPoint.Advise(oIPatternRectangleExEvents_SinkHelper, out cookie);
					// byla vytvorena connection na tomto sink helperu
					oIPatternRectangleExEvents_SinkHelper.m_dwCookie = cookie;
					oIPatternRectangleExEvents_SinkHelper.m_OnStateChangedDelegate = value;
					m_aEventSinkHelpers.Add(oIPatternRectangleExEvents_SinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null) 
					{
						int helperCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < helperCount; i++) 
						{
							IPatternRectangleExEvents_SinkHelper helper = (IPatternRectangleExEvents_SinkHelper) m_aEventSinkHelpers[i];
							if ( (helper.m_OnStateChangedDelegate != null) && (helper.m_OnStateChangedDelegate.Equals(value)) )
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (helperCount <= 1) 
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
		}
		
		/// <summary>
		/// Only stores the source. A source that is not an IConnectionPointContainer fails the cast
		/// here, before any handler is added.
		/// </summary>
		public IPatternRectangleExEvents_EventProvider(object aSource)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer) aSource;
		}

		/// <summary>
		/// Runs whatever Finalize the runtime type resolves to, found by reflection. It then
		/// suppresses finalization so that cleanup does not run a second time.
		/// </summary>
		public void Dispose()
		{
			GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
