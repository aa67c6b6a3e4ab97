/*
 * Checks health reporting in two ways: once through the health command of the Maps start with its
 * console output captured, and otherwise by calling each reporter directly through reflection.
 * Report builds a service proxy and starts monitoring. It then finds the reporter class named
 * HealthMonitoring{reporter}Reporter in the proxy's namespace, constructs it over the proxy and
 * waits on the named report method. Service picks the one service published as MAPS and reads, in
 * order, the values set for a parameter.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Rendario.Applications.Common.Services;
using Xunit;

namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring.Tests
{
    /// <summary>
    /// Reporting through the program's start (<c>Maps health</c>), and which values each report
    /// sets to which parameter of the health-monitoring service (the task states: 1 idle, 2 paused,
    /// 3 running, 4 terminated, 5 stopped, 6 completed). The service of the process is shared, so
    /// the tests look at the last values set.
    /// </summary>
    public class HealthMonitoringTests
    {
        [Fact]
        public void A_failed_acquisition_is_reported_as_terminated_then_idle()
        {
            TextWriter original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            int code;
            try
            {
                code = global::Maps.Program.Main(new[] { "health", "Acquisition", "ReportAcquisitionFailed" });
            }
            finally
            {
                Console.SetOut(original);
            }

            Assert.Equal(0, code);
            Assert.Contains("health monitoring of MAPS: started", output.ToString());
            // The printed line shows the parameter's type, its final value, its starting value and
            // the values set; the optional group lets values set earlier by other tests come
            // before the closing 4, 1.
            Assert.Matches(new Regex(@"AcquisitionState \(Int32\) = 1 \(started with 1; set (.*, )?4, 1\)"), output.ToString());
        }

        [Theory]
        [InlineData("Acquisition", "ReportAcquisitionStarted", "AcquisitionState", new[] { 3 })]
        [InlineData("EdsAcquisition", "ReportEdsAcquisitionPaused", "EdsAcquisitionState", new[] { 2 })]
        [InlineData("Alignments", "ReportLocalAlignmentFailed", "LocalAlignmentState", new[] { 4, 1 })]
        [InlineData("Alignments", "ReportMagnificationAlignmentCompleted", "MagnificationAlignmentState", new[] { 6, 1 })]
        [InlineData("AutoFunctions", "ReportOptiStemStopped", "OptiStemState", new[] { 5, 1 })]
        [InlineData("AutoFunctions", "ReportAutoEucentricStarted", "AutoEucentricState", new[] { 3 })]
        [InlineData("JobStatus", "ReportJobCompleted", "JobState", new[] { 6, 1 })]
        [InlineData("StitchingStatus", "ReportStitchingFailed", "StitchingState", new[] { 4, 1 })]
        [InlineData("Application", "ReportApplicationCrashed", "ApplicationState", new[] { 3 })]
        [InlineData("Stage", "ReportStageIsMoving", "StageState", new[] { 2 })]
        public void Each_report_sets_its_states_to_its_parameter_in_order(string reporter, string report, string parameter, int[] values)
        {
            Report(reporter, report);

            // Only the tail is compared: for a failure, 4 then 1 must be the last two values set,
            // whatever came before them.
            var set = Service().ValuesSet(parameter);
            Assert.Equal(values.Cast<object>(), set.Skip(set.Count - values.Length));
        }

        [Fact]
        public void An_idle_stage_reports_its_position()
        {
            // The three numbers are X, Y and Z, set alongside a StageState of 1.
            Report("Stage", "ReportStageIsIdle", 0.001, -0.002, 0.0005);

            Assert.Equal(1, Service().ValuesSet("StageState").Last());
            Assert.Equal(new object[] { 0.001, -0.002, 0.0005 }, new[] { "StagePositionX", "StagePositionY", "StagePositionZ" }.Select(p => Service().ValuesSet(p).Last()));
        }

        private static void Report(string reporter, string report, params object[] args)
        {
            var proxy = new HealthMonitoringServiceProxy();
            proxy.StartHealthMonitoring();
            // The reporter name maps to a class, for example "Stage" to
            // HealthMonitoringStageReporter. GetType returns null when no such class exists, and
            // Activator then throws.
            Type type = typeof(HealthMonitoringServiceProxy).Assembly.GetType($"{typeof(HealthMonitoringServiceProxy).Namespace}.HealthMonitoring{reporter}Reporter");
            object instance = Activator.CreateInstance(type, proxy);
            ((Task)type.GetMethod(report).Invoke(instance, args)).Wait();
        }

        /// <summary>
        /// Single throws unless exactly one publisher is named MAPS.
        /// </summary>
        private static HealthMonitoringService Service() => HealthMonitoringService.Publishers.Single(p => p.Publisher == "MAPS");
    }
}
