// Stands in for the installer packages that the setup program carries and the installer's custom actions start:
// the Microsoft VC runtimes 2010 x86/x64, 2012 x64 and 2015-2019 x64 (vcredist_10_x86.exe, vcredist_10_x64.exe,
// vcredist_12_x64.exe, VC_redist.x64.exe), the .NET Framework 4.7.2 offline installer
// (NDP472-KB4054530-x86-x64-AllOS-ENU.exe) and Brimerel Scientific Licensing 1.5 (Licensing\setup.exe). The setup
// program lays this one program under each package's file name; the name tells which package it is, as each real
// package is its own file. It installs nothing but the record of the install: the package's entry in the local
// machine's registry (Mono's), where the custom actions look for it (the product's Uninstall entry with its
// DisplayVersion, or the framework's Release value), and it prints what it did. Its exit code is the one its
// arguments ask for: a switch the package does not know gives 1639 (invalid command line) and installs nothing; a
// package that needs a restart (the framework) gives 3010 (restart required) with /norestart, else 1641 (restart
// started; this stand-in restarts nothing); any other install gives 0.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;

namespace Installer
{
    public static class Program
    {
        private const string UninstallPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";

        private sealed class Package
        {
            public string FileName;
            public string DisplayName;
            public string ProductCode;
            public string Version;
            public string[] Switches;
            public bool NeedsRestart;
        }

        private static readonly string[] VCRedistSwitches = { "/q", "/quiet", "/passive", "/norestart", "/install" };

        private static readonly Package[] Packages =
        {
            new Package { FileName = "vcredist_10_x86.exe", DisplayName = "Microsoft Visual C++ 2010  x86 Redistributable - 10.0.40219", ProductCode = "{F0C3E5D1-1ADE-321E-8167-68EF0DE699A5}", Version = "10.0.40219", Switches = VCRedistSwitches },
            new Package { FileName = "vcredist_10_x64.exe", DisplayName = "Microsoft Visual C++ 2010  x64 Redistributable - 10.0.40219", ProductCode = "{1D8E6291-B0D5-35EC-8441-6616F567A0F7}", Version = "10.0.40219", Switches = VCRedistSwitches },
            new Package { FileName = "vcredist_12_x64.exe", DisplayName = "Microsoft Visual C++ x64 Minimum Runtime - 12.0.21005", ProductCode = "{A749D8E6-B613-3BE3-8F5F-045C84EBA29B}", Version = "12.0.21005", Switches = VCRedistSwitches },
            new Package { FileName = "VC_redist.x64.exe", DisplayName = "Microsoft Visual C++ 2019 X64 Minimum Runtime - 14.23.27820", ProductCode = "{A94EC1B2-932B-49D7-8AF2-4FBD29FF314B}", Version = "14.23.27820", Switches = VCRedistSwitches },
            new Package { FileName = "setup.exe", DisplayName = "Brimerel Scientific Licensing", ProductCode = "{8981933D-4EE3-4C7B-AC7F-54751BF1CF17}", Version = "1.5", Switches = new[] { "/zSilent", "/s" } },
            new Package { FileName = "NDP472-KB4054530-x86-x64-AllOS-ENU.exe", DisplayName = "Microsoft .NET Framework 4.7.2", Version = "4.7.03062", Switches = new[] { "/q", "/norestart", "/passive", "/ChainingPackage" }, NeedsRestart = true },
        };

        public static int Main(string[] args)
        {
            var fileName = Path.GetFileName(Assembly.GetEntryAssembly().Location);
            var package = Packages.FirstOrDefault(p => p.FileName.Equals(fileName, StringComparison.OrdinalIgnoreCase));
            if (package == null)
            {
                Console.Error.WriteLine($"{fileName}: not a package of the setup program.");
                return 1603;
            }

            // /ChainingPackage takes the name of the chaining setup as its value.
            var switches = args.Where((a, i) => i == 0 || !args[i - 1].Equals("/ChainingPackage", StringComparison.OrdinalIgnoreCase)).ToArray();
            var unknown = switches.FirstOrDefault(a => !package.Switches.Contains(a, StringComparer.OrdinalIgnoreCase));
            if (unknown != null)
            {
                Console.Error.WriteLine($"{package.DisplayName}: unknown switch {unknown}; accepted: {string.Join(" ", package.Switches)}");
                return 1639;
            }

            var localMachine = Registry.LocalMachine;
            if (package.ProductCode == null)
            {
                using (var key = localMachine.CreateSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))
                {
                    key.SetValue("Release", 461808, RegistryValueKind.DWord);
                    key.SetValue("Version", package.Version);
                    key.SetValue("Install", 1, RegistryValueKind.DWord);
                }
            }
            else
            {
                using (var key = localMachine.CreateSubKey(UninstallPath + package.ProductCode))
                {
                    key.SetValue("DisplayName", package.DisplayName);
                    key.SetValue("DisplayVersion", package.Version);
                    key.SetValue("InstallDate", DateTime.Now.ToString("yyyyMMdd"));
                    key.SetValue("UninstallString", "MsiExec.exe /X" + package.ProductCode);
                }
            }
            Console.WriteLine($"{package.DisplayName} {package.Version} installed ({string.Join(" ", args)}).");

            if (!package.NeedsRestart)
            {
                return 0;
            }
            var noRestart = switches.Contains("/norestart", StringComparer.OrdinalIgnoreCase);
            Console.WriteLine(noRestart ? "A restart is required to complete the installation." : "Restarting the computer to complete the installation.");
            return noRestart ? 3010 : 1641;
        }
    }
}
