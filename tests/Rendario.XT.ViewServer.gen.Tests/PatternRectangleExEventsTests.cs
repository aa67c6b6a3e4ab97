/*
 * Follows the PatternRectangleEx event provider over a fake connection-point container. Adding a
 * handler advises a sink on the IPatternRectangleExEvents point, a state change sent through that
 * sink reaches the handler, and removing the handler leaves the point with no sinks.
 */
using System;
using System.Linq;
using ConnectionPoints;
using SDBPATTERNEXLIBLib;
using xTInstrument;
using Xunit;

namespace Rendario.XT.ViewServer.gen.Tests
{
    public class PatternRectangleExEventsTests
    {
        [Fact]
        public void AStateChangeReachesTheHandlerAndRemovingTheLastHandlerUnadvises()
        {
            var server = new FakeConnectionPointContainer();
            // The provider is found by name in the assembly that holds the sink helper.
            var provider = typeof(Rendario.XT.ViewServer.gen.IPatternRectangleExEvents_SinkHelper).Assembly.GetType("Rendario.XT.ViewServer.gen.IPatternRectangleExEvents_EventProvider");
            var events = (IPatternRectangleExEvents_Event)Activator.CreateInstance(provider, server);
            enPatternState? received = null;
            IPatternRectangleExEvents_OnStateChangedEventHandler handler = state => received = state;

            // This first handler advises the sink that the next lines look up.
            events.OnStateChanged += handler;

            var point = server.Points[typeof(IPatternRectangleExEvents).GUID];
            ((IPatternRectangleExEvents)point.Sinks.Values.Single()).OnStateChanged(enPatternState.enPatternStatePitchTooSmall);
            Assert.Equal(enPatternState.enPatternStatePitchTooSmall, received);

            // After unadvising, the provider releases the connection point as a COM object, which
            // this managed fake is not.
            Assert.Throws<ArgumentException>(() => events.OnStateChanged -= handler);
            // The sink is gone even though removing the handler threw.
            Assert.Empty(point.Sinks);
        }
    }
}
