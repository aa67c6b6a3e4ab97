using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace ConnectionPoints
{
    /// <summary>
    /// A managed stand-in for a COM server's connection points, for the event providers' tests: it
    /// hands out one connection point per event interface asked for.
    /// </summary>
    public sealed class FakeConnectionPointContainer : IConnectionPointContainer
    {
        public readonly Dictionary<Guid, FakeConnectionPoint> Points = new Dictionary<Guid, FakeConnectionPoint>();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            FakeConnectionPoint point;
            if (!Points.TryGetValue(riid, out point))
            {
                point = new FakeConnectionPoint();
                Points.Add(riid, point);
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Keeps the advised sinks by cookie; the server raises an event by calling each of them.
    /// </summary>
    public sealed class FakeConnectionPoint : IConnectionPoint
    {
        public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
        private int lastCookie;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!Sinks.Remove(dwCookie))
            {
                throw new ArgumentException("No sink is advised with cookie " + dwCookie + ".");
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotSupportedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
