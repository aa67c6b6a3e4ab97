/*
 * Forwards the pattern-shape OnError COM event to m_OnErrorDelegate. The event provider sets that
 * delegate and the Advise cookie on each sink it connects, and later uses the cookie to call
 * Unadvise.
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
  public sealed class IPatternShapeEvents_SinkHelper : IPatternShapeEvents
  {
    public IPatternShapeEvents_OnErrorEventHandler m_OnErrorDelegate;
    public int m_dwCookie;

    public void OnError(int A_1)
    {
      if (m_OnErrorDelegate != null)
        m_OnErrorDelegate(A_1);
    }

    internal IPatternShapeEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_OnErrorDelegate = (IPatternShapeEvents_OnErrorEventHandler) null;
    }
  }
}
