/*
 * Creates a throwaway setup folder for the deployment tests and makes it ready for use. It puts
 * the test binaries' folder first on the process PATH and copies Installer.exe under each package
 * name. It also clears a fixed set of HKLM keys both when the folder is made and when it is
 * disposed. Value and SetValue let tests read and seed HKLM directly. Construct an instance before
 * running setup, then dispose it, which removes both the keys and the folder.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace Maps.Tools.Deploy.DeployMaps.Tests
{
    /// <summary>
    /// A setup folder as the setup program lays it: its log, the installer packages (the Installer stand-in under each
    /// package's name) and an install folder; reg.exe (the stand-in beside the tests) on the path. The registry entries
    /// the packages and the tests write are removed before and after.
    /// </summary>
    public sealed class SetupFolder : IDisposable
    {
        /// <summary>
        /// Ends with a backslash so that a product GUID can be appended to form an uninstall subkey
        /// path.
        /// </summary>
        public const string UninstallPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
        public const string LicensingKey = UninstallPath + "{8981933D-4EE3-4C7B-AC7F-54751BF1CF17}";
        public const string NetKey = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full";
        public const string TestKey = @"SOFTWARE\Brimerel Scientific\DeployTests";

        /// <summary>
        /// Every key that RemoveKeys deletes; a key that a test or package writes but that is
        /// missing here survives into later tests.
        /// </summary>
        private static readonly string[] Keys =
        {
            NetKey, LicensingKey, TestKey,
            UninstallPath + "{F0C3E5D1-1ADE-321E-8167-68EF0DE699A5}", UninstallPath + "{1D8E6291-B0D5-35EC-8441-6616F567A0F7}",
            UninstallPath + "{A749D8E6-B613-3BE3-8F5F-045C84EBA29B}", UninstallPath + "{A94EC1B2-932B-49D7-8AF2-4FBD29FF314B}",
        };

        /// <summary>
        /// Paths relative to Dir; "Licensing/setup.exe" sits in a subfolder, which is why the loop
        /// creates each package's directory first.
        /// </summary>
        private static readonly string[] Packages = { "vcredist_10_x86.exe", "vcredist_10_x64.exe", "vcredist_12_x64.exe", "VC_redist.x64.exe", "Licensing/setup.exe", "NDP472-KB4054530-x86-x64-AllOS-ENU.exe" };

        public SetupFolder(bool withPackages = true)
        {
            // The test assembly's folder, which holds Installer.exe and reg.exe.
            var here = AppDomain.CurrentDomain.BaseDirectory;
            // PATH is process-wide, so this check stops the folder from being prepended again by
            // every later instance.
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(here))
            {
                Environment.SetEnvironmentVariable("PATH", here + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            }
            // The GUID in "N" format (32 hex digits) gives each instance its own folder under the
            // temp path.
            Dir = Path.Combine(Path.GetTempPath(), "DeployTests-" + Guid.NewGuid().ToString("N"));
            // Creating the install folder also creates Dir as its parent.
            InstallDir = Directory.CreateDirectory(Path.Combine(Dir, "Maps")).FullName;
            // With withPackages false the loop runs over an empty array, so only the Maps folder
            // exists.
            foreach (var package in withPackages ? Packages : new string[0])
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Dir, package)));
                File.Copy(Path.Combine(here, "Installer.exe"), Path.Combine(Dir, package));
            }
            // Clears keys left over from earlier runs before the test starts.
            RemoveKeys();
        }

        public string Dir { get; }
        public string InstallDir { get; }
        public string LogPath => Path.Combine(Dir, "setup.log");

        /// <summary>
        /// Reads a sibling log; for example, Log("-1") reads setup-1.log in Dir.
        /// </summary>
        public string Log(string suffix) => File.ReadAllText(LogPath.Replace(".log", suffix + ".log"));

        /// <summary>
        /// Returns null when either the key or the value is absent.
        /// </summary>
        public static object Value(string key, string name)
        {
            using (var subKey = Registry.LocalMachine.OpenSubKey(key))
            {
                return subKey?.GetValue(name);
            }
        }

        /// <summary>
        /// CreateSubKey opens the key or creates it, so seeding works on a clean machine.
        /// </summary>
        public static void SetValue(string key, string name, object value)
        {
            using (var subKey = Registry.LocalMachine.CreateSubKey(key))
            {
                subKey.SetValue(name, value);
            }
        }

        private static void RemoveKeys()
        {
            foreach (var key in Keys)
            {
                // Passing false makes deleting an absent key a no-op instead of an exception.
                Registry.LocalMachine.DeleteSubKeyTree(key, false);
            }
        }

        public void Dispose()
        {
            RemoveKeys();
            Directory.Delete(Dir, true);
        }
    }
}
