/*
 * Receives the external-layer callbacks through _IExternalLayerEvents and passes each one to the
 * matching public delegate field, if that field is set. Callbacks that return a value give back
 * the delegate's result. With no delegate attached, they return false, or 0 for OnSetCursor. The
 * callbacks that return nothing become no-ops when their delegate is null.
 */
namespace GenericLayers
{
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _IExternalLayerEvents_SinkHelper : _IExternalLayerEvents
	{
		/// <summary>
		/// Each delegate field is public and starts null. Whoever creates the sink assigns the
		/// handlers it wants, and any field left null makes its callback do nothing.
		/// </summary>
		public _IExternalLayerEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;

		public _IExternalLayerEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;

		public _IExternalLayerEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;

		public _IExternalLayerEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;

		public _IExternalLayerEvents_OnKeyEventHandler m_OnKeyDelegate;

		public _IExternalLayerEvents_OnDrawEventHandler m_OnDrawDelegate;

		public _IExternalLayerEvents_OnDragStartedEventHandler m_OnDragStartedDelegate;

		public _IExternalLayerEvents_OnSetCursorEventHandler m_OnSetCursorDelegate;

		public _IExternalLayerEvents_OnDragCancelledEventHandler m_OnDragCancelledDelegate;

		/// <summary>
		/// Set to 0 at construction and never read inside this class, so its meaning comes only
		/// from the code that assigns it.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Returns the handler's answer. With no handler attached, a mouse-down reports false to
		/// the caller.
		/// </summary>
		public bool OnMouseDown(int Shift, int Button, int X, int Y)
		{
			return m_OnMouseDownDelegate?.Invoke(Shift, Button, X, Y) ?? false;
		}

		public void OnMouseUp(int Button, int Shift)
		{
			if (m_OnMouseUpDelegate != null)
			{
				m_OnMouseUpDelegate(Button, Shift);
			}
		}

		public void OnMouseMove(int Button, int Shift)
		{
			if (m_OnMouseMoveDelegate != null)
			{
				m_OnMouseMoveDelegate(Button, Shift);
			}
		}

		public void OnMouseWheel(int Shift, int Delta, int Direction)
		{
			if (m_OnMouseWheelDelegate != null)
			{
				m_OnMouseWheelDelegate(Shift, Delta, Direction);
			}
		}

		public bool OnKey(int KeyCode, int Shift)
		{
			return m_OnKeyDelegate?.Invoke(KeyCode, Shift) ?? false;
		}

		public void OnDraw(int xOffset, int yOffset, int x, int y, int n)
		{
			if (m_OnDrawDelegate != null)
			{
				m_OnDrawDelegate(xOffset, yOffset, x, y, n);
			}
		}

		public bool OnDragStarted(int X, int Y, int Xscreen, int Yscreen, int shift, int state)
		{
			return m_OnDragStartedDelegate?.Invoke(X, Y, Xscreen, Yscreen, shift, state) ?? false;
		}

		/// <summary>
		/// Unlike the bool callbacks, this one falls back to the integer 0 when no delegate is set.
		/// </summary>
		public int OnSetCursor(int xPosition, int yPosition, int xScreen, int yScreen)
		{
			if (m_OnSetCursorDelegate != null)
			{
				return m_OnSetCursorDelegate(xPosition, yPosition, xScreen, yScreen);
			}
			return 0;
		}

		public void OnDragCancelled()
		{
			if (m_OnDragCancelledDelegate != null)
			{
				m_OnDragCancelledDelegate();
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly can create a sink. Every delegate starts null
		/// and the cookie starts at 0.
		/// </summary>
		internal _IExternalLayerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnMouseDownDelegate = null;
			m_OnMouseUpDelegate = null;
			m_OnMouseMoveDelegate = null;
			m_OnMouseWheelDelegate = null;
			m_OnKeyDelegate = null;
			m_OnDrawDelegate = null;
			m_OnDragStartedDelegate = null;
			m_OnSetCursorDelegate = null;
			m_OnDragCancelledDelegate = null;
		}
	}
}
