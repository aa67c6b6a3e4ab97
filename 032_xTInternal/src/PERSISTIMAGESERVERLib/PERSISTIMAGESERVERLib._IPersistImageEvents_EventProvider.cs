/*
 * Keeps a COM object as a connection point container. Init finds the connection point for the
 * persist-image event interface by its GUID, stores it and starts an empty sink helper list.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace PERSISTIMAGESERVERLib
{
	internal sealed partial class _IPersistImageEvents_EventProvider : _IPersistImageEvents_Event, IDisposable
	{
		// member variables
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		void Init()
		{
			IConnectionPoint pConnectionPoint = null;
			Guid guidInterface = new Guid(new byte[] { 0x2b, 0x95, 0x6c, 0xe0, 0x58, 0x7e, 0x46, 0x4d, 0x93, 0x26, 0x69, 0x45, 0xa5, 0xcb, 0xb9, 0xf5});
			m_ConnectionPointContainer.FindConnectionPoint(ref guidInterface, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;

			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// The cast throws InvalidCastException unless A_1 implements IConnectionPointContainer.
		/// </summary>
		public _IPersistImageEvents_EventProvider(Object A_1)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)A_1;
		}

		/// <summary>
		/// Calls Finalize and then asks the garbage collector not to finalize this object.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}


	}
}
