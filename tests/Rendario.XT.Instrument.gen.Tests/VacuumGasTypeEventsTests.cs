/*
 * Checks the event providers that connect managed handlers to COM connection points, using
 * FakeConnectionPointContainer in place of a server. The first test follows one provider from
 * first handler to removed handler: adding a handler advises a sink, a call on that sink reaches
 * the handler, and removing the handler leaves no sink. The second test uses reflection to check
 * every _Event interface in the listed assemblies and namespaces. Each needs a ComEventInterface
 * attribute that points to a provider implementing it. Each provider must also advise on its
 * source interface's IID and unadvise when disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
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
            // The provider is found by name in the assembly of the _Event interface and is built
            // with the fake as its only constructor argument.
            var provider = typeof(Rendario.XT.Instrument.gen.IVacuumGasTypeEvents_Event).Assembly.GetType("Rendario.XT.Instrument.gen.IVacuumGasTypeEvents_EventProvider");
            var events = (Rendario.XT.Instrument.gen.IVacuumGasTypeEvents_Event)Activator.CreateInstance(provider, server);
            enVacuumGasType? received = null;
            IVacuumGasTypeEvents_OnValueChangedEventHandler handler = gas => received = gas;

            // Adding the first handler is what advises a sink on the fake, so the point looked up
            // below exists only from here on.
            events.OnValueChanged += handler;

            // The provider of this generation connects to the event interface that 032 declares.
            var point = server.Points[typeof(IVacuumGasTypeEvents).GUID];
            ((IVacuumGasTypeEvents)point.Sinks.Values.Single()).OnValueChanged(enVacuumGasType.enVacuumGasTypeWet);
            Assert.Equal(enVacuumGasType.enVacuumGasTypeWet, received);

            // After unadvising, the provider releases the connection point as a COM object, which
            // this managed fake is not.
            Assert.Throws<ArgumentException>(() => events.OnValueChanged -= handler);
            // Although removing the handler throws, the sink has already been removed from the
            // point.
            Assert.Empty(point.Sinks);
        }

        [Fact]
        public void EveryEventInterfaceWithAProviderNamesItInComEventInterface()
        {
            // X_Event and its provider X_EventProvider, as this build wrote them (EventInterfaces.cs,
            // [ComVisible(false)]) in 026 and in 032; the first-commit ones in XTLIBLib carry no
            // [ComVisible] and stay as they are.
            var assemblies = new[] { typeof(Rendario.XT.Instrument.gen.IVacuumGasTypeEvents_Event).Assembly, typeof(IVacuumGasTypeEvents).Assembly };
            var namespaces = new[] { "Rendario.XT.Instrument.gen", "Common3", "XTLIBLib", "CompositeImageConnectorLib", "PERSISTIMAGESERVERLib", "xTInstrument", "xTInternal" };
            // The ComVisible filter limits the check to the interfaces described in the comment
            // above. The query reports any interface whose attribute is missing, names another
            // type, or names a provider that does not implement it.
            var unnamed = from assembly in assemblies
                          from type in assembly.GetTypes()
                          where type.IsInterface && type.IsPublic && type.Name.EndsWith("_Event")
                          where namespaces.Contains(type.Namespace) && type.IsDefined(typeof(ComVisibleAttribute), false)
                          let provider = assembly.GetType(type.FullName + "Provider")
                          where provider != null
                          let attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(type, typeof(ComEventInterfaceAttribute))
                          where attribute == null || attribute.EventProvider != provider || !type.IsAssignableFrom(provider)
                          select type.FullName;
            Assert.Empty(unnamed);

            // Each provider asks the server for the connection point of its source interface's IID,
            // the IID that its sink answers to, and unadvises its sink when it is disposed.
            var providers = from assembly in assemblies
                            from type in assembly.GetTypes()
                            where type.IsInterface && type.IsPublic && namespaces.Contains(type.Namespace)
                            let attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(type, typeof(ComEventInterfaceAttribute))
                            where attribute != null && type.IsDefined(typeof(ComVisibleAttribute), false)
                            let anEvent = type.GetEvents().FirstOrDefault()
                            where anEvent != null
                            select new { attribute, anEvent };
            var askedForAnotherIid = new List<string>();
            var leftAdvised = new List<string>();
            foreach (var provider in providers)
            {
                // A new fake per provider means Points holds only the one request this provider
                // makes.
                var server = new FakeConnectionPointContainer();
                // NonPublic is included so that a provider whose constructor is not public can
                // still be created.
                var events = Activator.CreateInstance(provider.attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { server }, null);
                // The handler is built as an empty expression-tree lambda with the delegate's own
                // parameter types, so one piece of code can attach to an event of any signature.
                var parameters = provider.anEvent.EventHandlerType.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
                provider.anEvent.AddEventHandler(events, Expression.Lambda(provider.anEvent.EventHandlerType, Expression.Empty(), parameters).Compile());
                // Single() also throws when a provider asks for no point or for more than one.
                if (server.Points.Keys.Single() != provider.attribute.SourceInterface.GUID)
                {
                    askedForAnotherIid.Add(provider.attribute.SourceInterface.FullName);
                }
                try { ((IDisposable)events).Dispose(); } catch (ArgumentException) { } // releasing the fake, no COM object
                // Single() expects exactly the one point, and any sink still on it after disposal
                // marks the provider as left advised.
                if (server.Points.Values.Single().Sinks.Count != 0)
                {
                    leftAdvised.Add(provider.attribute.EventProvider.FullName);
                }
            }
            // Both lists are collected over all providers first, so one failure reports every
            // offending type.
            Assert.Empty(askedForAnotherIid);
            Assert.Empty(leftAdvised);
        }
    }
}
