using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Rendario.XT.ViewServer.gen
{
    internal sealed partial class IPatternRectangleExEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose runs it
        /// through reflection, and the garbage collector when Dispose was not called.
        /// </summary>
        ~IPatternRectangleExEvents_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPatternRectangleExEvents_SinkHelper helper = (IPatternRectangleExEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
