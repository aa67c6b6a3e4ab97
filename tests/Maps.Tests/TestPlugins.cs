/*
 * Two MEF-exported plugin factories for the host tests. Each one appends to the shared Calls list
 * when the host initializes it, when the application's Started event fires, and when it is closed.
 * Dependent lists Base's GUID both as a plugin dependency and as an initialization dependency,
 * next to a random GUID. During Initialize it asks the locator for Base's Service and records the
 * type name it finds. Base registers that Service in its constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;

namespace Maps.Tests
{
    /// <summary>
    /// Two plugins that the host composes from this test assembly. The dependent one comes first
    /// here, so the host has to reorder them; each writes what the host does with it to Calls.
    /// </summary>
    public abstract class TestPluginBase : IPluginFactory
    {
        /// <summary>
        /// This list is static, so both plugins append to the same one and it keeps entries across
        /// tests until cleared.
        /// </summary>
        public static readonly List<string> Calls = new List<string>();

        protected readonly List<object> Services = new List<object>();

        public abstract string DisplayName { get; }

        public abstract Guid PluginGuid { get; }

        public Version Version => new Version(1, 0);

        public bool Active => true;

        public IApplicationState DefaultState => null;

        public virtual void Initialize(IServiceLocator serviceFactory)
        {
            Calls.Add(DisplayName + ".Initialize");
            // The Started subscription is made during Initialize, so ".Started" entries follow the
            // order in which the plugins were initialized.
            serviceFactory.GetService<IApplicationService>().Started += (sender, e) => Calls.Add(DisplayName + ".Started");
        }

        public void Close()
        {
            Calls.Add(DisplayName + ".Close");
        }

        public T GetService<T>() where T : class
        {
            // Returns the first registered service assignable to T, or null when there is none.
            return Services.Find(service => service is T) as T;
        }

        public IEnumerable<T> GetServices<T>() where T : class
        {
            // Returns every registered service assignable to T, in registration order.
            return Services.FindAll(service => service is T).ConvertAll(service => (T)service);
        }
    }

    /// <summary>
    /// InheritedExport also exports subclasses as IPluginFactory, which is how the host's
    /// composition finds this plugin.
    /// </summary>
    [InheritedExport(typeof(IPluginFactory))]
    public class DependentTestPlugin : TestPluginBase, IPluginDependencies
    {
        public override string DisplayName => "Dependent";

        public override Guid PluginGuid => new Guid("{6B1D7A52-3C0E-4B8B-9E51-0F1E2D3C4B5A}");

        /// <summary>
        /// The second GUID names a plugin that is not present.
        /// </summary>
        public IList<Guid> PluginDependencies => new List<Guid> { BaseTestPlugin.Guid, Guid.NewGuid() };

        public IList<Guid> InitializationDependencies => new List<Guid> { BaseTestPlugin.Guid };

        public override void Initialize(IServiceLocator serviceFactory)
        {
            base.Initialize(serviceFactory);
            // When the lookup gives null, the ?. operator leaves the entry as "Dependent found "
            // with nothing after it.
            Calls.Add("Dependent found " + serviceFactory.GetService<BaseTestPlugin.Service>()?.GetType().Name);
        }
    }

    [InheritedExport(typeof(IPluginFactory))]
    public class BaseTestPlugin : TestPluginBase
    {
        public sealed class Service
        {
        }

        public static readonly Guid Guid = new Guid("{0D8E4F7A-91B2-4C3D-8E5F-6A7B8C9D0E1F}");

        public BaseTestPlugin()
        {
            // The service exists as soon as the plugin is constructed, before any Initialize call.
            Services.Add(new Service());
        }

        public override string DisplayName => "Base";

        public override Guid PluginGuid => Guid;
    }
}
