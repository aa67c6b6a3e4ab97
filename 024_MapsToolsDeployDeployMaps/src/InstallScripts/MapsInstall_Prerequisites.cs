/*
 * Installs the prerequisites the application needs, each step skipped when the registry already
 * shows it present. The public methods carry marshalling attributes and take a StdCall progress
 * callback, so unmanaged callers can pass strings and receive progress. Each public method opens
 * its own log file derived from logPath and wraps its steps in progress animations. It catches
 * every exception and closes the log in finally. InstallNet472 returns a status code;
 * InstallPrerequisites installs VC runtimes, then licensing and Adobe Reader unless isViewer is
 * set.
 */
using System;
using System.Diagnostics;
using Maps.Tools.Deploy.DeployMaps.Animation;
using Maps.Tools.Deploy.DeployMaps.Helpers;
using Microsoft.Win32;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Maps.Tools.Deploy.DeployMaps.InstallScripts
{
	public class MapsInstall_Prerequisites
	{
		const string registryUninstallPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
		const string vcRuntime10_0_40219x86Guid = "{F0C3E5D1-1ADE-321E-8167-68EF0DE699A5}";
		const string vcRuntime10_0_40219x64Guid = "{1D8E6291-B0D5-35EC-8441-6616F567A0F7}";
		const string vcRuntime12_0_21005x64Guid = "{A749D8E6-B613-3BE3-8F5F-045C84EBA29B}";
		const string vcruntime_14_23_27820x64Guid = "{A94EC1B2-932B-49D7-8AF2-4FBD29FF314B}";
		const string tfsLicensingFullName = "Brimerel Scientific Licensing";
		const string tfsLicensingGuid = "{8981933D-4EE3-4C7B-AC7F-54751BF1CF17}";
		const string tfsLicensingVersion = "1.5";
		const string net472InstallRegistryKey = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full";
		const string net472InstallerFilename = "NDP472-KB4054530-x86-x64-AllOS-ENU.exe";
		/// <summary>
		/// Release value written by 4.7.2 or later; anything lower triggers the install.
		/// </summary>
		const int net472ReleaseVersionCode = 461808;
		/// <summary>
		/// Installer exit code for success with a pending reboot; mapped to 1 before returning.
		/// </summary>
		const int netInstallRebootRequiredCode = 3010;

		/// <summary>
		/// Returns 2 if an exception escapes, because exitCode is never overwritten. Otherwise it
		/// returns the private overload's code: 0 when nothing was needed or the installer returned
		/// 0, 1 for a pending reboot, 3 for a missing installer file, or any other installer code
		/// unchanged. Its animation covers progress 0 to 700.
		/// </summary>
		public static int InstallNet472([MarshalAs(UnmanagedType.LPTStr)]string logPath, bool isRunning64Bits, [MarshalAs(UnmanagedType.LPTStr)]string installerDir, ReportInstallPrerequesitesProgress reportProgress)
		{
			const int failureReturnCode = 2;
			int exitCode = failureReturnCode;
			LogHelper.Instance.Initialize(logPath.Replace(".log", "_InstallNet472.log"));
			try
			{
				using (var animation = new Animation.Animation(0U, 700U, TimeSpan.FromMinutes(8), "Installing .NET Framework 4.7.2, this might take a while...", reportProgress.Invoke))
				{
					animation.Start();
					LogHelper.Instance.Write($"Installing .NET 4.7.2...");
					exitCode = InstallNet472(isRunning64Bits, installerDir);
				}
			}
			catch (Exception e)
			{
				LogHelper.Instance.Write(e.Message);
				LogHelper.Instance.Write(e.StackTrace);
			}
			finally
			{
				LogHelper.Instance.Write($".NET 4.7.2 installation finished with status code: {exitCode}");
				LogHelper.Instance.Close();
			}

			return exitCode;
		}

		/// <summary>
		/// Returns false if licensing or Adobe Reader fails or any step throws; VC runtime failures
		/// do not affect the result. Progress continues from the .NET step: 700 to 800 for the four
		/// runtimes, then 800 to 1000, ending with an explicit report of 1000.
		/// </summary>
		public static bool InstallPrerequisites([MarshalAs(UnmanagedType.LPTStr)]string logPath, bool isRunning64Bits, [MarshalAs(UnmanagedType.LPTStr)]string tempDir, [MarshalAs(UnmanagedType.LPTStr)]string programFilesDir, [MarshalAs(UnmanagedType.LPTStr)]string desktopDir, bool isViewer, ReportInstallPrerequesitesProgress reportProgress)
		{
			LogHelper.Instance.Initialize(logPath.Replace(".log", "_InstallPrerequisites.log"));
			try
			{
				LogHelper.Instance.Write("Installing Prerequisites...");
				string vcPreamble = "Installing VC Runtime ";
				// Each step sits in a using block, so its animation is disposed as soon as the
				// step returns and before the next range starts.
				using (new Animation.Animation(700, 725, TimeSpan.FromSeconds(3), vcPreamble + "2010 x86...", reportProgress.Invoke).Start())
				{
					InstallVCRuntime(tempDir, 10, vcRuntime10_0_40219x86Guid, "vcredist_10_x86.exe", "/q /norestart", RegistryView.Registry32);//x86
				}
				using (new Animation.Animation(725, 750, TimeSpan.FromSeconds(3), vcPreamble + "2010 x64...", reportProgress.Invoke).Start())
				{
					InstallVCRuntime(tempDir, 10, vcRuntime10_0_40219x64Guid, "vcredist_10_x64.exe", "/q /norestart", RegistryView.Registry64);//x64
				}
				using (new Animation.Animation(750, 775, TimeSpan.FromSeconds(3), vcPreamble + "2012 x64...", reportProgress.Invoke).Start())
				{
					InstallVCRuntime(tempDir, 12, vcRuntime12_0_21005x64Guid, "vcredist_12_x64.exe", "/q /norestart", RegistryView.Registry64);//x64
				}
				using (new Animation.Animation(775, 800, TimeSpan.FromSeconds(3), vcPreamble + "2015-2019 x64...", reportProgress.Invoke).Start())
				{
					InstallVCRuntime(tempDir, 14, vcruntime_14_23_27820x64Guid, "VC_redist.x64.exe", "/q /norestart", RegistryView.Registry32);//x64
				}

				if (!isViewer)
				{
					bool licensingSuccess;
					using (new Animation.Animation(800, 950, TimeSpan.FromMinutes(1), "Installing Brimerel Scientific Licensing...", reportProgress.Invoke).Start())
					{
						// logDir is the log file's folder and is only written into the parameter
						// line logged by InstallLicensing.
						licensingSuccess = InstallLicensing(isRunning64Bits, tempDir, programFilesDir, Path.GetDirectoryName(logPath));
					}

					bool readerSuccess;
					using (new Animation.Animation(950, 1000, TimeSpan.FromSeconds(30), "Installing Adobe Reader 9.1...", reportProgress.Invoke).Start())
					{
						readerSuccess = InstallAdobe91(isRunning64Bits, tempDir, desktopDir);
					}
					// Both optional steps run even when the first fails; their results are
					// combined only after progress reaches 1000.
					reportProgress.Invoke(1000, "Finalizing installation...");

					if (!licensingSuccess || !readerSuccess)
						return false;
				}
				LogHelper.Instance.Write("Installation prerequisites finished.");
				return true;
			}
			catch (Exception e)
			{
				LogHelper.Instance.Write(e.Message);
				LogHelper.Instance.Write(e.StackTrace);
				LogHelper.Instance.Write("Installation prerequisites aborted.");
				return false;
			}
			finally
			{
				LogHelper.Instance.Close();
			}
		}

		/// <summary>
		/// StdCall with a BSTR message so the signature matches a callback supplied by unmanaged
		/// code.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void ReportInstallPrerequesitesProgress(uint progress, [MarshalAs(UnmanagedType.BStr)]string message);

		/// <summary>
		/// Ensures licensing at version 1.5 or later and returns whether that holds. An existing
		/// install at or above 1.5 returns true after starting LicenceManagementService. An older
		/// one is uninstalled and then replaced by a silent run of Licensing\setup.exe from
		/// tempDir, with that folder as working directory. For example, installed 1.4 compares
		/// below 1.5, so it is removed and the install below runs.
		/// </summary>
		private static bool InstallLicensing(bool isRunning64Bits, string tempDir, string programFilesDir, string logDir)
		{
			LogHelper.Instance.Write($"isRunning64Bits:{isRunning64Bits} ; tempDir:{tempDir} ; programFilesDir:{programFilesDir} ; logDir:{logDir}");

			#region Check for old licensing
			string registryUninstallPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + tfsLicensingGuid;
			string licensingSubfolder = "Licensing";
			string exeFileName = "setup.exe";
			string exePath = Path.Combine(tempDir, licensingSubfolder);
			string fileName = Path.Combine(exePath, exeFileName);
			string cmdArgs = @"/zSilent";
			string volString = null;
			if (RegistryHelper.IsRegistryKeyValueFound(registryUninstallPath, "DisplayVersion", RegistryView.Registry32, LogHelper.Instance.Write, out volString) ||
				isRunning64Bits && RegistryHelper.IsRegistryKeyValueFound(registryUninstallPath, "DisplayVersion", RegistryView.Registry64, LogHelper.Instance.Write, out volString))
			{
				Version version = new Version(volString);
				if (version != null)
				{
					//Check Licensing version
					if (version.CompareTo(new Version(tfsLicensingVersion)) >= 0)
					{
						//Same or greater version
						ServiceHelper.ServiceStatus Lstatus = ServiceHelper.Start("LicenceManagementService", LogHelper.Instance.Write);
						// The version is current but its service is missing. The same setup.exe
						// runs once, logged as an uninstall, and if no registry entry remains in
						// either view it runs again to reinstall. The method returns true either
						// way.
						if (Lstatus == ServiceHelper.ServiceStatus.NotFound)
						{
							LogHelper.Instance.Write("Brimerel Scientific Licensing already present but License Management Service is not installed. Reinstalling it.");

							ProgramHelper.RunInstall(fileName, cmdArgs, "Brimerel Scientific Licensing 1.5", LogHelper.Instance.Write, true, true, exePath, false);

							if (!RegistryHelper.IsRegistryKeyValueFound(registryUninstallPath, "DisplayVersion", RegistryView.Registry32, LogHelper.Instance.Write, out volString) &&
								!RegistryHelper.IsRegistryKeyValueFound(registryUninstallPath, "DisplayVersion", RegistryView.Registry64, LogHelper.Instance.Write, out volString))
							{
								//Uninstalled. Reinstall.
								ProgramHelper.RunInstall(fileName, cmdArgs, "Brimerel Scientific Licensing 1.5", LogHelper.Instance.Write, true, false, exePath, false);
							}
						}
						else
						{
							LogHelper.Instance.Write("Brimerel Scientific Licensing already present. Skipping install.");
						}
						return true;
					}
					else
					{
						//Older version. Uninstall and move on.
						LogHelper.Instance.Write("An older version of Brimerel Scientific Licensing is already installed. Uninstalling it...");

						//Preserve NB licensing executable
						string ARC_path = @"C:\Program Files\RENDARIO\Licensing";
						string APP_path = @"C:\Program Files (x86)\RENDARIO\Licensing";
						string RENDARIOLicensSourceName = "Rendario.NBLicensing.exe";
						string RENDARIOLicensSBackupName = "Rendario.NBLicensing1.exe";

						// Each file is renamed in place only if present, before Uninstall runs,
						// and this method never renames it back.
						if (File.Exists(Path.Combine(ARC_path, RENDARIOLicensSourceName)))
							File.Move(Path.Combine(ARC_path, RENDARIOLicensSourceName), Path.Combine(ARC_path, RENDARIOLicensSBackupName));

						if (File.Exists(Path.Combine(APP_path, RENDARIOLicensSourceName)))
							File.Move(Path.Combine(APP_path, RENDARIOLicensSourceName), Path.Combine(APP_path, RENDARIOLicensSBackupName));

						LogHelper.Instance.Write("Removing Brimerel Scientific Licensing");
						// The uninstall result is not checked; control falls through to the fresh
						// install below.
						ProgramHelper.Uninstall(tfsLicensingFullName, tfsLicensingGuid, isRunning64Bits, programFilesDir, Path.Combine(tempDir, "Uninstall_Licensing.iss"), LogHelper.Instance.Write);
					}
				}
			}
			#endregion Check for old licensing

			LogHelper.Instance.Write("Installing Brimerel Scientific Licensing. Please wait...");
			// A non-zero setup exit code fails at once; otherwise the registry is re-read to
			// confirm the version reached 1.5.
			if (!ProgramHelper.RunInstall(fileName, cmdArgs, tfsLicensingFullName, LogHelper.Instance.Write, true, false, exePath, false))
			{
				LogHelper.Instance.Write("Unable to launch install for Brimerel Scientific Licensing.");
				return false;
			}
			if (RegistryHelper.IsRegistryKeyValueFound(registryUninstallPath, "DisplayVersion", RegistryView.Registry32, LogHelper.Instance.Write, out volString) ||
				isRunning64Bits && RegistryHelper.IsRegistryKeyValueFound(registryUninstallPath, "DisplayVersion", RegistryView.Registry64, LogHelper.Instance.Write, out volString))
			{
				Version version = new Version(volString);
				if (version.CompareTo(new Version(tfsLicensingVersion)) >= 0)
				{
					LogHelper.Instance.Write("Successfully installed Brimerel Scientific Licensing.");

					//Restart LMS so that we always have access to latest hostID
					ServiceHelper.Start("LicenceManagementService", LogHelper.Instance.Write);
					return true;
				}
				else
				{
					LogHelper.Instance.Write("Failed to install Brimerel Scientific Licensing. You will not be able to activate some Brimerel Scientific software.");
					return false;
				}
			}
			else
			{
				LogHelper.Instance.Write("Failed to install Brimerel Scientific Licensing. You will not be able to activate some Brimerel Scientific software.");
				return false;
			}
		}

		/// <summary>
		/// Skips the install when App Paths registers AcroRd32.exe under the key's default value
		/// and that file exists. The 32-bit view is checked first, then the 64-bit view when
		/// applicable. Otherwise it runs the bundled 9.1 installer silently and re-checks the same
		/// way, returning true only if the reader is then found.
		/// </summary>
		private static bool InstallAdobe91(bool isRunning64Bits, string tempDir, string desktopDir)
		{
			#region Check for Adobe Reader install already present on system
			const string adobe32RegKey = @"Software\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe";
			string adobeInstalledApp;
			if (RegistryHelper.IsRegistryKeyValueFound(adobe32RegKey, "", RegistryView.Registry32, LogHelper.Instance.Write, out adobeInstalledApp) && File.Exists(adobeInstalledApp) ||
				isRunning64Bits && RegistryHelper.IsRegistryKeyValueFound(adobe32RegKey, "", RegistryView.Registry64, LogHelper.Instance.Write, out adobeInstalledApp) && File.Exists(adobeInstalledApp))
			{
				FileVersionInfo fileContents = FileVersionInfo.GetVersionInfo(adobeInstalledApp);
				LogHelper.Instance.Write("Adobe Reader " + fileContents.ProductVersion + " is present. Skipping install.");
				return true;
			}
			#endregion

			string fileName = "AdbeRdr910_en_US.exe";
			string AdobePath = Path.Combine(tempDir, fileName);
			string cmdArgs = "/sAll";
			if (!ProgramHelper.RunInstall(AdobePath, cmdArgs, "Adobe Reader", LogHelper.Instance.Write, true, false, workingDir: null, shellExecute: false))
			{
				LogHelper.Instance.Write("Unable to launch install for Adobe Reader.");
				return false;
			}
			if (RegistryHelper.IsRegistryKeyValueFound(adobe32RegKey, "", RegistryView.Registry32, LogHelper.Instance.Write, out adobeInstalledApp) && File.Exists(adobeInstalledApp) ||
				isRunning64Bits && RegistryHelper.IsRegistryKeyValueFound(adobe32RegKey, "", RegistryView.Registry64, LogHelper.Instance.Write, out adobeInstalledApp) && File.Exists(adobeInstalledApp))
			{
				FileVersionInfo fileContents = FileVersionInfo.GetVersionInfo(adobeInstalledApp);
				LogHelper.Instance.Write("Successfully installed Adobe Reader " + fileContents.ProductVersion + ".");
				string adobeShortcutName = "Adobe Reader*.lnk";

				//we only want to delete the public one, but they're not identifiably different. Assume Public if there's only one
				string commonpublicshortcut = Directory.GetFiles(desktopDir, adobeShortcutName).FirstOrDefault();
				if (commonpublicshortcut != null)
					File.Delete(commonpublicshortcut);
				LogHelper.Instance.Write("Adobe reader shortcut deleted from desktop.");

				return true;
			}

			LogHelper.Instance.Write("Failed to install Adobe Reader.");
			return false;
		}

		/// <summary>
		/// Installs one runtime unless its uninstall GUID already has a DisplayVersion in the given
		/// view. The installer result is ignored, so a failure shows only in the log. The label
		/// pairs versionNumber with x64 or x86 taken from the view, e.g. "Microsoft VC Runtime 12
		/// x64".
		/// </summary>
		private static void InstallVCRuntime(string supportDir, int versionNumber, string xGuid, string vcFilex64Name, string args, RegistryView registryView)
		{
			string volString = null;
			string registryKeyPath = registryUninstallPath + xGuid;
			string architecture = registryView == RegistryView.Registry64 ? "x64" : "x86";

			if (!RegistryHelper.IsRegistryKeyValueFound(registryKeyPath, "DisplayVersion", registryView, LogHelper.Instance.Write, out volString))
			{
				ProgramHelper.RunInstall(Path.Combine(supportDir, vcFilex64Name), args, $"Microsoft VC Runtime {versionNumber} {architecture}",
					LogHelper.Instance.Write, true, false);
			}
			else
			{
				LogHelper.Instance.Write($"Skipping {architecture} install for Microsoft VC Runtime {versionNumber}");
			}
		}
		/// <summary>
		/// Reads the Release value from the 64-bit view; a missing or unconvertible value leaves
		/// the code at 0, forcing the install. For example, Release 461808 or higher returns 0 at
		/// once, while 460805 runs the installer.
		/// </summary>
		private static int InstallNet472(bool isRunning64Bits, string installerDir)
		{
			const int rebootRequiredExitCode = 1;
			int exitCode = 0;

			int currentNetVersionCode = 0;
			bool net472IsInstalled = RegistryHelper.IsObjectRegistryKeyValueFound(net472InstallRegistryKey, "Release", RegistryView.Registry64, LogHelper.Instance.Write, out object netVersionCode);
			if (net472IsInstalled)
			{
				try
				{
					currentNetVersionCode = Convert.ToInt32(netVersionCode);
					LogHelper.Instance.Write($".NET framework version code {currentNetVersionCode} is installed");
				}
				catch (Exception e)
				{
					LogHelper.Instance.Write(e.Message);
					LogHelper.Instance.Write(e.StackTrace);
					LogHelper.Instance.Write("Cannot verify current version of .NET framework");
				}
			}
			if (currentNetVersionCode < net472ReleaseVersionCode)
			{
				LogHelper.Instance.Write("No suitable version of .NET Framework found on the computer, installing .NET Framwework 4.7.2");
				string net472Path = Path.Combine(installerDir, net472InstallerFilename);
				int currentNetExitCode;

				if (File.Exists(net472Path))
				{
					currentNetExitCode = ProgramHelper.Execute(net472Path, "/q /norestart /ChainingPackage Maps", $".NET Framework 4.7.2 ({net472ReleaseVersionCode})",
						LogHelper.Instance.Write, isFilePath: true);
				}
				else
				{
					// A missing installer yields 3 without running anything.
					currentNetExitCode = 3;
				}
				// Exit code 3010 becomes 1; every other code, including 0, is returned unchanged.
				if (currentNetExitCode == netInstallRebootRequiredCode)
				{
					exitCode = rebootRequiredExitCode;
				}
				else
				{
					exitCode = currentNetExitCode;
				}
			}

			return exitCode;
		}
	}
}
