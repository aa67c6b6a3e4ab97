/*
 * Tests LamellaSiteReader against real files in a temp folder. The constructor lays out an import
 * folder with data/overview.png, a secret.txt beside it, and a sibling import2 folder. It also
 * creates a FakeHost whose project folder receives copied files, registers an annotation layer
 * with it, and maps the site's GUID to that layer through the reader context. Site wraps a body in
 * an element of the reader's own namespace, and Timeline builds a note followed by file items. The
 * tests check a full import, the refusal of paths outside the import folder, and the cases where
 * nothing is read.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Maps.Plugins.Interfaces.Services.TfsDataReaderService;
using Plugin.Cryo.AutoTemBridge.Interfaces;
using Plugin.Tests;
using Rendario.Applications.Perseus.Base.Types;
using Xunit;

namespace Plugin.Cryo.Manager.Tests
{
    public class LamellaSiteReaderTests : IDisposable
    {
        private sealed class Context : ITfsDataReaderContext
        {
            public System.Collections.Generic.IDictionary<Guid, Guid> GuidTranslationTable { get; } = new System.Collections.Generic.Dictionary<Guid, Guid>();

            public string CurrentDirectory { get; set; }
        }

        // The schema namespace of site files, as the reader names it.
        private static readonly string CryoNamespace = (string)typeof(LamellaSiteReader).GetField("cryoNamespace", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        /// <summary>
        /// The id written into site XML; the translation table maps it to the layer's GUID.
        /// </summary>
        private static readonly Guid SiteGuid = new Guid("5d1f7e2a-3c4b-4d5e-8f90-112233445566");

        private readonly string folder = Path.Combine(Path.GetTempPath(), "Cryo.Tests." + Guid.NewGuid().ToString("N"));
        private readonly FakeHost host;
        private readonly FakeAnnotationLayer layer = new FakeAnnotationLayer();
        private readonly Context context;
        private readonly CryoLayerManager cryoLayerManager;

        public LamellaSiteReaderTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "import", "data"));
            Directory.CreateDirectory(Path.Combine(folder, "import2"));
            File.WriteAllText(Path.Combine(folder, "import", "data", "overview.png"), "image");
            // Lies just outside the import folder, the target of the escaping paths.
            File.WriteAllText(Path.Combine(folder, "secret.txt"), "secret");
            // The sibling's path begins with the import folder's path as a string, so a plain
            // prefix check would wrongly accept it.
            File.WriteAllText(Path.Combine(folder, "import2", "other.txt"), "other");
            host = new FakeHost(Path.Combine(folder, "project"));
            host.Layers.Add(layer.Guid, layer);
            // Relative timeline paths are resolved against this folder.
            context = new Context { CurrentDirectory = Path.Combine(folder, "import") };
            context.GuidTranslationTable.Add(SiteGuid, layer.Guid);
            // CryoLayerManager reads and writes layer data through the host.
            cryoLayerManager = new CryoLayerManager(new LayerDataCacheService(host));
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Binds the prefix c to the namespace, which defaults to the reader's own; ns and name let
        /// a test make an element the reader must refuse.
        /// </summary>
        private static XmlNode Site(string body, string ns = null, string name = "LamellaSite")
        {
            var document = new XmlDocument();
            document.LoadXml($"<c:{name} xmlns:c=\"{ns ?? CryoNamespace}\">{body}</c:{name}>");
            return document.DocumentElement;
        }

        /// <summary>
        /// Item 0 is always the note; each path adds one file item after it, in order.
        /// </summary>
        private static string Timeline(params string[] filePaths)
        {
            return "<Timeline><TimelineItem><Time>2024-05-02T10:15:00</Time><Note>site picked</Note></TimelineItem>"
                + string.Concat(filePaths.Select(path => $"<TimelineItem><Time>2024-05-02T10:20:00</Time><FilePath>{path}</FilePath></TimelineItem>"))
                + "</Timeline>";
        }

        [Fact]
        public void ImportsASiteIntoTheLayerTheImportMadeForIt()
        {
            XmlNode site = Site($"<Guid>{SiteGuid}</Guid><MappingWD>7000</MappingWD>"
                + "<EucentricPosition><X>0.001</X><Y>-0.002</Y><Z>0.004</Z><T>0.3</T></EucentricPosition><EucentricWD>7200</EucentricWD>"
                + "<MillingPosition><X>0.0011</X></MillingPosition>" + Timeline("data/overview.png"));

            Assert.True(new LamellaSiteReader(cryoLayerManager).TryRead(site, context));

            // Reading the site claims the layer for the plugin.
            Assert.Equal(PluginGuidHolder.Guid, layer.PluginGuid);
            var parameters = (SiteParameters)cryoLayerManager.GetOrCreateParameters(layer);
            Assert.Equal(Length.FromMicrometers(7000), parameters.MappingWD);
            Assert.Equal(new Position(Length.FromMeters(0.001), Length.FromMeters(-0.002), Length.FromMeters(0.004), null, Angle.FromRadians(0.3)), parameters.EucentricPosition);
            Assert.Equal(Length.FromMicrometers(7200), parameters.EucentricWD);
            Assert.Equal(Length.FromMeters(0.0011), parameters.LamellaPosition.X);
            Assert.Equal(Length.Empty, parameters.LamellaWD);
            Assert.Equal(ELamellaStatus.None, parameters.LamellaStatus);
            Assert.Equal("site picked", Assert.IsType<SiteTimelineNote>(parameters.TimelineItems[0]).Note);
            string copied = Assert.IsType<SiteTimelineFile>(parameters.TimelineItems[1]).PathInProject;
            // The stored relative path leads to a real copy holding the original text.
            Assert.Equal("image", File.ReadAllText(Path.Combine(host.ProjectFolder, copied)));
        }

        [Fact]
        public void TimelineFilesOutsideTheImportFolderAreRefused()
        {
            // Only the last path stays inside the import folder: the others go up a level, go back
            // out through data, reach the sibling import2, or are absolute.
            XmlNode site = Site($"<Guid>{SiteGuid}</Guid>" + Timeline("../secret.txt", "data/../../secret.txt", "../import2/other.txt", Path.Combine(folder, "secret.txt"), "data/overview.png"));

            Assert.True(new LamellaSiteReader(cryoLayerManager).TryRead(site, context));

            Assert.Equal(new[] { Path.Combine(folder, "import", "data", "overview.png") }, host.StoredFiles);
            var parameters = (SiteParameters)cryoLayerManager.GetOrCreateParameters(layer);
            // The note plus the one accepted file; refused paths leave no item behind.
            Assert.Equal(2, parameters.TimelineItems.Count);
        }

        [Fact]
        public void OtherNodesAndSitesWithoutTheirLayerAreNotRead()
        {
            var reader = new LamellaSiteReader(cryoLayerManager);

            // A wrong namespace, a wrong element name, a GUID missing from the table, and a site
            // carrying LamellaStatus Milled each make TryRead return false rather than throw.
            Assert.False(reader.TryRead(Site($"<Guid>{SiteGuid}</Guid>", ns: "urn:other"), context));
            Assert.False(reader.TryRead(Site($"<Guid>{SiteGuid}</Guid>", name: "RoiSite"), context));
            Assert.False(reader.TryRead(Site($"<Guid>{Guid.NewGuid()}</Guid>"), context));
            Assert.False(reader.TryRead(Site($"<Guid>{SiteGuid}</Guid><LamellaStatus>Milled</LamellaStatus>"), context));
        }
    }
}
