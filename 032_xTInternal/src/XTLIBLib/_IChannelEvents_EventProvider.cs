/*
 * Exposes a COM object's channel notifications as .NET events by registering sink objects on one
 * of its connection points. Construction stores only the object's connection point container. The
 * first handler added to any event looks up the connection point. Every added handler then gets
 * its own sink helper, registered with Advise, and the returned cookie is kept in one shared list.
 * Removing a handler unadvises the first helper whose field for that event holds an equal
 * delegate; when that helper was the last one, the connection point is released, so a later add
 * starts over. All accessors and Dispose lock on the instance itself.
 */
namespace XTLIBLib
{
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;
  using System.Threading;

/// <summary>
/// Implements the 21 events over a single connection point and a single helper list. A helper
/// belongs to the event whose add accessor created it, because that accessor assigns only its own
/// delegate field on the helper.
/// </summary>
internal sealed class _IChannelEvents_EventProvider : _IChannelEvents_Event, IDisposable
{
  /// <summary>
  /// The COM object passed to the constructor, viewed as a connection point container. It is never
  /// cleared, so Init can look up the connection point again after a full release.
  /// </summary>
  private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
  /// <summary>
  /// One entry per live subscription across all events. It is null before the first add, and again
  /// after the last helper is removed or Dispose runs; remove accessors check for that before using
  /// it.
  /// </summary>
  private System.Collections.ArrayList m_aEventSinkHelpers;
  /// <summary>
  /// Null means there is no live subscription. Add accessors test this field, not the list, to
  /// decide whether Init must run.
  /// </summary>
  private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

  /// <summary>
  /// Fetches the connection point for the event interface and starts an empty helper list. It is
  /// called only from add accessors while the instance lock is held, so two first subscriptions on
  /// different threads cannot both run it.
  /// </summary>
  private void Init()
  {
    System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
    // These 16 bytes build the interface ID that is requested from the container. It identifies
    // the outgoing interface that the sink helpers are advised on.
    Guid eventsGuid = new Guid(new byte[16]
    {
      (byte) 194,
      (byte) 219,
      (byte) 162,
      (byte) 96,
      (byte) 229,
      (byte) 204,
      (byte) 212,
      (byte) 17,
      (byte) 166,
      (byte) 65,
      (byte) 0,
      (byte) 176,
      (byte) 208,
      (byte) 59,
      (byte) 123,
      (byte) 14
    });
    // If the container has no connection point for that ID, the interop call throws.
    // m_ConnectionPoint then stays null and no list is created, so the failed add leaves the
    // provider as it was.
    this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
    this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) connectionPoint;
    // The list is created only after the lookup succeeds, so a fresh list always exists alongside
    // a live connection point.
    this.m_aEventSinkHelpers = new System.Collections.ArrayList();
  }

  /// <summary>
  /// Each handler subscribed here becomes its own COM connection. Adding the same delegate twice
  /// gives two helpers and two cookies, and each later removal takes out only one of them.
  /// </summary>
  public event _IChannelEvents_ContrastActualValueChangedEventHandler ContrastActualValueChanged { add
  {
    // This is the same monitor that lock(this) takes in Dispose, so subscription, removal and
    // disposal never interleave on one provider.
    Monitor.Enter((object) this);
    try
    {
      // The first subscription, or the first one after the last helper was removed or Dispose ran,
      // has to obtain the connection point again.
      if (this.m_ConnectionPoint == null)
        this.Init();
      // A new helper is made per subscription rather than one shared sink, so each handler can be
      // unadvised on its own.
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      // Registers the helper as a sink. The out cookie identifies this one connection and is the
      // key Unadvise needs later. If Advise throws, the helper never reaches the list.
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      // Only this event's delegate field is assigned. That is what ties the helper to
      // ContrastActualValueChanged when remove searches the shared list.
      sinkHelper.m_ContrastActualValueChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  // Removing a handler that was never added, or removing it after the list was cleared, finds no
  // match and changes nothing.
  remove
  {
    Monitor.Enter((object) this);
    try
    {
      // The list is null before the first add, after the last helper was removed, and after
      // Dispose.
      if (this.m_aEventSinkHelpers == null)
        return;
      // This is the count before any removal. It is compared with 1 below to tell whether the
      // helper being removed is the only one left.
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        // Helpers created by other events' accessors are passed over, because only this event's
        // field is read. Delegate equality compares target and method, so a new delegate built
        // from the same method on the same object still matches.
        if (eventSinkHelper.m_ContrastActualValueChangedDelegate != null && eventSinkHelper.m_ContrastActualValueChangedDelegate.Equals((object) value) & true)
        {
          // The break follows straight after, so only the first matching helper goes. For example,
          // with helpers [A, B, A2] where A and A2 hold equal delegates, removing that handler
          // drops A at index 0 and leaves A2 subscribed.
          this.m_aEventSinkHelpers.RemoveAt(index);
          // Ends that helper's COM connection using the cookie stored by the add accessor.
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          // Example: with two subscriptions, count is 2, so removing one keeps the connection
          // point. Removing the remaining one sees count 1, leaves the list empty, and releases
          // everything.
          if (count == 1)
          {
            // Drops the runtime wrapper's reference to the connection point. Both fields are then
            // nulled, so the next add calls Init again instead of using a released object.
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// Follows the same scheme but stores the handler in the helper's ContrastTargetValueChanged
  /// field. A delegate added to both contrast events lives in two helpers, and removing it from one
  /// event leaves the other helper in place.
  /// </summary>
  public event _IChannelEvents_ContrastTargetValueChangedEventHandler ContrastTargetValueChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_ContrastTargetValueChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  // The count covers helpers of every event. For example, one ContrastActual handler plus one
  // ContrastTarget handler gives a count of 2, so removing the target handler keeps the connection
  // point for the other.
  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_ContrastTargetValueChangedDelegate != null && eventSinkHelper.m_ContrastTargetValueChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// If no other event has subscribers when a handler is added here, this accessor runs the
  /// connection point lookup itself, under the instance lock.
  /// </summary>
  public event _IChannelEvents_BrightnessActualValueChangedEventHandler BrightnessActualValueChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_BrightnessActualValueChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  // A null value never matches: a stored delegate compared with null is unequal, and helpers with
  // a null field are skipped, so nothing is removed.
  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_BrightnessActualValueChangedDelegate != null && eventSinkHelper.m_BrightnessActualValueChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// Each handler gets a separate sink. Three handlers spread over any events therefore mean three
  /// Advise calls, three cookies and three list entries.
  /// </summary>
  public event _IChannelEvents_BrightnessTargetValueChangedEventHandler BrightnessTargetValueChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_BrightnessTargetValueChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_BrightnessTargetValueChangedDelegate != null && eventSinkHelper.m_BrightnessTargetValueChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// The cookie and delegate are set after Advise succeeds and before the helper joins the list. So
  /// every listed helper holds a cookie from a successful Advise.
  /// </summary>
  public event _IChannelEvents_FilterModeActualValueChangedEventHandler FilterModeActualValueChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_FilterModeActualValueChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  // The list is modified only just before a break. Because of that, the loop never reads entries
  // after RemoveAt has shifted them down.
  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_FilterModeActualValueChangedDelegate != null && eventSinkHelper.m_FilterModeActualValueChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// Handlers of this event and of FilterModeActualValueChanged can be added and removed in any
  /// order. The connection point stays until the shared list empties, whichever event held the last
  /// handler.
  /// </summary>
  public event _IChannelEvents_FilterModeTargetValueChangedEventHandler FilterModeTargetValueChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_FilterModeTargetValueChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_FilterModeTargetValueChangedDelegate != null && eventSinkHelper.m_FilterModeTargetValueChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// The finally block releases the monitor even when Init or Advise throws, so a failed
  /// subscription does not block later ones.
  /// </summary>
  public event _IChannelEvents_FilterFramesActualValueChangedEventHandler FilterFramesActualValueChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_FilterFramesActualValueChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_FilterFramesActualValueChangedDelegate != null && eventSinkHelper.m_FilterFramesActualValueChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// After a full release, subscribing here runs Init again. Init fetches the connection point
  /// afresh from the stored container and starts a new list.
  /// </summary>
  public event _IChannelEvents_FilterFramesTargetValueChangedEventHandler FilterFramesTargetValueChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_FilterFramesTargetValueChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_FilterFramesTargetValueChangedDelegate != null && eventSinkHelper.m_FilterFramesTargetValueChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// Each helper holds exactly the delegate passed to this add. Handlers added separately are never
  /// merged into one multicast delegate, which is what lets each one be removed on its own.
  /// </summary>
  public event _IChannelEvents_ChannelStateActualValueChangedEventHandler ChannelStateActualValueChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_ChannelStateActualValueChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_ChannelStateActualValueChangedDelegate != null && eventSinkHelper.m_ChannelStateActualValueChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// Dispose nulls the connection point but keeps the container. A handler added here after Dispose
  /// therefore subscribes again through Init.
  /// </summary>
  public event _IChannelEvents_ChannelStateTargetValueChangedEventHandler ChannelStateTargetValueChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_ChannelStateTargetValueChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_ChannelStateTargetValueChangedDelegate != null && eventSinkHelper.m_ChannelStateTargetValueChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// The value kept is whatever Advise writes to the out cookie; the initial zero is not used.
  /// </summary>
  public event _IChannelEvents_VideoScopeStateActualValueChangedEventHandler VideoScopeStateActualValueChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_VideoScopeStateActualValueChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_VideoScopeStateActualValueChangedDelegate != null && eventSinkHelper.m_VideoScopeStateActualValueChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// Adding the same delegate twice and then removing it once sees a count of 2. One subscription
  /// stays active and the connection point is kept.
  /// </summary>
  public event _IChannelEvents_VideoScopeStateTargetValueChangedEventHandler VideoScopeStateTargetValueChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_VideoScopeStateTargetValueChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_VideoScopeStateTargetValueChangedDelegate != null && eventSinkHelper.m_VideoScopeStateTargetValueChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// Removal scans the list from index 0, across helpers of all events. With ten helpers and the
  /// match at the end, all ten are read before Unadvise runs.
  /// </summary>
  public event _IChannelEvents_VideoScopeLineActualValueChangedEventHandler VideoScopeLineActualValueChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_VideoScopeLineActualValueChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_VideoScopeLineActualValueChangedDelegate != null && eventSinkHelper.m_VideoScopeLineActualValueChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// The handler is found again only through this event's field, so removing it through
  /// VideoScopeLineActualValueChanged does not unadvise it.
  /// </summary>
  public event _IChannelEvents_VideoScopeLineTargetValueChangedEventHandler VideoScopeLineTargetValueChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_VideoScopeLineTargetValueChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_VideoScopeLineTargetValueChangedDelegate != null && eventSinkHelper.m_VideoScopeLineTargetValueChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// As with the other events, a subscription made here counts toward the shared list size, and
  /// that size decides when the connection point is released.
  /// </summary>
  public event _IChannelEvents_VideoScopeDataValueChangedEventHandler VideoScopeDataValueChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_VideoScopeDataValueChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  // If Unadvise throws here, the exception leaves the accessor after the helper has already been
  // taken off the list, and the finally block still exits the monitor.
  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_VideoScopeDataValueChangedDelegate != null && eventSinkHelper.m_VideoScopeDataValueChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// One more handler slot on the same sink helpers. Subscribing here while other events already
  /// have handlers reuses the existing connection point without calling Init.
  /// </summary>
  public event _IChannelEvents_DisplayStateValueChangedEventHandler DisplayStateValueChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_DisplayStateValueChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_DisplayStateValueChangedDelegate != null && eventSinkHelper.m_DisplayStateValueChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// Subscribing the same handler to this event and to DisplayStateValueChanged creates two
  /// helpers, each tied to its own event field.
  /// </summary>
  public event _IChannelEvents_DisplayPositionValueChangedEventHandler DisplayPositionValueChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_DisplayPositionValueChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_DisplayPositionValueChangedDelegate != null && eventSinkHelper.m_DisplayPositionValueChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// The helper created here is removed only by this event's remove accessor or by Dispose, which
  /// unadvises every listed helper.
  /// </summary>
  public event _IChannelEvents_AutoCBProgressChangedEventHandler AutoCBProgressChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_AutoCBProgressChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_AutoCBProgressChangedDelegate != null && eventSinkHelper.m_AutoCBProgressChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// The lock is taken before the try, so the finally block runs Monitor.Exit only when Enter has
  /// actually succeeded.
  /// </summary>
  public event _IChannelEvents_AutoCBExecutingChangedEventHandler AutoCBExecutingChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_AutoCBExecutingChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_AutoCBExecutingChangedDelegate != null && eventSinkHelper.m_AutoCBExecutingChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// Subscriptions made here count toward the shared list size, which decides when the connection
  /// point is released.
  /// </summary>
  public event _IChannelEvents_AutoFocusProgressChangedEventHandler AutoFocusProgressChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_AutoFocusProgressChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_AutoFocusProgressChangedDelegate != null && eventSinkHelper.m_AutoFocusProgressChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// Last of the 21 events. Its removal, like the rest, releases the connection point only when its
  /// helper was the only entry in the list.
  /// </summary>
  public event _IChannelEvents_AutoFocusExecutingChangedEventHandler AutoFocusExecutingChanged { add
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IChannelEvents_SinkHelper sinkHelper = new _IChannelEvents_SinkHelper();
      int cookie = 0;
      this.m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
      sinkHelper.m_dwCookie = cookie;
      sinkHelper.m_AutoFocusExecutingChangedDelegate = value;
      this.m_aEventSinkHelpers.Add((object) sinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  // When the last helper is removed here, both fields become null. A later Dispose then finds no
  // connection point and does nothing but call SuppressFinalize.
  remove
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        _IChannelEvents_SinkHelper eventSinkHelper = (_IChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (eventSinkHelper.m_AutoFocusExecutingChangedDelegate != null && eventSinkHelper.m_AutoFocusExecutingChangedDelegate.Equals((object) value) & true)
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          if (count == 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  } }

  /// <summary>
  /// Stores only the container and makes no COM calls, so nothing is looked up until the first
  /// handler is added. An argument that does not implement IConnectionPointContainer fails the cast
  /// here.
  /// </summary>
  public _IChannelEvents_EventProvider(object A_1)
  {
    this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
  }

  /// <summary>
  /// Unadvises every handler still subscribed and releases the connection point (never
  /// throwing, like a generated provider's finalizer), then suppresses finalization.
  /// </summary>
  public void Dispose()
  {
    lock (this)
    {
      // A null connection point means there is no live subscription, so there is nothing to
      // unadvise or release.
      if (this.m_ConnectionPoint != null)
      {
        try
        {
          // Unadvises helpers of every event by their cookies, in list order. If one call throws,
          // the rest are skipped and control goes to the empty catch.
          foreach (_IChannelEvents_SinkHelper helper in this.m_aEventSinkHelpers)
            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
          // Runs only after every Unadvise has succeeded; an exception earlier in the try skips
          // this release.
          Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
        }
        catch (Exception)
        {
        }
        // Both fields are cleared whether or not the try completed, so a later add starts fresh
        // through Init and a second Dispose does nothing.
        this.m_ConnectionPoint = null;
        this.m_aEventSinkHelpers = null;
      }
    }
    GC.SuppressFinalize((object) this);
  }
}
}
