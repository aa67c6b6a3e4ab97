using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace xTInstrument
{
  ///<summary>
  ///<para>Providing connection point helper methods for the events</para>
  ///</summary>
  internal sealed class IPatternShapeEvents_EventProvider : IPatternShapeEvents_Event, IDisposable
  {
    /// <summary>
    /// Set only by the constructor; every connection point lookup goes through this container.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// One sink helper per listener; null before the first add and after the last remove.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    private IConnectionPoint m_ConnectionPoint;

    private void Init()
    {
      // Interface ID of the outgoing event interface the connection point is looked up by.
      Guid g = new Guid(0xA1AB7FD7, 0x5397, 0x4342, 0xA2, 0xAF, 0x0F, 0xF8, 0x57, 0xA7, 0x65, 0x34);
      m_ConnectionPointContainer.FindConnectionPoint(ref g, out  m_ConnectionPoint);
      m_aEventSinkHelpers = new ArrayList();
    }

    ///<summary>
    ///<para>Adds an event listener method to the invocation list. This method will be invoked in order of addition.</para>
    ///</summary>
    ///<param name="A_1">The event listener method.</param>
    public event IPatternShapeEvents_OnErrorEventHandler OnError { add
    {
      // Lock keeps the lazy Init, Advise and list update together.
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        IPatternShapeEvents_SinkHelper sinkHelper = new IPatternShapeEvents_SinkHelper();
        int pdwCookie = 0;
        // One Advise per listener, so the component keeps one sink per registration.
        m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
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
      lock (this)
      {
        if (this.m_aEventSinkHelpers != null)
        {
          // Read before removal, so count <= 1 means the removed sink was the last.
          int count = this.m_aEventSinkHelpers.Count;
          int i = 0;
          if (0 < count)
          {
            do
            {
              IPatternShapeEvents_SinkHelper aEventSinkHelper = (IPatternShapeEvents_SinkHelper) this.m_aEventSinkHelpers[i];
              if (aEventSinkHelper.m_OnErrorDelegate != null && aEventSinkHelper.m_OnErrorDelegate.Equals((object) value))
              {
                // Only the first matching sink is removed; a listener added twice must be removed
                // twice.
                this.m_aEventSinkHelpers.RemoveAt(i);
                this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  // Last sink gone: release the connection point so the next add opens it again.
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
    public IPatternShapeEvents_EventProvider(object A_1)
    {
      this.m_ConnectionPointContainer = (IConnectionPointContainer) A_1;
    }

    ///<summary>
    ///<para>Releases all resources used.</para>
    ///</summary>
    public void Dispose()
    {
      // Unadvises every sink and releases the connection point, then stops finalization;
      // like the finalizer of a generated provider, it never throws (the server may be gone).
      lock (this)
      {
        if (this.m_ConnectionPoint != null)
        {
          try
          {
            foreach (IPatternShapeEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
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
