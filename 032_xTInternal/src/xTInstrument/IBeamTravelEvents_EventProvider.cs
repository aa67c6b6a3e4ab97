using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace xTInstrument
{
  ///<summary>
  ///<para>Providing connection point helper methods for the events</para>
  ///</summary>
  internal sealed class IBeamTravelEvents_EventProvider : IBeamTravelEvents_Event, IDisposable
  {
    /// <summary>
    /// Set only by the constructor; used only to find the connection point.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Sinks for all three events share this one list, in order of addition; null before the first
    /// add and after the last remove.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// One connection point serves all three events; it stays open while any sink of any of the
    /// three remains.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Called under the lock only when no connection point is open.
    /// </summary>
    private void Init()
    {
      // Interface ID of the outgoing event interface the connection point is looked up by.
      Guid g = new Guid(0xAAA22C4E, 0xB09C, 0x494A, 0xAE, 0x82, 0x40, 0x5B, 0x69, 0xE6, 0x8B, 0x37);
      m_ConnectionPointContainer.FindConnectionPoint(ref g, out  m_ConnectionPoint);
      m_aEventSinkHelpers = new ArrayList();
    }

    ///<summary>
    ///<para>Adds an event listener method to the invocation list. This method will be invoked in order of addition.</para>
    ///</summary>
    ///<param name="A_1">The event listener method.</param>
    public event IBeamTravelEvents_OnBeamTravelStateChangedEventHandler OnBeamTravelStateChanged { add
    {
      // Lock keeps the lazy Init, Advise and list update together; the other add and remove
      // methods use the same lock.
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        IBeamTravelEvents_SinkHelper sinkHelper = new IBeamTravelEvents_SinkHelper();
        int pdwCookie = 0;
        // Every listener gets its own sink and Advise, so each one is called separately by the
        // component.
        m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        // Only this slot is set; the other two stay null so this sink passes on state changes
        // only.
        sinkHelper.m_OnBeamTravelStateChangedDelegate = value;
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
          // count covers sinks of all three events and is read before removal; count <= 1 means
          // the shared connection point has no sinks left.
          int count = this.m_aEventSinkHelpers.Count;
          int i = 0;
          if (0 < count)
          {
            do
            {
              IBeamTravelEvents_SinkHelper aEventSinkHelper = (IBeamTravelEvents_SinkHelper) this.m_aEventSinkHelpers[i];
              // Sinks for the other two events have this slot null and are skipped. Matching is by
              // delegate equality, first match only.
              if (aEventSinkHelper.m_OnBeamTravelStateChangedDelegate != null && aEventSinkHelper.m_OnBeamTravelStateChangedDelegate.Equals((object) value))
              {
                this.m_aEventSinkHelpers.RemoveAt(i);
                this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  // Release only after the last sink of any event is gone; otherwise the shared
                  // connection point stays open for the others.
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
    public event IBeamTravelEvents_OnBeamTravelControllableChangedEventHandler OnBeamTravelControllableChanged { add
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        IBeamTravelEvents_SinkHelper sinkHelper = new IBeamTravelEvents_SinkHelper();
        int pdwCookie = 0;
        m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        // Only the controllable slot is set on this sink.
        sinkHelper.m_OnBeamTravelControllableChangedDelegate = value;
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
          // Counts sinks of all three events, read before removal.
          int count = this.m_aEventSinkHelpers.Count;
          int i = 0;
          if (0 < count)
          {
            do
            {
              IBeamTravelEvents_SinkHelper aEventSinkHelper = (IBeamTravelEvents_SinkHelper) this.m_aEventSinkHelpers[i];
              if (aEventSinkHelper.m_OnBeamTravelControllableChangedDelegate != null && aEventSinkHelper.m_OnBeamTravelControllableChangedDelegate.Equals((object) value))
              {
                this.m_aEventSinkHelpers.RemoveAt(i);
                this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  // Reached only when the removed sink was the last of all three kinds.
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
    public event IBeamTravelEvents_OnBeamTravelSightBeamChangedEventHandler OnBeamTravelSightBeamChanged { add
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        IBeamTravelEvents_SinkHelper sinkHelper = new IBeamTravelEvents_SinkHelper();
        int pdwCookie = 0;
        m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        // Only the sight beam slot is set on this sink.
        sinkHelper.m_OnBeamTravelSightBeamChangedDelegate = value;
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
          // Counts sinks of all three events, read before removal.
          int count = this.m_aEventSinkHelpers.Count;
          int i = 0;
          if (0 < count)
          {
            do
            {
              IBeamTravelEvents_SinkHelper aEventSinkHelper = (IBeamTravelEvents_SinkHelper) this.m_aEventSinkHelpers[i];
              if (aEventSinkHelper.m_OnBeamTravelSightBeamChangedDelegate != null && aEventSinkHelper.m_OnBeamTravelSightBeamChangedDelegate.Equals((object) value))
              {
                this.m_aEventSinkHelpers.RemoveAt(i);
                this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  // Reached only when the removed sink was the last of all three kinds.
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
    /// The argument must implement IConnectionPointContainer or the cast throws.
    /// </summary>
    public IBeamTravelEvents_EventProvider(object A_1)
    {
      this.m_ConnectionPointContainer = (IConnectionPointContainer) A_1;
    }

    ///<summary>
    ///<para>Releases all resources used.</para>
    ///</summary>
    public void Dispose()
    {
      // Unadvises every remaining sink, releases the connection point and stops finalization;
      // like the finalizer of a generated provider, it never throws (the server may be gone).
      lock (this)
      {
        if (this.m_ConnectionPoint != null)
        {
          try
          {
            foreach (IBeamTravelEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
              this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
