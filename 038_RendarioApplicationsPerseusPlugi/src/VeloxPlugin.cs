/*
 * Exposes the Velox plugin to MEF as an IPluginFactory and as its own type, and describes its
 * name, version and dependencies. Both dependency lists name the parent TEM plugin's identifier
 * from PluginGuidHolder. Service lookups scan pluginList by runtime type, and no workflows are
 * offered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Reflection;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Workflow;
using IPluginDependencies = Maps.Plugins.Interfaces.IPluginDependencies;

namespace Rendario.Applications.Perseus.Plugin.Velox.Plugin
{
    /// <summary>
    /// InheritedExport makes derived classes export as IPluginFactory as well.
    /// </summary>
    [InheritedExport(typeof(IPluginFactory))]
    [Export(typeof(VeloxPlugin))]
    public class VeloxPlugin : IPluginFactory, IServiceLocator, IPluginDescriptor, IWorkflowFactory, IPluginDependencies
    {
        /// <summary>
        /// Searched in insertion order by GetService and GetServices.
        /// </summary>
        private readonly List<object> pluginList = new List<object>();

        public string DisplayName => "Velox";

        public Version Version => Assembly.GetExecutingAssembly().GetName().Version;

        public bool Active => true;

        public IApplicationState DefaultState => null;
        public Guid PluginGuid => PluginGuidHolder.Guid;
        /// <summary>
        /// A new list is built on each access, so a caller changing it does not affect later reads.
        /// </summary>
        public IList<Guid> PluginDependencies => new List<Guid>() { PluginGuidHolder.ParentTemPluginGuid };
        public IList<Guid> InitializationDependencies => new List<Guid>() { PluginGuidHolder.ParentTemPluginGuid };


        public void Initialize(IServiceLocator serviceFactory)
        {
            // Get dependent plugs-ins
            var manager = serviceFactory.GetService<ITemMicroscopeManager>();
            // The null-conditional and ?? make a missing manager count as not connected instead of
            // throwing.
            bool isconnected = manager?.IsConnected ?? false;
        }

        public void Close()
        {
        }


        public T GetService<T>() where T: class
        {
            // The first object in list order that is a T wins, so order decides between several
            // matches.
            foreach(object plugin in this.pluginList)
            {
                if( plugin is T typedPlugin)
                {
                    return typedPlugin;
                }
            }

            return null;
        }

        /// <summary>
        /// Every match is returned in list order, and an empty list rather than null when none
        /// match.
        /// </summary>
        public IEnumerable<T> GetServices<T>() where T: class
        {
            var retList = new List<T>();
            foreach(object plugin in this.pluginList)
            {
                if ( plugin is T typedObject)
                {
                    retList.Add(typedObject);
                }
            }

            return retList;
        }

        public IList<IWorkflow> GetWorkflows()
        {
            return new List<IWorkflow>();
        }

        public void InitializeWorkflows(IWorkflowCreator creator)
        {
        }
    }


}
