/*
 * Follows the ActiveBeam event provider over a fake connection-point container. Adding a handler
 * advises a sink on the IActiveBeamEvents point, and a beam change sent through that sink reaches
 * the handler. Removing the handler unadvises the sink, although it throws while releasing the
 * managed fake.
 */
using System;
using System.Linq;
using ActiveViewServerLib;
using ConnectionPoints;
using xTInstrument;
using Xunit;

namespace xTInternal.Tests
{
    public class ActiveBeamEventsTests
    {
        [Fact]
        public void ABeamChangeReachesTheHandlerAndRemovingTheLastHandlerUnadvises()
        {
            var server = new FakeConnectionPointContainer();
            // The provider is found by name in the assembly of the _Event interface and is built
            // with the fake as its argument.
            var provider = typeof(IActiveBeamEvents_Event).Assembly.GetType("ActiveViewServerLib.IActiveBeamEvents_EventProvider");
            var events = (IActiveBeamEvents_Event)Activator.CreateInstance(provider, server);
            enDBBeamType? received = null;
            IActiveBeamEvents_OnActiveBeamChangedEventHandler handler = beam => received = beam;

            // This first handler advises the sink that the next lines look up.
            events.OnActiveBeamChanged += handler;

            var point = server.Points[typeof(IActiveBeamEvents).GUID];
            ((IActiveBeamEvents)point.Sinks.Values.Single()).OnActiveBeamChanged(enDBBeamType.enIonBeam);
            Assert.Equal(enDBBeamType.enIonBeam, received);

            // After unadvising, the provider releases the connection point as a COM object, which
            // this managed fake is not.
            Assert.Throws<ArgumentException>(() => events.OnActiveBeamChanged -= handler);
            // The sink is gone even though removing the handler threw.
            Assert.Empty(point.Sinks);
        }
    }
}
