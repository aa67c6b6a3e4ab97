/*
 * Runs install-script steps against SetupFolder, which provides an install folder, a log path and
 * registry values read and set through SetupFolder.Value and SetValue. Several steps are expected
 * to stop early with an error. The tests then check how far each one got, using the registry
 * values it wrote and the step's log, which Log reads by file suffix. Version checks are traced
 * through the seeded DisplayVersion and Release values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Maps.Tools.Deploy.DeployMaps.Helpers;
using Maps.Tools.Deploy.DeployMaps.InstallScripts;
using Xunit;

namespace Maps.Tools.Deploy.DeployMaps.Tests
{
    public class InstallScriptsTests
    {
        [Fact]
        public void ConfigureImportsTheRegFileWritesTheConfigurationAndStopsAtTheAccessControlMonoLacks()
        {
            using (var setup = new SetupFolder(withPackages: false))
            {
                // ConfigureMaps imports this file. The string, dword and hex(b) entries come back
                // as a string, as 10 and as a long.
                File.WriteAllText(Path.Combine(setup.InstallDir, "MapsHealthMonitoring.reg"),
                    "Windows Registry Editor Version 5.00\r\n\r\n[HKEY_LOCAL_MACHINE\\" + SetupFolder.TestKey + "]\r\n" +
                    "\"Publisher\"=\"Maps\"\r\n\"JobState\"=dword:0000000a\r\n\"Limit\"=hex(b):00,01,00,00,00,00,00,00\r\n");
                // After configuring, Maps.exe.config and Omp.config exist and App.config is gone.
                File.WriteAllText(Path.Combine(setup.InstallDir, "App.config"), "<configuration />");

                // The result is false because configuring stops after the registry import and the
                // config files. The log records the platform's exception message and the abort
                // line.
                var configured = MapsInstall_Configure.ConfigureMaps(setup.InstallDir, true, false, true, 0, false, true, setup.LogPath, false, false);

                Assert.False(configured);
                Assert.Equal("Maps", SetupFolder.Value(SetupFolder.TestKey, "Publisher"));
                Assert.Equal(10, SetupFolder.Value(SetupFolder.TestKey, "JobState"));
                Assert.Equal(256L, SetupFolder.Value(SetupFolder.TestKey, "Limit"));
                Assert.True(File.Exists(Path.Combine(setup.InstallDir, "Maps.exe.config")));
                Assert.True(File.Exists(Path.Combine(setup.InstallDir, "Omp.config")));
                Assert.False(File.Exists(Path.Combine(setup.InstallDir, "App.config")));
                var log = setup.Log("_MapsInstall_Configure");
                Assert.Contains("Operation is not supported on this platform.", log);
                Assert.Contains("Maps configuration aborted.", log);
            }
        }

        [Fact]
        public void ViewerPrerequisitesInstallTheVcRuntimesOnceWithProgressUpTo800()
        {
            using (var setup = new SetupFolder())
            {
                var progress = new List<uint>();

                Assert.True(MapsInstall_Prerequisites.InstallPrerequisites(setup.LogPath, true, setup.Dir, setup.Dir, setup.Dir, true, (p, m) => progress.Add(p)));
                Assert.Equal("14.23.27820", SetupFolder.Value(SetupFolder.UninstallPath + "{A94EC1B2-932B-49D7-8AF2-4FBD29FF314B}", "DisplayVersion"));
                // Progress runs from 700 to 800 for this step.
                Assert.Equal(700u, progress.First());
                Assert.Equal(800u, progress.Last());
                // In this mode licensing is not installed, so its key has no version.
                Assert.Null(SetupFolder.Value(SetupFolder.LicensingKey, "DisplayVersion"));

                // The second run finds the runtime already registered and executes nothing.
                Assert.True(MapsInstall_Prerequisites.InstallPrerequisites(setup.LogPath, true, setup.Dir, setup.Dir, setup.Dir, true, (p, m) => { }));
                Assert.DoesNotContain("Executing:", setup.Log("_InstallPrerequisites"));
            }
        }

        [Fact]
        public void FullPrerequisitesInstallLicensingThenStopAtTheServiceControlMonoLacks()
        {
            using (var setup = new SetupFolder())
            {
                // With false in place of true, licensing is installed and recorded as version 1.5
                // before the step stops.
                Assert.False(MapsInstall_Prerequisites.InstallPrerequisites(setup.LogPath, true, setup.Dir, setup.Dir, setup.Dir, false, (p, m) => { }));

                Assert.Equal("1.5", SetupFolder.Value(SetupFolder.LicensingKey, "DisplayVersion"));
                var log = setup.Log("_InstallPrerequisites");
                Assert.Contains("Successfully installed Brimerel Scientific Licensing.", log);
                Assert.Contains("Installation prerequisites aborted.", log);
            }
        }

        [Theory]
        [InlineData("1.4", true)]
        [InlineData("1.5", false)]
        [InlineData("1.10", false)]
        public void LicensingOlderThan15IsUninstalledFirst(string installedVersion, bool older)
        {
            using (var setup = new SetupFolder())
            {
                SetupFolder.SetValue(SetupFolder.LicensingKey, "DisplayVersion", installedVersion);
                SetupFolder.SetValue(SetupFolder.LicensingKey, "UninstallString", "MsiExec.exe /X{8981933D-4EE3-4C7B-AC7F-54751BF1CF17}");

                MapsInstall_Prerequisites.InstallPrerequisites(setup.LogPath, true, setup.Dir, setup.Dir, setup.Dir, false, (p, m) => { });

                var log = setup.Log("_InstallPrerequisites");
                // The versions compare by number: 1.4 counts as older, but 1.10 does not, since 10
                // is greater than 5. A plain string comparison would put "1.10" before "1.5".
                Assert.Equal(older, log.Contains("An older version of Brimerel Scientific Licensing is already installed."));
                // In none of these cases does the log show the bundled licensing setup.exe being
                // executed.
                Assert.DoesNotContain("Executing: " + Path.Combine(setup.Dir, "Licensing", "setup.exe"), log);
            }
        }

        [Theory]
        [InlineData("10.0.40219", "10.0.30319", 1)]
        [InlineData("10.0.40219", "10.0.40219", 0)]
        [InlineData("10.0.40219", "12.0", -1)]
        [InlineData(null, "10.0", null)]
        public void InstalledVersionsCompareByNumber(string installedVersion, string productVersion, int? expected)
        {
            using (var setup = new SetupFolder(withPackages: false))
            {
                if (installedVersion != null)
                {
                    SetupFolder.SetValue(SetupFolder.LicensingKey, "DisplayVersion", installedVersion);
                }
                // IsProductInstalled writes through the LogHelper singleton, so it is initialized
                // before the call and closed after it.
                LogHelper.Instance.Initialize(setup.LogPath);

                // The result is null when nothing is installed, otherwise its sign compares
                // installed with product. For example, 10.0.40219 against 10.0.30319 gives 1, and
                // against 12.0 gives -1 because 10 is less than 12.
                var compare = ProgramHelper.IsProductInstalled("Licensing", "{8981933D-4EE3-4C7B-AC7F-54751BF1CF17}", productVersion, true, LogHelper.Instance.Write);

                LogHelper.Instance.Close();
                Assert.Equal(expected, compare == null ? (int?)null : Math.Sign(compare.Value));
            }
        }

        [Theory]
        // No installer in the folder.
        [InlineData(false, null, 3)]
        // The installer's 3010 (restart required): a Unix exit status keeps its low 8 bits, so it arrives as 194
        // and is passed on as the installer's own code.
        [InlineData(true, null, 3010 & 0xFF)]
        [InlineData(true, 461308, 3010 & 0xFF)]
        // Release 461808 or later: nothing to install.
        [InlineData(true, 461808, 0)]
        public void Net472ExitCodes(bool installerPresent, int? release, int expected)
        {
            using (var setup = new SetupFolder(installerPresent))
            {
                if (release != null)
                {
                    SetupFolder.SetValue(SetupFolder.NetKey, "Release", release.Value);
                }

                Assert.Equal(expected, MapsInstall_Prerequisites.InstallNet472(setup.LogPath, true, setup.Dir, (p, m) => { }));
                // Release stays as seeded when nothing was installed (result 0) or when no
                // installer was present. After a run of the installer it reads 461808.
                Assert.Equal(expected == 0 ? release : installerPresent ? 461808 : release, SetupFolder.Value(SetupFolder.NetKey, "Release"));
            }
        }

        [Fact]
        public void LicenceStateIsReadThroughTheLicenceServiceAndNothingIsLicensed()
        {
            using (var setup = new SetupFolder(withPackages: false))
            {
                // The licence service answers successfully with every state flag false, and the
                // log says the product is not registered.
                Assert.True(MapsInstall_Configure.TryGetLicenseState(setup.LogPath, out bool isTrial, out bool isExpired, out bool isRegistered, out bool isActivated, out bool success));

                Assert.True(success);
                Assert.False(isTrial || isExpired || isRegistered || isActivated);
                Assert.Contains("Product not registered.", setup.Log("_MapsInstall_LicenseState"));
            }
        }

        [Fact]
        public void TrialActivationIsRefused()
        {
            using (var setup = new SetupFolder(withPackages: false))
            {
                // ThrowsAny accepts any exception type, so only the message is checked.
                var refused = Assert.ThrowsAny<Exception>(() => MapsInstall_Configure.ActivateTrialLicense(setup.LogPath));

                Assert.Contains("refused the trial activation", refused.Message);
            }
        }

        [Fact]
        public void RegistrationActivationAndRunningCheckEndInTheirErrorHandlingWithoutServiceControlOrWmi()
        {
            using (var setup = new SetupFolder(withPackages: false))
            {
                // Registration, activation and the running check each return false, and each
                // writes its own error line to its own log.
                Assert.False(MapsInstall_Configure.RegisterLicense(setup.LogPath, setup.Dir));
                Assert.Contains("An exception occurred while registering license.", setup.Log("_MapsInstall_License"));
                Assert.False(MapsInstall_Configure.ActivateLicense(setup.LogPath, setup.Dir));
                Assert.Contains("License activation failed.", setup.Log("_MapsInstall_License"));
                Assert.False(ProgramHelper.IsRunning(typeof(InstallScriptsTests).Assembly.Location, setup.LogPath));
                Assert.Contains("IsRunning aborted.", setup.Log("_IsRunning"));
            }
        }
    }
}
