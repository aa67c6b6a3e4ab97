/*
 * Runs one health report from the command line and prints what the health-monitoring service then
 * holds. The first argument picks a reporter factory from the Reporters table, and the second
 * names a Task-returning public method on that reporter; the remaining arguments become its double
 * parameters. The proxy is started before the reporter is built, the call is waited on
 * synchronously, and only then is the newest publishing service read and printed. The exit code is
 * 1 when the report is refused or no service published, and 0 otherwise.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Rendario.Applications.Common.Services;
using Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring;

namespace Maps
{
    /// <summary>
    /// <c>Maps health &lt;reporter&gt; &lt;report-method&gt; [args]</c>: starts the TEM plugin's health
    /// monitoring (023's service proxy), reports through one of its reporters as the TEM plugin
    /// does, waits for the report to be sent and prints the parameters the health-monitoring
    /// service now holds.
    /// </summary>
    internal static class HealthCommand
    {
        /// <summary>
        /// Reporter names are matched case-insensitively, so "stage" selects the Stage entry; each
        /// factory wraps the same started proxy, and the keys also make up Usage.
        /// </summary>
        private static readonly Dictionary<string, Func<IHealthMonitoringServiceProxy, object>> Reporters =
            new Dictionary<string, Func<IHealthMonitoringServiceProxy, object>>(StringComparer.OrdinalIgnoreCase)
            {
                ["Acquisition"] = proxy => new HealthMonitoringAcquisitionReporter(proxy),
                ["EdsAcquisition"] = proxy => new HealthMonitoringEdsAcquisitionReporter(proxy),
                ["Alignments"] = proxy => new HealthMonitoringAlignmentsReporter(proxy),
                ["AutoFunctions"] = proxy => new HealthMonitoringAutoFunctionsReporter(proxy),
                ["Application"] = proxy => new HealthMonitoringApplicationReporter(proxy),
                ["JobStatus"] = proxy => new HealthMonitoringJobStatusReporter(proxy),
                ["Stage"] = proxy => new HealthMonitoringStageReporter(proxy),
                ["Stitching"] = proxy => new HealthMonitoringStitchingStatusReporter(proxy),
            };

        /// <summary>
        /// Lists the reporter names in table order, joined by "|".
        /// </summary>
        internal static string Usage => $"<{string.Join("|", Reporters.Keys)}> <report-method> [args]";

        public static int Run(string[] args)
        {
            // An unknown reporter name is rejected with the same message as missing arguments.
            if (args.Length < 2 || !Reporters.TryGetValue(args[0], out var createReporter))
            {
                throw new ArgumentException("health needs a reporter and a report method.");
            }

            var proxy = new HealthMonitoringServiceProxy();
            proxy.StartHealthMonitoring();
            object reporter = createReporter(proxy);
            // Matches only methods whose return type is exactly Task, named either as given or
            // with "Report" in front, so an argument "X" finds "X" or "ReportX"; the first match
            // in reflection order wins.
            MethodInfo method = reporter.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.ReturnType == typeof(Task))
                .FirstOrDefault(m => string.Equals(m.Name, args[1], StringComparison.OrdinalIgnoreCase) ||
                                     string.Equals(m.Name, "Report" + args[1], StringComparison.OrdinalIgnoreCase));
            if (method == null)
            {
                throw new ArgumentException($"The {args[0]} reporter has no report method {args[1]}; it has " +
                    string.Join(", ", reporter.GetType().GetMethods().Where(m => m.ReturnType == typeof(Task)).Select(m => m.Name)) + ".");
            }
            // Every argument after the method name must fill one parameter, with none left over or
            // missing.
            if (method.GetParameters().Length != args.Length - 2)
            {
                throw new ArgumentException($"{method.Name} takes {string.Join(", ", method.GetParameters().Select(p => p.Name))}.");
            }
            // Each argument is parsed as a double in the invariant culture, so "0.5" is read but
            // "0,5" throws FormatException.
            object[] values = method.GetParameters()
                .Select((p, i) => (object)double.Parse(args[i + 2], CultureInfo.InvariantCulture)).ToArray();

            // Wait surfaces a faulted report as an AggregateException; its inner message is
            // printed as the refusal.
            try
            {
                ((Task)method.Invoke(reporter, values)).Wait();
            }
            catch (AggregateException ex)
            {
                Console.WriteLine($"refused: {ex.InnerException?.Message}");
                return 1;
            }
            Console.WriteLine($"reported {method.Name}");

            // The last service in the static Publishers collection is taken as the current one;
            // null means none has started publishing.
            HealthMonitoringService service = HealthMonitoringService.Publishers.LastOrDefault();
            if (service == null)
            {
                Console.WriteLine("health monitoring did not start");
                return 1;
            }
            service.Print(Console.Out);
            return 0;
        }
    }
}
