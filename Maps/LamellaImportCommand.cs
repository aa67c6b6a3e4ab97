using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.TfsDataReaderService;
using Plugin.Cryo.Manager;

namespace Maps
{
    /// <summary>
    /// <c>Maps lamella-import &lt;site.xml&gt; &lt;project-folder&gt;</c>: imports the lamella sites of the file through
    /// the cryo manager's LamellaSiteReader. The command plays the import's part: for each LamellaSite element it
    /// makes an annotation layer and maps the site's GUID to it, then hands the element to the reader; timeline
    /// files go into the project folder. It prints what was read and copied; a timeline file that was not copied
    /// (a path outside the folder of the site file is refused) is named, the reason is in the Maps log.
    /// </summary>
    internal static class LamellaImportCommand
    {
        private sealed class ImportContext : ITfsDataReaderContext
        {
            public ImportContext(string currentDirectory)
            {
                CurrentDirectory = currentDirectory;
            }

            public IDictionary<Guid, Guid> GuidTranslationTable { get; } = new Dictionary<Guid, Guid>();

            public string CurrentDirectory { get; }
        }

        public static int Run(string[] args)
        {
            if (args.Length != 2)
            {
                throw new ArgumentException("lamella-import needs <site.xml> <project-folder>.");
            }
            string siteFile = Path.GetFullPath(args[0]);
            var document = new XmlDocument();
            document.Load(siteFile);

            Host host = Host.Current;
            var layersManager = (HostLayersManagerService)host.GetService<ILayersManagerService>();
            ((HostDataStorageService)host.GetService<IDataStorageService>()).ProjectFolder = Path.GetFullPath(args[1]);
            var cryoLayerManager = new CryoLayerManager(new LayerDataCacheService(host));
            var reader = new LamellaSiteReader(cryoLayerManager);
            var context = new ImportContext(Path.GetDirectoryName(siteFile));

            XmlNodeList sites = document.SelectNodes("//*[local-name()='LamellaSite']");
            if (sites.Count == 0)
            {
                Console.WriteLine($"{siteFile}: no lamella site");
                return 1;
            }
            int failed = 0;
            foreach (XmlNode site in sites)
            {
                IAnnotationLayer layer = null;
                if (Guid.TryParse(site["Guid"]?.InnerText, out Guid siteGuid))
                {
                    layer = layersManager.CreateAnnotationLayer("Lamella site");
                    context.GuidTranslationTable[siteGuid] = layer.Guid;
                }
                if (!reader.TryRead(site, context))
                {
                    Console.WriteLine($"site {siteGuid}: not imported (the reason is in the Maps log)");
                    failed++;
                    continue;
                }
                Print(siteGuid, layer, (SiteParameters)cryoLayerManager.GetOrCreateParameters(layer), site);
            }
            return failed == 0 ? 0 : 1;
        }

        private static void Print(Guid siteGuid, IAnnotationLayer layer, SiteParameters site, XmlNode siteNode)
        {
            Console.WriteLine($"site {siteGuid} -> layer {layer.Guid} of plugin {layer.PluginGuid:B}");
            Console.WriteLine($"  mapping WD {site.MappingWD}");
            Console.WriteLine($"  eucentric position {site.EucentricPosition}, WD {site.EucentricWD}");
            Console.WriteLine($"  milling position {site.LamellaPosition}, WD {site.LamellaWD}");
            Console.WriteLine($"  status {site.LamellaStatus}");
            foreach (SiteTimelineItem item in site.TimelineItems)
            {
                string what = item is SiteTimelineFile file ? "file copied to " + file.PathInProject : "note \"" + ((SiteTimelineNote)item).Note + "\"";
                Console.WriteLine($"  {item.Time:yyyy-MM-dd HH:mm:ss}: {what}");
            }
            var copied = site.TimelineItems.OfType<SiteTimelineFile>().Select(file => Path.GetFileName(file.PathInProject)).ToList();
            foreach (XmlNode path in siteNode.SelectNodes("Timeline/TimelineItem/FilePath"))
            {
                if (!copied.Remove(Path.GetFileName(path.InnerText)))
                {
                    Console.WriteLine($"  file {path.InnerText} not copied (the reason is in the Maps log)");
                }
            }
        }
    }
}
