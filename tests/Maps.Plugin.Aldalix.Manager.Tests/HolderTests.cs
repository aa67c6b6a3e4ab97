/*
 * Tests the Aldalix holder support. It covers reading an XML holder definition with its fiducials,
 * rejecting a bad parameter value, finding a definition through AldalixHolderProvider and keeping
 * a project copy, and holder alignment on the simulated instrument. Each test instance works in
 * its own temp folder, created in the constructor and deleted in Dispose. Definition produces the
 * XML; its brightness argument lets a test put in an invalid value. The Holder stub carries the
 * GUIDs and the name that the provider and the align service look up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Maps.Plugins.Data.Holder;
using Maps.Plugins.Interfaces;
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.HolderManager;
using Xunit;

namespace Maps.Plugin.Aldalix.Manager.Tests
{
    public class HolderTests : IDisposable
    {
        /// <summary>
        /// Settable properties let each test fill in only the members the code under test reads.
        /// </summary>
        private sealed class Holder : IHolderInfo, IFiducialInfo, IPluginDescriptor
        {
            public Guid HolderGuid { get; set; }

            public Guid FiducialGuid { get; set; }

            public string Name { get; set; }

            public Guid PluginGuid => PluginGuidHolder.Guid;
        }

        /// <summary>
        /// These GUIDs are fixed because they appear both in the XML and in the expected paths. The
        /// provider names a stored copy project/holderGuid.xml and puts the image under
        /// project/fiducialGuid/.
        /// </summary>
        private static readonly Guid holderGuid = new Guid("{2C0B7A47-6F0E-4B9E-9E44-3D2E6A1C5B10}");
        private static readonly Guid fiducialGuid = new Guid("{9B3C1E2A-0D4F-4E6B-8A7C-5F1D2E3B4A69}");

        private readonly string folder = Path.Combine(Path.GetTempPath(), "aldalix-holders-" + Guid.NewGuid().ToString("N"));

        public HolderTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The values carry units that the asserts pin down. "1m" reads as 0.001 m, while a bare
        /// -200 reads as -0.0002 m and Hfw 500 as 0.0005 m. "1024x768" gives a height of 768, and
        /// "3,2,10" gives 3 grid columns. The Aldalix-specific offset "3m" (0.003 m) replaces the
        /// general one only when a connected instrument is passed.
        /// </summary>
        private static string Definition(string brightness = "0.5") => $@"<HolderDefinition>
  <DefinitionTimeStamp>2024-05-01 10:00:00</DefinitionTimeStamp>
  <DefinitionVersion>1.2</DefinitionVersion>
  <Name>Pin stub holder</Name>
  <Guid>{holderGuid}</Guid>
  <HolderOffset X=""1m"" Y=""-200""/>
  <AcquisitionParameters>
    <Parameter Name=""Resolution"" Value=""1024x768""/>
    <Parameter Name=""Hfw"" Value=""500""/>
    <Parameter Name=""Brightness"" Value=""{brightness}""/>
  </AcquisitionParameters>
  <FiducialDefinitions>
    <Fiducial>
      <Guid>{fiducialGuid}</Guid>
      <Name>Cross</Name>
      <AcquisitionParameters><Parameter Name=""FrameCount"" Value=""4""/><Parameter Name=""FiducialGrid"" Value=""3,2,10""/></AcquisitionParameters>
      <ReferenceImage File=""cross.tif""/>
    </Fiducial>
  </FiducialDefinitions>
  <MicroscopeSpecific>
    <Microscope Type=""Aldalix""><HolderOffset X=""3m"" Y=""0""/></Microscope>
  </MicroscopeSpecific>
</HolderDefinition>";

        private string Write(string name, string text)
        {
            string file = Path.Combine(folder, name);
            File.WriteAllText(file, text);
            return file;
        }

        [Fact]
        public void A_holder_definition_is_read_with_its_fiducials_and_the_offset_of_the_connected_microscope_type()
        {
            string file = Write("holder.xml", Definition());

            // With no instrument, the general HolderOffset applies.
            AldalixHolderDefinition withoutMicroscope = AldalixHolderDefinition.CreateFromFile(file, null);
            using (var aldalix = new SydaLia.Net.Aldalix("SIM2", "user", "password"))
            {
                // With a connection, the X offset comes from the Microscope element instead: 3m
                // gives 0.003.
                AldalixHolderDefinition connected = AldalixHolderDefinition.CreateFromFile(file, aldalix);
                Assert.Equal(0.003, connected.HolderOffset.X.Value.Meters, 12);
            }

            Assert.Equal("Pin stub holder", withoutMicroscope.Name);
            Assert.Equal(new Version(1, 2), withoutMicroscope.DefinitionVersion);
            Assert.Equal(0.001, withoutMicroscope.HolderOffset.X.Value.Meters, 12);
            Assert.Equal(-0.0002, withoutMicroscope.HolderOffset.Y.Value.Meters, 12);
            // Fiducials are keyed by GUID. Hfw comes from the holder-level parameters and
            // FrameCount from the fiducial's own, yet both are read from the fiducial's
            // parameters.
            var fiducial = (AldalixFiducialDefinition)withoutMicroscope.FiducialDefinitions[fiducialGuid];
            Assert.Equal(4, fiducial.AcquisitionParameters.FrameCount);
            Assert.Equal(0.0005, fiducial.AcquisitionParameters.Hfw.Value, 12);
            Assert.Equal(768, fiducial.AcquisitionParameters.Resolution.Value.Height);
            Assert.Equal(3, fiducial.AcquisitionParameters.Grid.Columns);
            // The relative image name is resolved against the folder of the definition file.
            Assert.Equal(Path.Combine(folder, "cross.tif"), ((PluginReferenceImageDefinition)fiducial.ReferenceImage).FilePath);
        }

        [Theory]
        [InlineData("1.5", "Invalid specification '1.5' of parameter Brightness")]
        [InlineData("bright", "Invalid specification 'bright' of parameter Brightness")]
        public void A_parameter_outside_its_range_or_unreadable_makes_the_definition_unreadable(string brightness, string reason)
        {
            string file = Write("holder.xml", Definition(brightness));

            // Both the out-of-range 1.5 and the non-numeric "bright" produce a
            // HolderDefinitionException. Its message names the holder GUID, the bad value and the
            // parameter.
            var failure = Assert.Throws<HolderDefinitionException>(() => AldalixHolderDefinition.CreateFromFile(file, null));

            Assert.Contains("Cannot read definition of holder [" + holderGuid + "]", failure.Message);
            Assert.Contains(reason, failure.Message);
        }

        [Fact]
        public void The_provider_finds_a_holder_in_its_folder_and_keeps_a_copy_with_the_images_in_the_project()
        {
            // The provider looks for definitions in an "AldalixHolders" folder next to the plugin
            // assembly, so the test writes its files there and deletes that folder at the end.
            string holders = Path.Combine(Path.GetDirectoryName(typeof(AldalixHolderProvider).Assembly.Location), "AldalixHolders");
            Directory.CreateDirectory(holders);
            File.WriteAllText(Path.Combine(holders, "pin-stub.xml"), Definition());
            File.WriteAllText(Path.Combine(holders, "cross.tif"), "image");
            var holder = new Holder { HolderGuid = holderGuid };
            IHolderProvider provider = new AldalixHolderProvider(null, holder);
            string project = Path.Combine(folder, "project");

            // The first lookup finds the file in the holders folder. SaveHolderDefinition then
            // copies it into the project, and the second lookup returns that copy. The copy's
            // reference image now sits under a folder named after the fiducial GUID, with its
            // content "image" kept.
            IHolderDefinition found = provider.GetHolderDefinition(holder, project);
            provider.SaveHolderDefinition(holder, project);
            IHolderDefinition stored = provider.GetHolderDefinition(holder, project);

            Assert.Equal("Pin stub holder", ((AldalixHolderDefinition)found).Name);
            Assert.Equal(Path.Combine(project, holderGuid + ".xml"), ((AldalixHolderDefinition)stored).OriginalDefinitionXmlFilePath);
            string image = ((PluginReferenceImageDefinition)stored.FiducialDefinitions[fiducialGuid].ReferenceImage).FilePath;
            Assert.Equal(Path.Combine(project, fiducialGuid.ToString(), "cross.tif"), image);
            Assert.Equal("image", File.ReadAllText(image));
            Directory.Delete(holders, true);
        }

        [Fact]
        public void Holder_alignment_moves_to_a_fiducial_sets_its_parameters_and_afterwards_restores_the_field_width()
        {
            using (var simulation = new Simulation())
            {
                AldalixMicroscopeManager manager = simulation.Manager;
                // A known working distance and field width are set beforehand, so the fiducial
                // settings and the later restore can both be told apart from them.
                manager.SetWD(0.005);
                manager.SetHfw(3e-4);
                var holder = new Holder { HolderGuid = holderGuid, FiducialGuid = fiducialGuid, Name = "Cross" };
                var service = new AldalixHolderAlignService(manager, simulation.Host, holder, simulation.Host.GetService<Maps.Plugins.Interfaces.Services.ISystemLockService>());
                var defined = new AldalixFiducialParameters { Hfw = 1e-4, WD = 0.006, FrameCount = 2 };

                service.OnStartHolderWork(holder, null, null, false, this);
                // This moves the stage to X 0.004 m and applies the fiducial's Hfw 1e-4, WD 0.006
                // and frame count 2, as the asserts below check.
                service.PrepareFiducialAcquisition(holder, holder, new Position(0.004, 0.001), defined, null, true, true, this);

                Assert.Equal(0.004, manager.CurrentStagePosition.X.Value.Meters);
                Assert.Equal(0.006, manager.WorkingDistance);
                Assert.Equal(1e-4, manager.Hfw.Meters, 12);
                Assert.Equal(2, simulation.Aldalix.GetSemViewingMode().ScanParams.FrameCount);

                // Finishing brings the field width back to 3e-4, the value set before
                // OnStartHolderWork, rather than the fiducial's 1e-4.
                service.OnFinishHolderWork(holder, this);
                Assert.Equal(3e-4, manager.Hfw.Meters, 12);
            }
        }
    }
}
