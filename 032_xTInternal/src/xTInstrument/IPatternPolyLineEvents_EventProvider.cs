using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace xTInstrument
{
  ///<summary>
  ///<para>Providing connection point helper methods for the events</para>
  ///</summary>
  internal sealed class IPatternPolyLineEvents_EventProvider : IPatternPolyLineEvents_Event, IDisposable
  {
    /// <summary>
    /// Set only by the constructor; every connection point lookup goes through this container.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one sink helper per registered listener, in order of addition; null until the first
    /// add and again after the last remove.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means no connection is open; the add methods open one on demand and the remove methods
    /// release it when the last sink goes.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Opens the connection point and starts an empty sink list; called only under the lock when
    /// m_ConnectionPoint is null.
    /// </summary>
    private void Init()
    {
      // Interface ID of the outgoing event interface the component's connection point is looked up
      // by.
      Guid g = new Guid(0x818F650D, 0x1E50, 0x4E9A, 0x8D, 0xBF, 0x47, 0x39, 0x60, 0xD4, 0xEF, 0x73);
      m_ConnectionPointContainer.FindConnectionPoint(ref g, out  m_ConnectionPoint);
      m_aEventSinkHelpers = new ArrayList();
    }

    ///<summary>
    ///<para>Adds an event listener method to the invocation list. This method will be invoked in order of addition.</para>
    ///</summary>
    ///<param name="A_1">The event listener method.</param>
    public event IPatternPolyLineEvents_OnErrorEventHandler OnError { add
    {
      // The lock covers the lazy Init, Advise and the list update so concurrent adds cannot both
      // open a connection point.
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        // Each listener gets its own sink and its own Advise, so the component calls one sink per
        // listener and a listener added twice is called twice.
        IPatternPolyLineEvents_SinkHelper sinkHelper = new IPatternPolyLineEvents_SinkHelper();
        int pdwCookie = 0;
        m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        // The cookie is kept on the sink because Unadvise needs it when this listener is removed.
        sinkHelper.m_dwCookie = pdwCookie;
        // Only this delegate is set on the sink; the sink's other event slots stay null, so this
        // sink ignores those events.
        sinkHelper.m_OnErrorDelegate = value;
        m_aEventSinkHelpers.Add((object) sinkHelper);
      }
    }

    ///<summary>
    ///<para>Removes an event listener method from the invocation list.</para>
    ///</summary>
    ///<param name="A_1">The event listener method.</param>
    remove
    {
      // Same lock as the add methods, so the list and connection point are not changed underneath
      // the search.
      lock (this)
      {
        // Null list means nothing was ever added, or the last listener was already removed; then
        // removing does nothing.
        if (this.m_aEventSinkHelpers != null)
        {
          // count is read before any removal, so count <= 1 below means the sink just removed was
          // the only one.
          int count = this.m_aEventSinkHelpers.Count;
          int i = 0;
          if (0 < count)
          {
            do
            {
              IPatternPolyLineEvents_SinkHelper aEventSinkHelper = (IPatternPolyLineEvents_SinkHelper) this.m_aEventSinkHelpers[i];
              // Delegates compare by target and method, so a separately created delegate for the
              // same method matches. Sinks for the other event have a null slot here and are
              // skipped.
              if (aEventSinkHelper.m_OnErrorDelegate != null && aEventSinkHelper.m_OnErrorDelegate.Equals((object) value))
              {
                // Only the first match is removed; a listener added twice needs two removes.
                this.m_aEventSinkHelpers.RemoveAt(i);
                this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  // With no sinks left the COM connection point is released and both fields
                  // cleared, so the next add opens a new one.
                  Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                  this.m_ConnectionPoint = (IConnectionPoint) null;
                  this.m_aEventSinkHelpers = (ArrayList) null;
                  break;
                }
                else
                  break;
              }
              else
                ++i;
            }
            while (i < count);
          }
        }
      }
    } }

    ///<summary>
    ///<para>Adds an event listener method to the invocation list. This method will be invoked in order of addition.</para>
    ///</summary>
    ///<param name="A_1">The event listener method.</param>
    public event IPatternPolyLineEvents_OnStateChangedEventHandler OnStateChanged { add
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        IPatternPolyLineEvents_SinkHelper sinkHelper = new IPatternPolyLineEvents_SinkHelper();
        int pdwCookie = 0;
        m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        sinkHelper.m_OnStateChangedDelegate = value;
        m_aEventSinkHelpers.Add((object) sinkHelper);
      }
    }

    ///<summary>
    ///<para>Removes an event listener method from the invocation list.</para>
    ///</summary>
    ///<param name="A_1">The event listener method.</param>
    remove
    {
      lock (this)
      {
        if (this.m_aEventSinkHelpers != null)
        {
          int count = this.m_aEventSinkHelpers.Count;
          int i = 0;
          if (0 < count)
          {
            do
            {
              IPatternPolyLineEvents_SinkHelper aEventSinkHelper = (IPatternPolyLineEvents_SinkHelper) this.m_aEventSinkHelpers[i];
              if (aEventSinkHelper.m_OnStateChangedDelegate != null && aEventSinkHelper.m_OnStateChangedDelegate.Equals((object) value))
              {
                this.m_aEventSinkHelpers.RemoveAt(i);
                this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                  this.m_ConnectionPoint = (IConnectionPoint) null;
                  this.m_aEventSinkHelpers = (ArrayList) null;
                  break;
                }
                else
                  break;
              }
              else
                ++i;
            }
            while (i < count);
          }
        }
      }
    } }

    /// <summary>
    /// The argument must be the component's IConnectionPointContainer; the cast throws
    /// InvalidCastException otherwise.
    /// </summary>
    public IPatternPolyLineEvents_EventProvider(object A_1)
    {
      this.m_ConnectionPointContainer = (IConnectionPointContainer) A_1;
    }

    ///<summary>
    ///<para>Releases all resources used.</para>
    ///</summary>
    public void Dispose()
    {
      // Unadvises every remaining sink and releases the connection point, then stops finalization;
      // like the finalizer of a generated provider, it never throws (the server may be gone).
      lock (this)
      {
        if (this.m_ConnectionPoint != null)
        {
          try
          {
            foreach (IPatternPolyLineEvents_SinkHelper aEventSinkHelper in this.m_aEventSinkHelpers)
              this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
          }
          catch (Exception)
          {
          }
          this.m_ConnectionPoint = (IConnectionPoint) null;
          this.m_aEventSinkHelpers = (ArrayList) null;
        }
      }
      GC.SuppressFinalize((object) this);
    }
  }
}
