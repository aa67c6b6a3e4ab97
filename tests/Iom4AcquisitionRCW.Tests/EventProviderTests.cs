/*
 * Runs the same check as the energy filter test on the heating cycle support events: two handlers
 * give two advised sinks, each raise reaches both, and removing one handler leaves only the
 * other's sink.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using ConnectionPoints;
using Iom4AcquisitionRCW;
using Xunit;

namespace Iom.Tests
{
    public class EventProviderTests
    {
        [Fact]
        public void HeatingSupportStateReachesEachHandlerAndARemovedHandlerIsUnadvised()
        {
            // The provider the runtime would create for a subscription on the heating cycle support.
            var container = new FakeConnectionPointContainer();
            // The provider named by the ComEventInterface attribute, built on the fake container
            // as the runtime would build it.
            Type providerType = typeof(ISystemHeatingCycleSupportEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            var events = (ISystemHeatingCycleSupportEvents_Event)Activator.CreateInstance(providerType, container);
            var states = new List<string>();
            // Each handler records its name and the state as a number, so the list shows which
            // handlers ran, in what order, and with which value.
            ISystemHeatingCycleSupportEvents_SystemHeatingSupportStateChangedEventHandler first = s => states.Add("first " + (int)s);
            ISystemHeatingCycleSupportEvents_SystemHeatingSupportStateChangedEventHandler second = s => states.Add("second " + (int)s);

            events.SystemHeatingSupportStateChanged += first;
            events.SystemHeatingSupportStateChanged += second;
            // The provider asks for the connection point of the event interface by its Guid.
            FakeConnectionPoint point = Assert.Single(container.Points, p => p.Key == typeof(ISystemHeatingCycleSupportEvents).GUID).Value;
            foreach (ISystemHeatingCycleSupportEvents sink in point.Sinks.Values)
            {
                sink.SystemHeatingSupportStateChanged((SystemHeatingSupportState)1);
            }
            Assert.Equal(new[] { "first 1", "second 1" }, states);

            // Removing first must unadvise its sink alone; second stays advised, so the raise with
            // state 2 reaches it only.
            events.SystemHeatingSupportStateChanged -= first;
            states.Clear();
            foreach (ISystemHeatingCycleSupportEvents sink in point.Sinks.Values)
            {
                sink.SystemHeatingSupportStateChanged((SystemHeatingSupportState)2);
            }
            Assert.Equal(new[] { "second 2" }, states);
        }
    }
}
