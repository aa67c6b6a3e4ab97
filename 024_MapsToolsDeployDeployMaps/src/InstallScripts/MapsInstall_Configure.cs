/*
 * Provides installer-facing entry points that configure the installed application, query its
 * license state, and register or activate the license. Each public method derives its own log file
 * from the given log path, opens the shared LogHelper, does its work, and closes the log in a
 * finally block. ConfigureMaps runs its setup steps in a fixed order: registry import, config file
 * deployment, clearing a settings file's attributes, directory creation with permissions, and the
 * registration log entry. The license methods do their work only when the legacy runtime policy
 * was enabled; otherwise they report failure or leave their outputs false.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using Maps.Licensing;
using Maps.Logging;
using Maps.Tools.Deploy.DeployMaps.Helpers;
using Maps.Tools.Deploy.DeployMaps.Services;

namespace Maps.Tools.Deploy.DeployMaps.InstallScripts
{
    public class MapsInstall_Configure
    {
        private const string serverIp = "192.168.0.1";
        private const string RENDARIO_LICENSE_SERVER = "http://licensing.example/software/licensing";
        private const string BERGSON_LICENSE_SERVER = "http://automatic.bprotected.nl";

        /// <summary>
        /// String parameters are marshaled as LPTStr for unmanaged callers.
        /// </summary>
        public static bool ConfigureMaps([MarshalAs(UnmanagedType.LPTStr)] string installDir,
            bool temPresent,
            bool aldalixPresent,
            bool is64bitApp,
            int xtVersion,
            bool semInstall,
            bool isRunning64Bits,
            [MarshalAs(UnmanagedType.LPTStr)] string logPath,
            bool isViewer,
            bool iqmConfigure)
        {
            // Replace rewrites every ".log" in the path, so "C:\Temp\setup.log" becomes
            // "C:\Temp\setup_MapsInstall_Configure.log". A path without ".log" is used unchanged,
            // and Initialize then deletes the file already at that path.
            var logFile = logPath.Replace(".log", "_MapsInstall_Configure.log");
            LogHelper.Instance.Initialize(logFile);
            // A failure in any step skips every step after it. The message, the stack trace and an
            // abort line are logged, and false is returned.
            try
            {
                LogHelper.Instance.Write("Configuring Maps ...");

                SetUpHealthMonitoringParameters(installDir);

                SetupMicroscopeConfigFiles(installDir, temPresent, aldalixPresent, isViewer, semInstall, iqmConfigure);

                SetupMicroscopeSettings(installDir);

                SetupInstallationDirectory(installDir, is64bitApp, isRunning64Bits, temPresent);

                WriteToRegistrationLog();

                LogHelper.Instance.Write("Maps configuration finished.");

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Write(ex.Message, LogSeverity.Error, "InternalError");
                LogHelper.Instance.Write(ex.StackTrace, LogSeverity.Critical, "InternalError");
                LogHelper.Instance.Write("Maps configuration aborted.", LogSeverity.Error, "InternalError");
                return false;
            }
            finally
            {
                LogHelper.Instance.Close();
            }
        }

        /// <summary>
        /// Imports a .reg file from the install directory with reg.exe, hidden and without a shell,
        /// and blocks until reg.exe exits. Exceptions are caught here, so this step never aborts
        /// ConfigureMaps.
        /// </summary>
        private static void SetUpHealthMonitoringParameters(string installDir)
        {
            var regFilePath = Path.Combine(installDir, "MapsHealthMonitoring.reg");

            var process = new Process();

            try
            {
                process.StartInfo.FileName = "reg.exe";
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.UseShellExecute = false;

                // The path is quoted so that an install directory containing spaces stays one
                // argument. /reg:64 targets the 64-bit registry view even from a 32-bit process.
                var arg = $"import \"{regFilePath}\" /reg:64";

                process.StartInfo.Arguments = arg;

                process.Start();

                process.WaitForExit();
            }
            catch (Exception)
            {
                process.Dispose();
            }
        }

        /// <summary>
        /// Returns true whenever no exception occurs. The success output tells whether the details
        /// were actually read, which happens only when the legacy runtime policy is enabled.
        /// </summary>
        public static bool TryGetLicenseState(
            [MarshalAs(UnmanagedType.LPTStr)] string logPath,
            out bool isTrialLicense,
            out bool isExpired,
            out bool isRegistered,
            out bool isActivated,
            out bool success)
        {
            var logFile = logPath.Replace(".log", "_MapsInstall_LicenseState.log");
            LogHelper.Instance.Initialize(logFile);
            // The outputs are assigned before the try because C# requires out parameters to be set
            // on every exit path, including the exception path.
            success = false;
            isActivated = isRegistered = isExpired = isTrialLicense = false;

            try
            {
                LogHelper.Instance.Write("Trying to retrieve licensing details...");

                if (RuntimePolicyHelper.LegacyV2RuntimeEnabledSuccessfully)
                {
                    var licenseService = new LicenseService(LogHelper.Instance);
                    isTrialLicense = licenseService.IsTrialLicense;
                    isExpired = licenseService.IsExpired;
                    isRegistered = licenseService.IsRegistered;
                    isActivated = licenseService.IsValid;
                    success = true;
                }

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Instance.WriteException("An exception occurred while checking the license status", "InternalError", "MapsInstall_Configure", e);
                return false;
            }
            finally
            {
                // Runs on both the normal and the exception path, so the outcome line is written
                // before the log closes.
                LogHelper.Instance.Write(success ? "Successfully retrieved licensing detail" : "Could not retrieve licensing details.");

                LogHelper.Instance.Close();
            }
        }

        /// <summary>
        /// Starts the license service, then runs the licensing tool with registration arguments and
        /// returns what ProgramHelper.RunInstall reports. Returns false when the legacy runtime
        /// policy is not enabled.
        /// </summary>
        public static bool RegisterLicense([MarshalAs(UnmanagedType.LPTStr)] string logPath,
            [MarshalAs(UnmanagedType.LPTStr)] string tempDir)
        {
            var result = false;

            var logFile = logPath.Replace(".log", "_MapsInstall_License.log");
            LogHelper.Instance.Initialize(logFile);

            try
            {
                if (RuntimePolicyHelper.LegacyV2RuntimeEnabledSuccessfully)
                {
                    var licensingAppPath = GetLicenseActivationAppPath();

                    var authorizationKey = "AUTHORIZATION-KEY-PLACEHOLDER";
                    var productName = "Maps 3.0";
                    // Start waits up to 30 seconds, and its outcome is only logged, not checked.
                    // The tool therefore runs even if the service did not start.
                    ServiceHelper.Start("LicenceManagementService", LogHelper.Instance.Write);
                    // The /CP switch is followed by the authorization key, the product name and
                    // two license server addresses, each quoted.
                    var licenseArgs =
                        $"/CP /I \"{authorizationKey}\" /N \"{productName}\" /M \"{RENDARIO_LICENSE_SERVER}\" /A \"{BERGSON_LICENSE_SERVER}\"";
                    result = ProgramHelper.RunInstall(licensingAppPath, licenseArgs, "PK Licensing registration",
                        LogHelper.Instance.Write, true);
                }

                return result;
            }
            catch (Exception e)
            {
                LogHelper.Instance.WriteException("An exception occurred while registering license.", "InternalError",
                    "MapsInstall_RegisterLicense", e);
                // result is assigned only by the last call in the try block, so on an exception it
                // is still false.
                return result;
            }
            finally
            {
                LogHelper.Instance.Write(result ? "License registration succeeded" : "License registration failed.");

                LogHelper.Instance.Close();
            }
        }

        /// <summary>
        /// Follows the same flow as RegisterLicense, but with the /CA switch and only the
        /// authorization key. It uses the same log name as RegisterLicense and
        /// ActivateTrialLicense, and Initialize deletes an existing file, so each of these calls
        /// replaces the previous call's log.
        /// </summary>
        public static bool ActivateLicense(
            [MarshalAs(UnmanagedType.LPTStr)] string logPath,
            [MarshalAs(UnmanagedType.LPTStr)] string tempDir)
        {
            var result = false;

            var logFile = logPath.Replace(".log", "_MapsInstall_License.log");
            LogHelper.Instance.Initialize(logFile);

            try
            {
                if (RuntimePolicyHelper.LegacyV2RuntimeEnabledSuccessfully)
                {
                    var licensingAppPath = GetLicenseActivationAppPath();
                    var authorizationKey = "AUTHORIZATION-KEY-PLACEHOLDER";

                    ServiceHelper.Start("LicenceManagementService", LogHelper.Instance.Write);

                    var licenseArgs = $"/CA /I \"{authorizationKey}\" ";
                    result = ProgramHelper.RunInstall(licensingAppPath, licenseArgs, "PK Licensing activation",
                        LogHelper.Instance.Write, true);
                }

                return result;
            }
            catch (Exception e)
            {
                LogHelper.Instance.WriteException("An exception occurred while activating license.", "InternalError",
                    "MapsInstall_ActivateLicense", e);
                return result;
            }
            finally
            {
                LogHelper.Instance.Write(result ? "License activation succeeded" : "License activation failed.");

                LogHelper.Instance.Close();
            }
        }

        /// <summary>
        /// Has no catch, so an exception from the license service reaches the caller after the log
        /// is closed. Returns false when the legacy runtime policy is not enabled.
        /// </summary>
        public static bool ActivateTrialLicense([MarshalAs(UnmanagedType.LPTStr)] string logPath)
        {
            var logFile = logPath.Replace(".log", "_MapsInstall_License.log");
            LogHelper.Instance.Initialize(logFile);
            var success = false;
            try
            {
                if (RuntimePolicyHelper.LegacyV2RuntimeEnabledSuccessfully)
                {
                    var licenseService = new LicenseService(LogHelper.Instance);
                    licenseService.StartTrialLicense();
                    success = true;
                }
            }
            finally
            {
                LogHelper.Instance.Close();
            }

            return success;
        }

        /// <summary>
        /// Checks the 32-bit Program Files location first, then the 64-bit one. If neither holds
        /// the executable, it logs this and returns an empty string, which callers pass on to
        /// RunInstall as the program path.
        /// </summary>
        private static string GetLicenseActivationAppPath()
        {
            var licensingAppPath = @"C:\Program Files (x86)\RENDARIO\Licensing\PKLicensing.exe";
            if (!File.Exists(licensingAppPath))
            {
                licensingAppPath = @"C:\Program Files\RENDARIO\Licensing\PKLicensing.exe";
            }

            if (!File.Exists(licensingAppPath))
            {
                LogHelper.Instance.Write("PKLicensing tool not found. Skipping registration.");
                return string.Empty;
            }

            return licensingAppPath;
        }

        /// <summary>
        /// Uses the same lookup order as GetLicenseActivationAppPath, but for the directory, and
        /// returns an empty string when neither location exists.
        /// </summary>
        private static string GetPkLicensingDir()
        {
            var pkInstallDir = @"C:\Program Files (x86)\RENDARIO\Licensing\";

            if (!Directory.Exists(pkInstallDir))
            {
                pkInstallDir = @"C:\Program Files\RENDARIO\Licensing\";
            }

            if (!Directory.Exists(pkInstallDir))
            {
                LogHelper.Instance.Write("PKLicensing directory not found.");
                return string.Empty;
            }

            return pkInstallDir;
        }

        /// <summary>
        /// Ensures the licensing tool's Registration.log holds a "name=code" line for this product.
        /// The entry is appended only when no parsed key matches the product name exactly,
        /// including case. Errors are logged and not rethrown, so ConfigureMaps still reports
        /// success.
        /// </summary>
        private static void WriteToRegistrationLog()
        {
            if (RuntimePolicyHelper.LegacyV2RuntimeEnabledSuccessfully)
            {
                LogHelper.Instance.Write($"Checking Registration.log");
                var licenseCode = "AUTHORIZATION-KEY-PLACEHOLDER";
                var licensedApplication = "Maps 3.0";
                // When the licensing directory is not found, Path.Combine yields the bare file
                // name, which resolves against the current working directory.
                var registrationLogPath = Path.Combine(GetPkLicensingDir(), "Registration.log");
                string line;

                var dictionary = new Dictionary<string, string>();
                try
                {
                    // Read in the Registration log entries
                    if (File.Exists(registrationLogPath))
                    {
                        using (var file = new StreamReader(registrationLogPath))
                        {
                            while ((line = file.ReadLine()) != null)
                            {
                                // A line with no '=' or with more than one is logged as bad and
                                // skipped; for example, "a=b=c" splits into 3 parts.
                                var split = line.Split('=');
                                if (split.Length == 2)
                                {
                                    // A repeated key makes Add throw. The catch below logs it, and
                                    // the product entry is then not appended.
                                    dictionary.Add(split[0], split[1]);
                                }
                                else
                                {
                                    LogHelper.Instance.Write("Bad line in Registration.log: " + line, LogSeverity.Error);
                                }
                            }

                            file.Close();
                        }
                    }

                    // Create the log entry for Maps if missing
                    if (!dictionary.Keys.Contains(licensedApplication))
                    {
                        LogHelper.Instance.Write($"Adding to Registration.log: {licensedApplication}");
                        // Append mode creates the file if it is missing, so an absent
                        // Registration.log ends up holding just this line.
                        using (var file = new StreamWriter(registrationLogPath, true))
                        {
                            file.WriteLine($"{licensedApplication}={licenseCode}");
                            file.Close();
                        }
                    }
                    else
                    {
                        LogHelper.Instance.Write($"Entry already exists in Registration.log");
                    }
                }
                catch (Exception e)
                {
                    LogHelper.Instance.WriteException("Error updating the Registration.log", "InternalError", "MapsInstall_Configure.WriteToRegistrationLog", e);
                }
            }
        }

        private static void SetupMicroscopeSettings(string installDir)
        {
            var microscopSettingsFilePath = Path.Combine(installDir, "Common.SAL.MicroscopeSettings.config");
            RemoveFileReadOnly(microscopSettingsFilePath);
        }

        /// <summary>
        /// Removes two cached config files, then creates the install directory and the log
        /// directories and grants Authenticated Users modify rights on each. The config cache
        /// directory is handled only when temPresent is true, and the 32-bit log directory only for
        /// a 32-bit build running on a 64-bit OS.
        /// </summary>
        private static void SetupInstallationDirectory(string installDir, bool is64bitApp, bool isRunning64Bits, bool temPresent)
        {
            // The middle segment is the last name in installDir, so "D:\Apps\Viewer" gives
            // "Viewer". If installDir ends with a separator, GetFileName returns an empty string
            // and Path.Combine skips that segment.
            var applicationDataCachedConfigPath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                Path.GetFileName(installDir),
                "Configuration",
                "Omp.config");

            DeleteFileIfExists(applicationDataCachedConfigPath);
            DeleteFileIfExists(Path.Combine(installDir, "App.config"));
            
            CreateAndSetFolderFullPermission(installDir);

            //setup the directory for log files
            var mapsAppLogDir = @"C:\Program Files\RENDARIO\Log\Maps";
            CreateAndSetFolderFullPermission(mapsAppLogDir);

            var mapsSerivceLogDir = @"C:\ProgramData\Brimerel Scientific Maps\Log";
            CreateAndSetFolderFullPermission(mapsSerivceLogDir);

            if (temPresent)
            {
                var configCacheDir = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    "Brimerel Scientific Maps",
                    "Configuration");
                CreateAndSetFolderFullPermission(configCacheDir);
            }

            if (!is64bitApp && isRunning64Bits) //32 bit application on a 64 bit system
            {
                var mapsAppLog32bitDir = "C:\\Program Files (x86)\\RENDARIO\\Log\\Maps";
                CreateAndSetFolderFullPermission(mapsAppLog32bitDir);
            }
        }

        /// <summary>
        /// Creates the folder if needed, then adds an inheritable Allow rule with Modify rights for
        /// Authenticated Users. The ACL is canonicalized first because AddAccessRule throws
        /// InvalidOperationException on a non-canonical ACL. Any exception from either step
        /// propagates and aborts ConfigureMaps.
        /// </summary>
        private static void CreateAndSetFolderFullPermission(string folderPath)
        {
            LogHelper.Instance.Write($"Setting permission on {folderPath}");

            DirectoryInfo dInfo;
            if (Directory.Exists(folderPath))
            {
                LogHelper.Instance.Write($"Directory {folderPath} already exists.");
                dInfo = new DirectoryInfo(folderPath);
            }
            else
            {
                LogHelper.Instance.Write($"Creating directory {folderPath}.");
                dInfo = Directory.CreateDirectory(folderPath);
            }

            // The group is referenced by its well-known SID, so it resolves whatever the OS
            // language.
            var authenticatedUsers = new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null);
            var dirSecurity = dInfo.GetAccessControl(AccessControlSections.Access);

            CanonicalizeDacl(folderPath, dirSecurity);

            // ContainerInherit and ObjectInherit with NoPropagateInherit apply the rule to the
            // folder and its direct child files and subfolders, but not to deeper descendants.
            dirSecurity.AddAccessRule(new FileSystemAccessRule(
                authenticatedUsers,
                FileSystemRights.Modify,
                InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                PropagationFlags.NoPropagateInherit,
                AccessControlType.Allow));

            // Nothing on disk changes until this call; the rule added above only changed the
            // in-memory copy.
            dInfo.SetAccessControl(dirSecurity);

            LogHelper.Instance.Write($"Permissions successfully set for Authenticated Users.");
        }
        
        /// <summary>
        /// Rebuilds the DACL in canonical order when it is not already canonical: explicit deny,
        /// explicit object deny, explicit allow, explicit object allow, then inherited entries in
        /// their original order. The work goes through an SDDL round trip via
        /// RawSecurityDescriptor, and the result is written back into objectSecurity only; the
        /// caller applies it to disk.
        /// </summary>
        private static void CanonicalizeDacl(string folderPath, NativeObjectSecurity objectSecurity)
        {
            if (objectSecurity == null)
            {
                throw new ArgumentNullException(nameof(objectSecurity));
            }

            if (objectSecurity.AreAccessRulesCanonical)
            {
                return;
            }

            //Log that directory has a non-canonical ACL
            LogHelper.Instance.Write($"{folderPath} is a directory with a non-canonical ACL.");

            var descriptor = new RawSecurityDescriptor(objectSecurity.GetSecurityDescriptorSddlForm(AccessControlSections.Access));
            var deniedAces = new List<CommonAce>();
            var objectDeniedAces = new List<CommonAce>();
            var inheritedAces = new List<CommonAce>();
            var grantedAces = new List<CommonAce>();
            var objectGrantedAces = new List<CommonAce>();

            foreach (CommonAce ace in descriptor.DiscretionaryAcl)
            {
                // Inherited entries are set aside before the type switch so they end up last, in
                // their relative order, whatever their type.
                if ((ace.AceFlags & AceFlags.Inherited) == AceFlags.Inherited)
                {
                    inheritedAces.Add(ace);
                    continue;
                }

                switch (ace.AceType)
                {
                    case AceType.AccessAllowed:
                        grantedAces.Add(ace);
                        break;

                    case AceType.AccessDenied:
                        deniedAces.Add(ace);
                        break;

                    case AceType.AccessAllowedObject:
                        objectGrantedAces.Add(ace);
                        break;

                    case AceType.AccessDeniedObject:
                        objectDeniedAces.Add(ace);
                        break;
                }
            }

            var aceIndex = 0;
            // The capacity is the original entry count, and aceIndex counts the entries actually
            // inserted.
            var newDacl = new RawAcl(descriptor.DiscretionaryAcl.Revision, descriptor.DiscretionaryAcl.Count);
            deniedAces.ForEach(x => newDacl.InsertAce(aceIndex++, x));
            objectDeniedAces.ForEach(x => newDacl.InsertAce(aceIndex++, x));
            grantedAces.ForEach(x => newDacl.InsertAce(aceIndex++, x));
            objectGrantedAces.ForEach(x => newDacl.InsertAce(aceIndex++, x));
            inheritedAces.ForEach(x => newDacl.InsertAce(aceIndex++, x));

            // Entries of any other type fall through the switch uncollected, which makes the
            // counts differ. For example, 5 entries including one of another type give aceIndex 4.
            // Throwing here avoids writing back an ACL without those entries.
            if (aceIndex != descriptor.DiscretionaryAcl.Count)
            {
                throw new InvalidOperationException($"The DACL cannot be canonicalized for {folderPath} since it would potentially result in a loss of information.");
            }

            descriptor.DiscretionaryAcl = newDacl;
            objectSecurity.SetSecurityDescriptorSddlForm(descriptor.GetSddlForm(AccessControlSections.Access), AccessControlSections.Access);

            // Re-checks after the round trip. If the rules are still not canonical, it throws so
            // the caller never reaches AddAccessRule.
            if (objectSecurity.AreAccessRulesCanonical)
            {
                LogHelper.Instance.Write($"Permission has been correctly reordered for {folderPath}.");
                return;
            }

            throw new InvalidOperationException($"Failed to reorder permission for {folderPath}. Its access control list is not in canonical form and therefore cannot be modified.");
        }

        /// <summary>
        /// Reuses DeployService for the config changes. Init must run first to hand it the log
        /// writer, and the viewer flag is passed negated in two argument positions.
        /// </summary>
        private static void SetupMicroscopeConfigFiles(string installDir, bool temPresent, bool aldalixPresent, bool isViewer, bool semInstall, bool iqmConfigure)
        {
            //Using the Maps deploy to do the config changes to avoid duplicating code
            var deployService = new DeployService();
            deployService.Init(LogHelper.Instance.Write);
            deployService.DeployMaps(installDir, null, temPresent, aldalixPresent, isViewer, false, false, semInstall, !isViewer, iqmConfigure, !isViewer, true);
        }

        /// <summary>
        /// Setting Normal clears every attribute on the file, not only read-only. A missing file is
        /// logged here and the attempt still runs; SetAttributes then throws, and the failure is
        /// logged without rethrowing.
        /// </summary>
        private static void RemoveFileReadOnly(string filePath)
        {
            if (!File.Exists(filePath))
            {
                LogHelper.Instance.Write("Could not find " + filePath + ". Did no change the attribute.");
            }

            try
            {
                File.SetAttributes(filePath, FileAttributes.Normal);
                LogHelper.Instance.Write("Successfully reset file attribute for " + filePath + ".");
            }
            catch (Exception)
            {
                LogHelper.Instance.Write("Failed to clear read only attribute for " + filePath + ".");
            }
        }

        /// <summary>
        /// Replaces every whole line that contains searchText (an ordinal, case-sensitive substring
        /// match) with replacementLineText. The file is written back only when at least one line
        /// matched.
        /// </summary>
        private static void ReplaceLineInFile(string filePath, string searchText, string replacementLineText)
        {
            var hasUpdatedContent = false;

            if (!File.Exists(filePath))
            {
                LogHelper.Instance.Write("Could not find " + filePath + ".");
                return;
            }

            // ToList forces the Select to run here, so hasUpdatedContent is set before it is read
            // below. A lazy query would leave the flag false at that point.
            var lines = File.ReadAllLines(filePath).Select(x =>
            {
                if (x.Contains(searchText))
                {
                    hasUpdatedContent = true;
                    return replacementLineText;
                }

                return x;
            }).ToList();

            if (hasUpdatedContent)
            {
                File.WriteAllLines(filePath, lines);
                LogHelper.Instance.Write("Successfully updated content of " + filePath + ".");
            }
            else
            {
                LogHelper.Instance.Write("Content of " + filePath + " has not been updated because " + searchText + " has not be found.");
            }
        }

        /// <summary>
        /// A missing file is not treated as an error; it is only logged.
        /// </summary>
        private static void DeleteFileIfExists(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
                LogHelper.Instance.Write("Successfully deleted " + path + ".");
            }
            else
            {
                LogHelper.Instance.Write("No need to delete " + path + " because it is not present.");
            }
        }
    }
}
