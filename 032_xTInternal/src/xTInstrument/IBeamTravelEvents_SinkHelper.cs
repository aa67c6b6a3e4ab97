/*
 * Receives beam-travel event calls from the COM connection point and forwards each one to a
 * managed delegate. The event provider creates one instance per subscription, calls Advise with
 * it, stores the returned cookie in m_dwCookie and sets only the delegate for the subscribed
 * event, so the other two fields stay null.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace xTInstrument
{
  ///<summary>
  ///<para>Implementing the sinkhelper class for all events</para>
  ///</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class IBeamTravelEvents_SinkHelper : IBeamTravelEvents
  {
    public IBeamTravelEvents_OnBeamTravelStateChangedEventHandler m_OnBeamTravelStateChangedDelegate;
    public IBeamTravelEvents_OnBeamTravelControllableChangedEventHandler m_OnBeamTravelControllableChangedDelegate;
    public IBeamTravelEvents_OnBeamTravelSightBeamChangedEventHandler m_OnBeamTravelSightBeamChangedDelegate;
    /// <summary>
    /// Cookie returned by Advise; the provider's remove accessor and Dispose pass it to Unadvise to
    /// disconnect this sink.
    /// </summary>
    public int m_dwCookie;

    public void OnBeamTravelStateChanged(enBeamTravelState A_1)
    {
      // The null check is needed because a sink carries only one handler, and calls for the other
      // events are ignored.
      if (m_OnBeamTravelStateChangedDelegate != null)
        m_OnBeamTravelStateChangedDelegate(A_1);
    }

    public void OnBeamTravelControllableChanged(int A_1)
    {
      if (m_OnBeamTravelControllableChangedDelegate != null)
        m_OnBeamTravelControllableChangedDelegate(A_1);
    }

    public void OnBeamTravelSightBeamChanged(enDBBeamType A_1)
    {
      if (m_OnBeamTravelSightBeamChangedDelegate != null)
        m_OnBeamTravelSightBeamChangedDelegate(A_1);
    }

    internal IBeamTravelEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_OnBeamTravelStateChangedDelegate = (IBeamTravelEvents_OnBeamTravelStateChangedEventHandler) null;
      this.m_OnBeamTravelControllableChangedDelegate = (IBeamTravelEvents_OnBeamTravelControllableChangedEventHandler) null;
      this.m_OnBeamTravelSightBeamChangedDelegate = (IBeamTravelEvents_OnBeamTravelSightBeamChangedEventHandler) null;
    }
  }
}
