/*
 * Receives callbacks from a COM event source and hands each one to the .NET delegate stored in its
 * matching public field. A callback whose delegate is null does nothing. m_dwCookie holds the
 * value that identifies this sink's connection, so the connection can later be closed.
 */
namespace CompositeImageConnectorLib
{
  using System.Runtime.InteropServices;

  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _IConnectorEvents_SinkHelper : _IConnectorEvents
  {
    public _IConnectorEvents_OnImageChangedEventHandler m_OnImageChangedDelegate;

    public _IConnectorEvents_FullFrameModeChangedEventHandler m_FullFrameModeChangedDelegate;

    public int m_dwCookie;

    public void OnImageChanged()
    {
      if (m_OnImageChangedDelegate != null)
      {
        m_OnImageChangedDelegate.Invoke();
      }
    }

    public void FullFrameModeChanged(bool A_1)
    {
      if (m_FullFrameModeChangedDelegate != null)
      {
        m_FullFrameModeChangedDelegate.Invoke(A_1);
      }
    }

    internal _IConnectorEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_OnImageChangedDelegate = null;
      m_FullFrameModeChangedDelegate = null;
    }
  }
}
