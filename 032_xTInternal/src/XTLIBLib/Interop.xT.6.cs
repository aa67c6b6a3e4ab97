/*
 * Forwards COM connection-point events to .NET delegates. Each sink helper implements an event
 * interface and passes each callback, with its arguments unchanged, to a delegate field if that
 * field is set. The stage, electron-beam and beam event providers wrap a source object. They look
 * up its connection point on the first handler added and create one advised helper per handler.
 * They keep these helpers, with their cookies, in a single list shared by all of that provider's
 * events. Removing a handler unadvises its helper and releases the connection point once the list
 * becomes empty, and Dispose unadvises whatever remains. Every accessor and Dispose lock the
 * provider instance, so these steps never interleave.
 */
namespace XTLIBLib
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// One instance backs a single subscription: the provider fills exactly one delegate field, so
  /// the other callback finds its field null and returns without effect.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _IStageControlEvents_SinkHelper : _IStageControlEvents
  {
    public _IStageControlEvents_StageActualPositionChangedEventHandler m_StageActualPositionChangedDelegate;

    public _IStageControlEvents_StageLimitsChangedEventHandler m_StageLimitsChangedDelegate;

    /// <summary>
    /// Cookie returned by Advise, stays zero until then; the provider passes it to Unadvise when
    /// this subscription is removed or disposed.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// Called through the advised connection; the axis mask and the five doubles reach the handler
    /// exactly as received.
    /// </summary>
    public void StageActualPositionChanged(StageAxisMask A_1, double A_2, double A_3, double A_4, double A_5, double A_6)
    {
      if (m_StageActualPositionChangedDelegate != null)
      {
        m_StageActualPositionChangedDelegate.Invoke(A_1, A_2, A_3, A_4, A_5, A_6);
      }
    }

    public void StageLimitsChanged()
    {
      if (m_StageLimitsChangedDelegate != null)
      {
        m_StageLimitsChangedDelegate.Invoke();
      }
    }

    /// <summary>
    /// Internal, so only this assembly creates helpers; starts with cookie zero and no delegates,
    /// and the provider fills them in after Advise.
    /// </summary>
    internal _IStageControlEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_StageActualPositionChangedDelegate = null;
      m_StageLimitsChangedDelegate = null;
    }
  }

  internal sealed partial class _IStageControlEvents_EventProvider : _IStageControlEvents_Event, IDisposable
  {
    /// <summary>
    /// Source object from the constructor; it is asked for the connection point only when a handler
    /// is added while none is held.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

    /// <summary>
    /// One sink helper per added handler, covering both events of this provider. Init sets it
    /// together with m_ConnectionPoint, and remove and Dispose clear both together.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;

    /// <summary>
    /// Null before the first add, after the last handler is removed and after Dispose; add checks
    /// this to decide whether Init must run again.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Looks up the connection point for the event interface whose id is built from the 16-byte
    /// array, then starts an empty helper list; runs only inside an add accessor, under the
    /// instance lock.
    /// </summary>
    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
      Guid interfaceId = new Guid(new byte[] { 232, 179, 52, 123, 217, 138, 212, 17, 165, 239, 0, 176, 208, 59, 123, 14 });
      m_ConnectionPointContainer.FindConnectionPoint(ref interfaceId, out connectionPoint);
      m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) connectionPoint;
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>
    /// Locks the same instance monitor as Dispose. Each call makes a new helper with its own
    /// cookie, so adding one delegate twice gives two sinks and the handler runs twice per event.
    /// </summary>
    public event _IStageControlEvents_StageActualPositionChangedEventHandler StageActualPositionChanged { add
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        _IStageControlEvents_SinkHelper sinkHelper = new _IStageControlEvents_SinkHelper();
        int cookie = 0;
        // If Advise throws, the exception leaves after the lock is released and nothing is stored.
        // A callback arriving before the delegate is assigned finds it null and is ignored.
        m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        sinkHelper.m_StageActualPositionChangedDelegate = value;
        m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    // Unadvises only the first helper whose delegate for this event equals value; Delegate.Equals
    // compares target and method. When nothing matches, including when value is null, the list is
    // left as it was.
    remove
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          int index = 0;
          if (0 < count)
          {
            while (true)
            {
              _IStageControlEvents_SinkHelper sinkHelper = (_IStageControlEvents_SinkHelper) m_aEventSinkHelpers[index];
              // Helpers created for the other event have this field null and are skipped; the ?1:0
              // & 255 form is nonzero exactly when Equals returned true.
              if (sinkHelper.m_StageActualPositionChangedDelegate != null && ((((Delegate) sinkHelper.m_StageActualPositionChangedDelegate).Equals((object) value) ? 1 : 0) & 255) != 0)
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                // count was read before RemoveAt, so count > 1 means a helper for either event
                // remains. Example: with one position and one limits handler, removing the limits
                // one sees count 2 and keeps the connection. Removing the final handler sees count
                // 1, releases the connection point and nulls both fields, so the next add calls
                // Init again.
                if (count > 1)
                  break;
                Marshal.ReleaseComObject((object) m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
              index++;
              if (index >= count)
                break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    } }

    /// <summary>
    /// Same subscription path as the position event, on the same list and connection point; only
    /// the delegate field that gets filled differs.
    /// </summary>
    public event _IStageControlEvents_StageLimitsChangedEventHandler StageLimitsChanged { add
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        _IStageControlEvents_SinkHelper sinkHelper = new _IStageControlEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        sinkHelper.m_StageLimitsChangedDelegate = value;
        m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    remove
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          int index = 0;
          if (0 < count)
          {
            while (true)
            {
              _IStageControlEvents_SinkHelper sinkHelper = (_IStageControlEvents_SinkHelper) m_aEventSinkHelpers[index];
              // A helper created for the position event has this field null and never matches
              // here.
              if (sinkHelper.m_StageLimitsChangedDelegate != null && ((((Delegate) sinkHelper.m_StageLimitsChangedDelegate).Equals((object) value) ? 1 : 0) & 255) != 0)
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                if (count > 1)
                  break;
                Marshal.ReleaseComObject((object) m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
              index++;
              if (index >= count)
                break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    } }

    /// <summary>
    /// The cast throws InvalidCastException if A_1 does not expose IConnectionPointContainer; no
    /// connection point is looked up yet.
    /// </summary>
    public _IStageControlEvents_EventProvider(object A_1)
    {
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
    }

    /// <summary>
    /// Unadvises every sink and releases the connection point (never throwing, like a generated
    /// provider's finalizer), then suppresses the finalizer.
    /// </summary>
    public void Dispose()
    {
      // Same monitor as the accessors. When nothing is connected the block is skipped, so a
      // repeated Dispose only calls SuppressFinalize again.
      lock (this)
      {
        if (m_ConnectionPoint != null)
        {
          try
          {
            // Unadvises each remaining helper by its cookie before releasing the connection point;
            // the first exception ends this loop and skips the release.
            foreach (_IStageControlEvents_SinkHelper helper in m_aEventSinkHelpers)
              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            Marshal.ReleaseComObject((object) m_ConnectionPoint);
          }
          catch (Exception)
          {
          }
          // Cleared even after a swallowed exception, so the provider counts as unconnected and a
          // later add would run Init again.
          m_ConnectionPoint = null;
          m_aEventSinkHelpers = null;
        }
      }
      // Runs on every call, outside the lock, and takes this instance off the finalization queue.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Holds only the cookie identifying its connection, set to zero by the constructor.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _IDetectorGroupEvents_SinkHelper : _IDetectorGroupEvents
  {
    public int m_dwCookie;

    internal _IDetectorGroupEvents_SinkHelper()
    {
      m_dwCookie = 0;
    }
  }

  internal sealed partial class _IDetectorGroupEvents_EventProvider : _IDetectorGroupEvents_Event, IDisposable
  {
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

    private System.Collections.ArrayList m_aEventSinkHelpers;

    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Same lazy lookup as the other providers, using this provider's own interface id bytes,
    /// followed by a fresh empty helper list.
    /// </summary>
    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
      Guid interfaceId = new Guid(new byte[] { 82, 131, 83, 74, 117, 148, 212, 17, 165, 248, 0, 176, 208, 59, 123, 14 });
      m_ConnectionPointContainer.FindConnectionPoint(ref interfaceId, out connectionPoint);
      m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) connectionPoint;
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>
    /// Only stores the source after the cast; the connection point is found later through Init.
    /// </summary>
    public _IDetectorGroupEvents_EventProvider(object A_1)
    {
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
    }

    /// <summary>
    /// Looks up the non-public Finalize declared on System.Object and invokes it on this instance;
    /// reflection invocation of a virtual method dispatches to this type's override if it has one.
    /// SuppressFinalize then keeps the runtime from finalizing it again. The connection point and
    /// helper list are not touched directly here.
    /// </summary>
    public void Dispose()
    {
      typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each of the four callbacks forwards its single argument to the matching delegate. The provider
  /// sets one field per helper, so for any instance three of the four callbacks do nothing.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _IElectronBeamControl2Events_SinkHelper : _IElectronBeamControl2Events
  {
    public _IElectronBeamControl2Events_ZFWDCouplingValueChangedEventHandler m_ZFWDCouplingValueChangedDelegate;

    public _IElectronBeamControl2Events_FWDFollowsZValueChangedEventHandler m_FWDFollowsZValueChangedDelegate;

    public _IElectronBeamControl2Events_EmissionCurrentValueChangedEventHandler m_EmissionCurrentValueChangedDelegate;

    public _IElectronBeamControl2Events_SourceBrokenValueChangedEventHandler m_SourceBrokenValueChangedDelegate;

    public int m_dwCookie;

    public void ZFWDCouplingValueChanged(bool A_1)
    {
      if (m_ZFWDCouplingValueChangedDelegate != null)
      {
        m_ZFWDCouplingValueChangedDelegate.Invoke(A_1);
      }
    }

    public void FWDFollowsZValueChanged(bool A_1)
    {
      if (m_FWDFollowsZValueChangedDelegate != null)
      {
        m_FWDFollowsZValueChangedDelegate.Invoke(A_1);
      }
    }

    /// <summary>
    /// The double is passed on as received, with no range check.
    /// </summary>
    public void EmissionCurrentValueChanged(double A_1)
    {
      if (m_EmissionCurrentValueChangedDelegate != null)
      {
        m_EmissionCurrentValueChangedDelegate.Invoke(A_1);
      }
    }

    public void SourceBrokenValueChanged(bool A_1)
    {
      if (m_SourceBrokenValueChangedDelegate != null)
      {
        m_SourceBrokenValueChangedDelegate.Invoke(A_1);
      }
    }

    /// <summary>
    /// Starts with cookie zero and all four delegates null; the provider sets one delegate after
    /// Advise.
    /// </summary>
    internal _IElectronBeamControl2Events_SinkHelper()
    {
      m_dwCookie = 0;
      m_ZFWDCouplingValueChangedDelegate = null;
      m_FWDFollowsZValueChangedDelegate = null;
      m_EmissionCurrentValueChangedDelegate = null;
      m_SourceBrokenValueChangedDelegate = null;
    }
  }

  internal sealed partial class _IElectronBeamControl2Events_EventProvider : _IElectronBeamControl2Events_Event, IDisposable
  {
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

    /// <summary>
    /// Shared by all four events, so the connection stays open while any one of them still has a
    /// handler.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;

    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Looks up this provider's connection point from its 16-byte interface id and starts an empty
    /// helper list; runs only under the lock in an add accessor.
    /// </summary>
    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
      Guid interfaceId = new Guid(new byte[] { 64, 214, 107, 188, 13, 212, 59, 70, 135, 254, 3, 16, 66, 220, 173, 205 });
      m_ConnectionPointContainer.FindConnectionPoint(ref interfaceId, out connectionPoint);
      m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) connectionPoint;
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>
    /// Advises a new helper per call, even for a delegate already added, and fills only its ZFWD
    /// coupling field.
    /// </summary>
    public event _IElectronBeamControl2Events_ZFWDCouplingValueChangedEventHandler ZFWDCouplingValueChanged { add
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        _IElectronBeamControl2Events_SinkHelper sinkHelper = new _IElectronBeamControl2Events_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        sinkHelper.m_ZFWDCouplingValueChangedDelegate = value;
        m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    remove
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          int index = 0;
          if (0 < count)
          {
            while (true)
            {
              _IElectronBeamControl2Events_SinkHelper sinkHelper = (_IElectronBeamControl2Events_SinkHelper) m_aEventSinkHelpers[index];
              if (sinkHelper.m_ZFWDCouplingValueChangedDelegate != null && ((((Delegate) sinkHelper.m_ZFWDCouplingValueChangedDelegate).Equals((object) value) ? 1 : 0) & 255) != 0)
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                // Example: with one ZFWD handler and one emission-current handler, removing the
                // ZFWD one sees count 2 and breaks, keeping the connection for the emission
                // handler.
                if (count > 1)
                  break;
                Marshal.ReleaseComObject((object) m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
              index++;
              if (index >= count)
                break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    } }

    /// <summary>
    /// Same path as the ZFWD event, filling the FWD-follows-Z field of a new helper.
    /// </summary>
    public event _IElectronBeamControl2Events_FWDFollowsZValueChangedEventHandler FWDFollowsZValueChanged { add
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        _IElectronBeamControl2Events_SinkHelper sinkHelper = new _IElectronBeamControl2Events_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        sinkHelper.m_FWDFollowsZValueChangedDelegate = value;
        m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    remove
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          int index = 0;
          if (0 < count)
          {
            while (true)
            {
              _IElectronBeamControl2Events_SinkHelper sinkHelper = (_IElectronBeamControl2Events_SinkHelper) m_aEventSinkHelpers[index];
              // Helpers made for the other three events have this field null and never match.
              if (sinkHelper.m_FWDFollowsZValueChangedDelegate != null && ((((Delegate) sinkHelper.m_FWDFollowsZValueChangedDelegate).Equals((object) value) ? 1 : 0) & 255) != 0)
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                if (count > 1)
                  break;
                Marshal.ReleaseComObject((object) m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
              index++;
              if (index >= count)
                break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    } }

    /// <summary>
    /// Adds a helper whose only set delegate receives the double value.
    /// </summary>
    public event _IElectronBeamControl2Events_EmissionCurrentValueChangedEventHandler EmissionCurrentValueChanged { add
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        _IElectronBeamControl2Events_SinkHelper sinkHelper = new _IElectronBeamControl2Events_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        sinkHelper.m_EmissionCurrentValueChangedDelegate = value;
        m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    remove
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          int index = 0;
          if (0 < count)
          {
            while (true)
            {
              _IElectronBeamControl2Events_SinkHelper sinkHelper = (_IElectronBeamControl2Events_SinkHelper) m_aEventSinkHelpers[index];
              // Only the first equal delegate is removed; a delegate added twice needs two removes
              // to stop both sinks.
              if (sinkHelper.m_EmissionCurrentValueChangedDelegate != null && ((((Delegate) sinkHelper.m_EmissionCurrentValueChangedDelegate).Equals((object) value) ? 1 : 0) & 255) != 0)
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                if (count > 1)
                  break;
                Marshal.ReleaseComObject((object) m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
              index++;
              if (index >= count)
                break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    } }

    /// <summary>
    /// Adds a helper whose only set delegate receives the source-broken flag.
    /// </summary>
    public event _IElectronBeamControl2Events_SourceBrokenValueChangedEventHandler SourceBrokenValueChanged { add
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        _IElectronBeamControl2Events_SinkHelper sinkHelper = new _IElectronBeamControl2Events_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        sinkHelper.m_SourceBrokenValueChangedDelegate = value;
        m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    remove
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          int index = 0;
          if (0 < count)
          {
            while (true)
            {
              _IElectronBeamControl2Events_SinkHelper sinkHelper = (_IElectronBeamControl2Events_SinkHelper) m_aEventSinkHelpers[index];
              if (sinkHelper.m_SourceBrokenValueChangedDelegate != null && ((((Delegate) sinkHelper.m_SourceBrokenValueChangedDelegate).Equals((object) value) ? 1 : 0) & 255) != 0)
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                // When this was the last helper of any of the four events, the connection point is
                // released and the fields are nulled.
                if (count > 1)
                  break;
                Marshal.ReleaseComObject((object) m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
              index++;
              if (index >= count)
                break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    } }

    /// <summary>
    /// The cast throws InvalidCastException if A_1 does not expose IConnectionPointContainer.
    /// </summary>
    public _IElectronBeamControl2Events_EventProvider(object A_1)
    {
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
    }

    public void Dispose()
    {
      // Takes the same monitor as all eight accessors, so no subscription changes during teardown.
      lock (this)
      {
        if (m_ConnectionPoint != null)
        {
          try
          {
            // Unadvises helpers of all four events in one pass, because they share the list.
            foreach (_IElectronBeamControl2Events_SinkHelper helper in m_aEventSinkHelpers)
              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            Marshal.ReleaseComObject((object) m_ConnectionPoint);
          }
          catch (Exception)
          {
          }
          // Cleared whether or not the loop and the release completed.
          m_ConnectionPoint = null;
          m_aEventSinkHelpers = null;
        }
      }
      // Called on every Dispose, after the lock is released.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each callback passes its two doubles, in order, to its delegate when one is set.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _IBeamControlEvents_SinkHelper : _IBeamControlEvents
  {
    public _IBeamControlEvents_BeamShiftActualValueChangedEventHandler m_BeamShiftActualValueChangedDelegate;

    public _IBeamControlEvents_BeamShiftTargetValueChangedEventHandler m_BeamShiftTargetValueChangedDelegate;

    public int m_dwCookie;

    public void BeamShiftActualValueChanged(double A_1, double A_2)
    {
      if (m_BeamShiftActualValueChangedDelegate != null)
      {
        m_BeamShiftActualValueChangedDelegate.Invoke(A_1, A_2);
      }
    }

    public void BeamShiftTargetValueChanged(double A_1, double A_2)
    {
      if (m_BeamShiftTargetValueChangedDelegate != null)
      {
        m_BeamShiftTargetValueChangedDelegate.Invoke(A_1, A_2);
      }
    }

    /// <summary>
    /// Starts with cookie zero and both delegates null until the provider fills one.
    /// </summary>
    internal _IBeamControlEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_BeamShiftActualValueChangedDelegate = null;
      m_BeamShiftTargetValueChangedDelegate = null;
    }
  }

  internal sealed partial class _IBeamControlEvents_EventProvider : _IBeamControlEvents_Event, IDisposable
  {
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

    private System.Collections.ArrayList m_aEventSinkHelpers;

    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Same lazy connection-point lookup, with this provider's interface id bytes.
    /// </summary>
    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
      Guid interfaceId = new Guid(new byte[] { 229, 179, 52, 123, 217, 138, 212, 17, 165, 239, 0, 176, 208, 59, 123, 14 });
      m_ConnectionPointContainer.FindConnectionPoint(ref interfaceId, out connectionPoint);
      m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) connectionPoint;
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>
    /// Locks the instance, runs Init if nothing is connected, advises a new helper and stores it
    /// with its cookie.
    /// </summary>
    public event _IBeamControlEvents_BeamShiftActualValueChangedEventHandler BeamShiftActualValueChanged { add
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        _IBeamControlEvents_SinkHelper sinkHelper = new _IBeamControlEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        sinkHelper.m_BeamShiftActualValueChangedDelegate = value;
        m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    remove
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          int index = 0;
          if (0 < count)
          {
            while (true)
            {
              _IBeamControlEvents_SinkHelper sinkHelper = (_IBeamControlEvents_SinkHelper) m_aEventSinkHelpers[index];
              // Helpers for the target-value event have this field null and are skipped.
              if (sinkHelper.m_BeamShiftActualValueChangedDelegate != null && ((((Delegate) sinkHelper.m_BeamShiftActualValueChangedDelegate).Equals((object) value) ? 1 : 0) & 255) != 0)
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                // Example: with two actual-value handlers, removing one sees count 2 and keeps the
                // connection; removing the second sees count 1 and releases it.
                if (count > 1)
                  break;
                Marshal.ReleaseComObject((object) m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
              index++;
              if (index >= count)
                break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    } }

    /// <summary>
    /// Same path, filling only the target-value delegate of a new helper.
    /// </summary>
    public event _IBeamControlEvents_BeamShiftTargetValueChangedEventHandler BeamShiftTargetValueChanged { add
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        _IBeamControlEvents_SinkHelper sinkHelper = new _IBeamControlEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise((object) sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        sinkHelper.m_BeamShiftTargetValueChangedDelegate = value;
        m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    remove
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          int index = 0;
          if (0 < count)
          {
            while (true)
            {
              _IBeamControlEvents_SinkHelper sinkHelper = (_IBeamControlEvents_SinkHelper) m_aEventSinkHelpers[index];
              // Matches on the target-value delegate only, taking the first equal one.
              if (sinkHelper.m_BeamShiftTargetValueChangedDelegate != null && ((((Delegate) sinkHelper.m_BeamShiftTargetValueChangedDelegate).Equals((object) value) ? 1 : 0) & 255) != 0)
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                if (count > 1)
                  break;
                Marshal.ReleaseComObject((object) m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
              index++;
              if (index >= count)
                break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    } }

    /// <summary>
    /// The cast throws InvalidCastException if A_1 does not expose IConnectionPointContainer;
    /// nothing is connected until the first add.
    /// </summary>
    public _IBeamControlEvents_EventProvider(object A_1)
    {
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
    }

    /// <summary>
    /// Same cleanup as the stage provider.
    /// </summary>
    public void Dispose()
    {
      // Serializes with the add and remove accessors on the same instance monitor.
      lock (this)
      {
        if (m_ConnectionPoint != null)
        {
          try
          {
            // Every remaining helper of both events is unadvised by its cookie before the release.
            foreach (_IBeamControlEvents_SinkHelper helper in m_aEventSinkHelpers)
              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            Marshal.ReleaseComObject((object) m_ConnectionPoint);
          }
          catch (Exception)
          {
          }
          // Reset even if an exception was swallowed, so later adds begin again from Init.
          m_ConnectionPoint = null;
          m_aEventSinkHelpers = null;
        }
      }
      // Takes this instance off the finalization queue on every call.
      GC.SuppressFinalize(this);
    }
  }
}
