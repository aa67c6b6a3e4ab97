using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace Iom.Tests
{
    /// <summary>
    /// A managed event source in place of the instrument's COM object: one connection point per
    /// event interface asked for, each keeping the sinks advised on it by cookie.
    /// </summary>
    public sealed class FakeConnectionPointContainer : IConnectionPointContainer
    {
        public readonly Dictionary<Guid, FakeConnectionPoint> Points = new Dictionary<Guid, FakeConnectionPoint>();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!Points.TryGetValue(riid, out FakeConnectionPoint point))
            {
                Points[riid] = point = new FakeConnectionPoint();
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
    }

    public sealed class FakeConnectionPoint : IConnectionPoint
    {
        public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();
        private int _lastCookie;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++_lastCookie;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!Sinks.Remove(dwCookie))
            {
                throw new ArgumentException("Unknown cookie " + dwCookie);
            }
        }

        public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
    }
}
