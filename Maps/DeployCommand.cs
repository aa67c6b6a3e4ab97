/*
 * Runs one installer custom-action entry point, chosen by the first argument, inside a fresh setup
 * folder under the temporary folder, then prints what it returned and the log it wrote. Run builds
 * the folder and puts the executable's folder at the front of PATH. Each case then takes its own
 * options out of one shared list through Option and Flag, which remove what they match. It calls
 * Check last, so any word left over is refused.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Maps.Tools.Deploy.DeployMaps.InstallScripts;

namespace Maps
{
    /// <summary>
    /// <c>Maps deploy &lt;function&gt; [args…]</c>: calls one entry point of the installer's custom actions (024) as the
    /// setup program would, in a new setup folder under the temporary folder (its log, its packages, a temporary
    /// install folder), then prints what it returned and the log it wrote. The setup program's path holds the folder
    /// of Maps.exe, where the reg.exe stand-in is (on Windows reg.exe is found in the system folder on the path); the
    /// installer packages are the Installer stand-in laid under each package's file name.
    /// </summary>
    internal static class DeployCommand
    {
        /// <summary>
        /// Lists the functions and options that Run accepts; Run itself never reads this text.
        /// </summary>
        public const string Usage = "configure [--install-dir DIR] [--tem] [--aldalix] [--sem] [--viewer] [--iqm] [--32bit-app] [--xt-version N] | prerequisites [--viewer] | net472 | license-state | trial";

        // A sample of the health-monitoring parameters file that the setup program lays in the install folder (the
        // parameters that Maps reports), laid in a new install folder.
        private const string HealthMonitoringRegFile = @"Windows Registry Editor Version 5.00

[HKEY_LOCAL_MACHINE\SOFTWARE\Brimerel Scientific\HealthMonitoring\Publishers\Maps]
""DisplayName""=""Maps""
""AcquisitionState""=dword:00000000
""EdsAcquisitionState""=dword:00000000
""StitchingState""=dword:00000000
""JobState""=dword:00000000
""ApplicationState""=dword:00000000
""StageState""=dword:00000000
""AutoEucentricState""=dword:00000000
";

        /// <summary>
        /// Backslash paths are turned into the platform's separator by LayPackages before use.
        /// </summary>
        private static readonly string[] Packages = { "vcredist_10_x86.exe", "vcredist_10_x64.exe", "vcredist_12_x64.exe", "VC_redist.x64.exe", @"Licensing\setup.exe", "NDP472-KB4054530-x86-x64-AllOS-ENU.exe" };

        public static int Run(string[] args)
        {
            if (args.Length == 0)
            {
                throw new ArgumentException("deploy needs a function.");
            }
            // This list is changed as it is read: Option and Flag remove what they match, and
            // Check refuses whatever remains.
            var options = args.Skip(1).ToList();
            var here = AppDomain.CurrentDomain.BaseDirectory;
            // Format "N" gives 32 hex digits without hyphens, and the first 8 are kept, e.g.
            // MapsSetup-3f2a9c1b, so each run gets its own folder.
            var setupDir = Path.Combine(Path.GetTempPath(), "MapsSetup-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(setupDir);
            var logPath = Path.Combine(setupDir, "setup.log");
            // Prepending puts the executable's folder ahead of every other PATH entry, so a
            // program of the same name there is found first.
            Environment.SetEnvironmentVariable("PATH", here + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Console.WriteLine($"Setup folder: {setupDir}");

            string logFile;
            switch (args[0])
            {
                case "configure":
                    var installDir = Option(options, "--install-dir") ?? Path.Combine(setupDir, "Maps");
                    // The TryParse result is ignored, so a value that is not a number leaves
                    // xtVersion at 0, the same as leaving the option out.
                    int.TryParse(Option(options, "--xt-version") ?? "0", out int xtVersion);
                    Directory.CreateDirectory(installDir);
                    // An existing file is kept, so an install folder given with --install-dir
                    // keeps its own copy.
                    if (!File.Exists(Path.Combine(installDir, "MapsHealthMonitoring.reg")))
                    {
                        File.WriteAllText(Path.Combine(installDir, "MapsHealthMonitoring.reg"), HealthMonitoringRegFile);
                    }
                    // Flags are read before Check, so "--tem --foo" removes --tem and then Check
                    // throws on --foo.
                    bool tem = Flag(options, "--tem"), aldalix = Flag(options, "--aldalix"), is64bitApp = !Flag(options, "--32bit-app"),
                        sem = Flag(options, "--sem"), isViewer = Flag(options, "--viewer"), iqm = Flag(options, "--iqm");
                    Check(options);
                    Console.WriteLine($"Install folder: {installDir}");
                    var configured = MapsInstall_Configure.ConfigureMaps(installDir, tem, aldalix, is64bitApp, xtVersion, sem,
                        Environment.Is64BitOperatingSystem, logPath, isViewer, iqm);
                    Console.WriteLine($"ConfigureMaps returned {configured}");
                    // Sorting by path keeps the printed order the same from run to run.
                    foreach (var file in Directory.GetFiles(installDir, "*.config").OrderBy(f => f))
                    {
                        Console.WriteLine($"{file}:");
                        Console.WriteLine(File.ReadAllText(file));
                    }
                    // The log name is derived from setup.log, e.g. setup.log becomes
                    // setup_MapsInstall_Configure.log.
                    logFile = logPath.Replace(".log", "_MapsInstall_Configure.log");
                    break;
                case "prerequisites":
                    var viewer = Flag(options, "--viewer");
                    Check(options);
                    LayPackages(here, setupDir);
                    var desktopDir = Directory.CreateDirectory(Path.Combine(setupDir, "Desktop")).FullName;
                    var installed = MapsInstall_Prerequisites.InstallPrerequisites(logPath, Environment.Is64BitOperatingSystem, setupDir, setupDir, desktopDir, viewer, Report);
                    Console.WriteLine($"InstallPrerequisites returned {installed}");
                    logFile = logPath.Replace(".log", "_InstallPrerequisites.log");
                    break;
                case "net472":
                    Check(options);
                    LayPackages(here, setupDir);
                    var exitCode = MapsInstall_Prerequisites.InstallNet472(logPath, Environment.Is64BitOperatingSystem, setupDir, Report);
                    Console.WriteLine($"InstallNet472 returned {exitCode}");
                    logFile = logPath.Replace(".log", "_InstallNet472.log");
                    break;
                case "license-state":
                    Check(options);
                    var returned = MapsInstall_Configure.TryGetLicenseState(logPath, out bool isTrial, out bool isExpired, out bool isRegistered, out bool isActivated, out bool success);
                    Console.WriteLine($"TryGetLicenseState returned {returned}: trial {isTrial}, expired {isExpired}, registered {isRegistered}, activated {isActivated}, success {success}");
                    logFile = logPath.Replace(".log", "_MapsInstall_LicenseState.log");
                    break;
                case "trial":
                    Check(options);
                    // Only this case catches exceptions, so its log is still printed when
                    // activation fails; in the other cases an exception ends Run before the log is
                    // printed.
                    try
                    {
                        Console.WriteLine($"ActivateTrialLicense returned {MapsInstall_Configure.ActivateTrialLicense(logPath)}");
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"ActivateTrialLicense failed: {ex.GetType().Name}: {ex.Message}");
                    }
                    logFile = logPath.Replace(".log", "_MapsInstall_License.log");
                    break;
                default:
                    throw new ArgumentException($"Unknown deploy function '{args[0]}'.");
            }

            Console.WriteLine($"Log {logFile}:");
            // This throws when the action wrote no file under the expected name.
            Console.WriteLine(File.ReadAllText(logFile));
            return 0;
        }

        /// <summary>
        /// Passed as the progress callback to the prerequisite actions; it prints each progress
        /// value with its message.
        /// </summary>
        private static void Report(uint progress, string message)
        {
            Console.WriteLine($"progress {progress}: {message}");
        }

        // The Installer stand-in under each package's file name, where the custom actions look for the packages.
        private static void LayPackages(string here, string setupDir)
        {
            foreach (var package in Packages)
            {
                // Licensing\setup.exe becomes Licensing/setup.exe where the separator is '/', and
                // its folder is created before the copy.
                var path = Path.Combine(setupDir, package.Replace('\\', Path.DirectorySeparatorChar));
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // The copy does not overwrite, so it would throw on an existing file; the setup
                // folder is new on each run.
                File.Copy(Path.Combine(here, "Installer.exe"), path);
            }
        }

        private static string Option(List<string> options, string name)
        {
            // Only the first occurrence is taken, so a repeated option stays in the list and Check
            // rejects it.
            var index = options.IndexOf(name);
            if (index < 0)
            {
                return null;
            }
            // A name given as the last word has no value after it.
            if (index + 1 >= options.Count)
            {
                throw new ArgumentException($"{name} needs a value.");
            }
            var value = options[index + 1];
            // Removes both the name and its value, so Check sees neither.
            options.RemoveRange(index, 2);
            return value;
        }

        private static bool Flag(List<string> options, string name)
        {
            // Remove drops only the first match and returns whether it found one, so a flag given
            // twice leaves one copy for Check to reject.
            return options.Remove(name);
        }

        private static void Check(List<string> options)
        {
            // Only the first leftover word is named in the message.
            if (options.Count > 0)
            {
                throw new ArgumentException($"Unknown option '{options[0]}'.");
            }
        }
    }
}
