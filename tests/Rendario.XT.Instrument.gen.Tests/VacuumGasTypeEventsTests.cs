using System;
using System.Linq;
using ConnectionPoints;
using xTInstrument;
using Xunit;

namespace Rendario.XT.Instrument.gen.Tests
{
    public class VacuumGasTypeEventsTests
    {
        [Fact]
        public void AGasTypeChangeReachesTheHandlerAndRemovingTheLastHandlerUnadvises()
        {
            var server = new FakeConnectionPointContainer();
            var provider = typeof(Rendario.XT.Instrument.gen.IVacuumGasTypeEvents_Event).Assembly.GetType("Rendario.XT.Instrument.gen.IVacuumGasTypeEvents_EventProvider");
            var events = (Rendario.XT.Instrument.gen.IVacuumGasTypeEvents_Event)Activator.CreateInstance(provider, server);
            enVacuumGasType? received = null;
            IVacuumGasTypeEvents_OnValueChangedEventHandler handler = gas => received = gas;

            events.OnValueChanged += handler;

            // The provider of this generation connects to the event interface that 032 declares.
            var point = server.Points[typeof(IVacuumGasTypeEvents).GUID];
            ((IVacuumGasTypeEvents)point.Sinks.Values.Single()).OnValueChanged(enVacuumGasType.enVacuumGasTypeWet);
            Assert.Equal(enVacuumGasType.enVacuumGasTypeWet, received);

            // After unadvising, the provider releases the connection point as a COM object, which
            // this managed fake is not.
            Assert.Throws<ArgumentException>(() => events.OnValueChanged -= handler);
            Assert.Empty(point.Sinks);
        }
    }
}
