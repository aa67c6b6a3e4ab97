/*
 * Checks that the event provider declared for the zero-loss-peak calibration events advises a sink
 * for each handler on the connection point of the event interface, and that removing a handler
 * unadvises its sink alone.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using ConnectionPoints;
using IOM;
using Xunit;

namespace Iom.Tests
{
    public class EventProviderTests
    {
        [Fact]
        public void ZeroLossPeakValueReachesEachHandlerAndARemovedHandlerIsUnadvised()
        {
            // The provider the runtime would create for a subscription on the calibration object.
            var container = new FakeConnectionPointContainer();
            // The ComEventInterface attribute names the provider type, whose constructor takes the
            // connection point container, here the fake.
            Type providerType = typeof(IEnergyFilterZeroLossPeakCalibrationEvents2_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            var events = (IEnergyFilterZeroLossPeakCalibrationEvents2_Event)Activator.CreateInstance(providerType, container);
            var values = new List<double>();
            IEnergyFilterZeroLossPeakCalibrationEvents2_ValueChangedEventHandler first = v => values.Add(v);
            IEnergyFilterZeroLossPeakCalibrationEvents2_ValueChangedEventHandler second = v => values.Add(-v);

            events.ValueChanged += first;
            events.ValueChanged += second;
            // The provider asks for the connection point of the event interface by its Guid.
            FakeConnectionPoint point = Assert.Single(container.Points, p => p.Key == typeof(IEnergyFilterZeroLossPeakCalibrationEvents2).GUID).Value;
            // Calling each advised sink plays the server raising the event; the sinks are
            // enumerated in the order they were advised, so first's value comes before second's.
            foreach (IEnergyFilterZeroLossPeakCalibrationEvents2 sink in point.Sinks.Values)
            {
                sink.ValueChanged(1.5);
            }
            Assert.Equal(new[] { 1.5, -1.5 }, values);

            events.ValueChanged -= first;
            values.Clear();
            foreach (IEnergyFilterZeroLossPeakCalibrationEvents2 sink in point.Sinks.Values)
            {
                sink.ValueChanged(2.0);
            }
            Assert.Equal(new[] { -2.0 }, values);
        }
    }
}
