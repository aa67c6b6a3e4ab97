/*
 * Checks the event provider that bridges the _IRawImageEvents connection point to .NET events.
 * Adding a handler advises a sink on a fake connection point container, an update raised through
 * that sink reaches the handler, and removing the last handler empties the sinks.
 */
using System;
using System.Linq;
using CommonImaging;
using ConnectionPoints;
using RawImageLib;
using Xunit;

namespace RIPLLib.Tests
{
    public class RawImageEventsTests
    {
        /// <summary>
        /// An empty IRectangle whose only use is as an identity to compare against.
        /// </summary>
        private sealed class Rectangle : IRectangle
        {
        }

        [Fact]
        public void AnImageUpdateReachesTheHandlerAndRemovingTheLastHandlerUnadvises()
        {
            var server = new FakeConnectionPointContainer();
            // The provider is created by type name through reflection, with the fake container as
            // its constructor argument.
            var provider = typeof(_IRawImageEvents_Event).Assembly.GetType("RawImageLib._IRawImageEvents_EventProvider");
            var events = (_IRawImageEvents_Event)Activator.CreateInstance(provider, server);
            IRectangle received = null;
            _IRawImageEvents_OnImageUpdateEventHandler handler = rect => received = rect;

            events.OnImageUpdate += handler;

            var point = server.Points[typeof(_IRawImageEvents).GUID];
            var dirty = new Rectangle();
            ((_IRawImageEvents)point.Sinks.Values.Single()).OnImageUpdate(dirty);
            Assert.Same(dirty, received);

            // After unadvising, the provider releases the connection point as a COM object, which
            // this managed fake is not.
            Assert.Throws<ArgumentException>(() => events.OnImageUpdate -= handler);
            Assert.Empty(point.Sinks);
        }
    }
}
