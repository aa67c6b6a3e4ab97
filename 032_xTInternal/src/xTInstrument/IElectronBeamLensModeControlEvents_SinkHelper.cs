/*
 * Receives lens-mode control event calls through the COM events interface it implements and passes
 * each one to the matching public delegate field, doing nothing when that field is null. The code
 * that creates a sink (the constructor is internal) sets the delegate fields and m_dwCookie, and
 * the sink itself never changes them. With ClassInterfaceType.None, COM sees only the implemented
 * events interface, and FHidden hides the class in type library browsers.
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
  public sealed class IElectronBeamLensModeControlEvents_SinkHelper : IElectronBeamLensModeControlEvents
  {
    public IElectronBeamLensModeControlEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
    public IElectronBeamLensModeControlEvents_OnTargetValueChangedEventHandler m_OnTargetValueChangedDelegate;
    public IElectronBeamLensModeControlEvents_OnFinishedEventHandler m_OnFinishedDelegate;
    public IElectronBeamLensModeControlEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;
    public IElectronBeamLensModeControlEvents_OnAbortableChangedEventHandler m_OnAbortableChangedDelegate;
    public IElectronBeamLensModeControlEvents_OnStateAllowedChangedEventHandler m_OnStateAllowedChangedDelegate;
    public IElectronBeamLensModeControlEvents_OnStateDisallowedChangedEventHandler m_OnStateDisallowedChangedDelegate;
    public IElectronBeamLensModeControlEvents_OnErrorEventHandler m_OnErrorDelegate;
    public IElectronBeamLensModeControlEvents__OnSynchronizedChangedEventHandler m__OnSynchronizedChangedDelegate;
    /// <summary>
    /// Connection cookie, which is 0 until the creating code stores the value it gets when
    /// connecting this sink; the other sink helpers keep it so that it can be passed to Unadvise
    /// later.
    /// </summary>
    public int m_dwCookie;

    public void OnValueChanged(enELensMode A_1)
    {
      // Every handler method has this guard: an unset delegate means the event is dropped
      // silently, so a sink that holds only one handler can still receive calls for all nine
      // events.
      if (m_OnValueChangedDelegate != null)
        m_OnValueChangedDelegate(A_1);
    }

    public void OnTargetValueChanged(enELensMode A_1)
    {
      if (m_OnTargetValueChangedDelegate != null)
        m_OnTargetValueChangedDelegate(A_1);
    }

    public void OnFinished()
    {
      if (m_OnFinishedDelegate != null)
        m_OnFinishedDelegate();
    }

    public void OnControllableChanged(bool A_1)
    {
      if (m_OnControllableChangedDelegate != null)
        m_OnControllableChangedDelegate(A_1);
    }

    public void OnAbortableChanged(bool A_1)
    {
      if (m_OnAbortableChangedDelegate != null)
        m_OnAbortableChangedDelegate(A_1);
    }

    public void OnStateAllowedChanged(enELensMode A_1)
    {
      if (m_OnStateAllowedChangedDelegate != null)
        m_OnStateAllowedChangedDelegate(A_1);
    }

    public void OnStateDisallowedChanged(enELensMode A_1)
    {
      if (m_OnStateDisallowedChangedDelegate != null)
        m_OnStateDisallowedChangedDelegate(A_1);
    }

    public void OnError(int A_1)
    {
      if (m_OnErrorDelegate != null)
        m_OnErrorDelegate(A_1);
    }

    /// <summary>
    /// Implements the interface member of the same name, so renaming this method or its delegate
    /// field breaks the interface implementation.
    /// </summary>
    public void _OnSynchronizedChanged(int A_1)
    {
      if (m__OnSynchronizedChangedDelegate != null)
        m__OnSynchronizedChangedDelegate(A_1);
    }

    /// <summary>
    /// Explicitly resets the cookie and all nine delegates to the values the runtime already gives
    /// them; a new sink forwards nothing until a delegate is assigned.
    /// </summary>
    internal IElectronBeamLensModeControlEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_OnValueChangedDelegate = (IElectronBeamLensModeControlEvents_OnValueChangedEventHandler) null;
      this.m_OnTargetValueChangedDelegate = (IElectronBeamLensModeControlEvents_OnTargetValueChangedEventHandler) null;
      this.m_OnFinishedDelegate = (IElectronBeamLensModeControlEvents_OnFinishedEventHandler) null;
      this.m_OnControllableChangedDelegate = (IElectronBeamLensModeControlEvents_OnControllableChangedEventHandler) null;
      this.m_OnAbortableChangedDelegate = (IElectronBeamLensModeControlEvents_OnAbortableChangedEventHandler) null;
      this.m_OnStateAllowedChangedDelegate = (IElectronBeamLensModeControlEvents_OnStateAllowedChangedEventHandler) null;
      this.m_OnStateDisallowedChangedDelegate = (IElectronBeamLensModeControlEvents_OnStateDisallowedChangedEventHandler) null;
      this.m_OnErrorDelegate = (IElectronBeamLensModeControlEvents_OnErrorEventHandler) null;
      this.m__OnSynchronizedChangedDelegate = (IElectronBeamLensModeControlEvents__OnSynchronizedChangedEventHandler) null;
    }
  }
}
