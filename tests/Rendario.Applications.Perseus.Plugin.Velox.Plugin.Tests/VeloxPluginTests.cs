/*
 * Runs the Maps entry point with the plugins command and captures the console to check what it
 * prints. Velox must be listed as active, its dependency must be shown as not present, and the TEM
 * microscope manager must be reported as not connected.
 */
using System;
using System.IO;
using Xunit;

namespace Rendario.Applications.Perseus.Plugin.Velox.Plugin.Tests
{
    /// <summary>
    /// The Velox plugin composed and initialized at start (<c>Maps plugins</c>).
    /// </summary>
    public class VeloxPluginTests
    {
        [Fact]
        public void Velox_is_initialized_with_its_dependency_on_the_TEM_plugin_and_the_host_manager_not_connected()
        {
            // The original writer is kept so that it can be restored in the finally block.
            // Otherwise later output would keep going into this StringWriter.
            TextWriter original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            int code;
            try
            {
                code = global::Maps.Program.Main(new[] { "plugins" });
            }
            finally
            {
                Console.SetOut(original);
            }

            Assert.Equal(0, code);
            // Carriage returns are removed so that the two-line expectation matches whatever line
            // endings the program writes.
            Assert.Contains("Velox 0.0.0.0 {c53fe4a3-fa1f-4f67-b26b-d66993754886}\n  active: yes", output.ToString().Replace("\r", ""));
            Assert.Contains("  depends on: {9228db87-59fe-48db-819e-af92f59751f5} (not present)", output.ToString());
            Assert.Contains("TEM microscope manager: not connected", output.ToString());
        }
    }
}
