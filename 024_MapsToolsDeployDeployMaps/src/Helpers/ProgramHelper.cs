/*
 * Runs external programs and installers and reports their outcome, and reads the Windows uninstall
 * registry to decide whether a product is present. Execute starts a process, forwards its output
 * to the caller's log delegate and waits for it to exit. RunInstall and Uninstall build on
 * Execute. Uninstall then re-reads the registry to judge success. IsRunning uses WMI to find
 * whether a given executable path is currently running. It writes to its own log file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Maps.Tools.Deploy.DeployMaps.Helpers
{
	public static class ProgramHelper
	{
		/// <summary>
		/// InstallShield driver executables, relative to the Program Files folder passed to
		/// Uninstall; the driver folder named in the product's InstallShield uninstall string picks
		/// one.
		/// </summary>
		private const string iDriver7 = @"Common Files\InstallShield\Driver\7\Intel 32\IDriver.exe";
		private const string iDriver8 = @"Common Files\InstallShield\Driver\8\Intel 32\IDriver.exe";
		private const string iDriver1050 = @"Common Files\InstallShield\Driver\1050\Intel 32\IDriver.exe";

		/// <summary>
		/// Only the log wording depends on isUninstalling; everything else goes to Execute, and
		/// success means exit code 0, so a missing file (-1) gives false.
		/// </summary>
		public static bool RunInstall(string fileName, string args, string productName, Action<string> writeLog, bool isFilePath = true, bool isUninstalling = false, string workingDir = null, bool shellExecute = false)
		{
			string action = isUninstalling ? "Uninstalling " : "Installing ";
			writeLog(action + productName + ".");

			return Execute(fileName, args, productName, writeLog, isFilePath, workingDir, shellExecute) == 0;
		}

		public static int Execute(string fileName, string args, string productName, Action<string> writeLog, bool isFilePath = true, string workingDir = null, bool shellExecute = false)
		{
			// With isFilePath false no existence check is made, so bare names on the search path
			// such as msiexec.exe can be launched.
			if (!isFilePath || File.Exists(fileName))
			{
				Process proc = new Process();

				ProcessStartInfo startInfo = new ProcessStartInfo()
				{
					CreateNoWindow = false,
					UseShellExecute = shellExecute,
					FileName = fileName,
					Arguments = args,
					RedirectStandardInput = true,
					RedirectStandardOutput = true,
					RedirectStandardError = true
				};
				if (workingDir != null)
				{
					startInfo.WorkingDirectory = workingDir;
				}
				proc.StartInfo = startInfo;
				// Output and error lines reach the log as they arrive; the closing event of each
				// stream carries null Data, which is passed on unchanged.
				proc.OutputDataReceived += (_, e) => writeLog(e.Data);
				proc.ErrorDataReceived += (_, e) => writeLog(e.Data);
				writeLog("Executing: " + fileName + " " + args);
				proc.Start();
				// Both streams are read asynchronously after Start so the child cannot stall on a
				// full pipe.
				proc.BeginOutputReadLine();
				proc.BeginErrorReadLine();
				// No timeout: a hung installer blocks the caller indefinitely.
				proc.WaitForExit();

				return proc.ExitCode;
			}
			else
			{
				writeLog(productName + " executable not found: " + fileName + ".");

				return -1;
			}
		}

		/// <summary>
		/// Compares the installed DisplayVersion with productVersion: negative when older, 0 when
		/// equal, positive when newer, null when not found. For example, installed 1.4 against 1.5
		/// gives a negative value. The 32-bit view is read first, and the 64-bit view only when
		/// isRunning64Bits is set. Both strings must parse as Version, so a lone "1" throws.
		/// </summary>
		public static int? IsProductInstalled(string productName, string productGuid, string productVersion, bool isRunning64Bits, Action<string> writeLog)
		{
			const string registryUninstallPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
			const string installedVersionKey = "DisplayVersion";
			string installedProductVersion = null;

			writeLog("Checking if " + productName + " is installed.");
			if (RegistryHelper.IsRegistryKeyValueFound(registryUninstallPath + productGuid, installedVersionKey, RegistryView.Registry32, LogHelper.Instance.Write, out installedProductVersion) ||
				isRunning64Bits && RegistryHelper.IsRegistryKeyValueFound(registryUninstallPath + productGuid, installedVersionKey, RegistryView.Registry64, LogHelper.Instance.Write, out installedProductVersion))
			{
				Version instPV = new Version(installedProductVersion);
				Version prodvPv = new Version(productVersion);
				int compare = instPV.CompareTo(prodvPv);

				writeLog(productName + " is installed. It is version " + installedProductVersion + ".");

				return compare;
			}
			else
			{
				writeLog(productName + " is not installed.");
				return null;
			}
		}

		/// <summary>
		/// Returns true if the product was never found. Otherwise it returns false if the
		/// uninstaller reports a non-zero exit code or the product's DisplayVersion is still
		/// present afterwards.
		/// </summary>
		public static bool Uninstall(string productName, string productGuid, bool isRunning64Bits, string programFilesDir, string issFilePath, Action<string> writeLog)
		{
			const string registryUninstallPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
			const string installedVersionKey = "DisplayVersion";
			const string uninstallStringKey = "UninstallString";
			const string installShieldPrefix = "InstallShield_";

			string russString;
			RegistryView rView;

			writeLog("Checking if " + productName + " is installed.");
			// rView remembers which view holds the product, so the UninstallString and
			// InstallShield lookups read that same view.
			if (RegistryHelper.IsRegistryKeyValueFound(registryUninstallPath + productGuid, installedVersionKey, RegistryView.Registry32, LogHelper.Instance.Write, out russString))
			{
				rView = RegistryView.Registry32;
			}
			else if (isRunning64Bits && RegistryHelper.IsRegistryKeyValueFound(registryUninstallPath + productGuid, installedVersionKey, RegistryView.Registry64, LogHelper.Instance.Write, out russString))
			{
				rView = RegistryView.Registry64;
			}
			else
			{
				writeLog(productName + " is not installed.");
				return true;
			}

			writeLog(productName + " is installed.");
			writeLog("Removing previous version of " + productName + ".");

			string fileName = "";
			string args = "";
			bool shellExecute = false;

			// An UninstallString containing MsiExec.exe (case-sensitive) selects a removal with
			// msiexec by product GUID with basic UI.
			if (RegistryHelper.IsRegistryKeyValueFound(registryUninstallPath + productGuid, uninstallStringKey, rView, writeLog, out russString) && russString.Contains("MsiExec.exe"))
			{
				//MSI
				fileName = @"msiexec.exe";
				args = @"/x " + productGuid + @" /qb";

				if (!ProgramHelper.RunInstall(fileName, args, productName, writeLog, shellExecute, true))
				{
					writeLog("Failed to launch uninstall for " + productName + ".");
					return false;
				}

				string inusString;
				if (RegistryHelper.IsRegistryKeyValueFound(registryUninstallPath + installShieldPrefix + productGuid, uninstallStringKey, rView, writeLog, out inusString))
				{
					RegistryHelper.DeleteSubKey(registryUninstallPath + installShieldPrefix + productGuid, rView, writeLog);
				}
			}

			//!MSI
			else
			{
				// Here the InstallShield_ entry picks the tool: a driver folder in its string
				// selects that IDriver, run silently with the .iss response file, and any other
				// string falls back to msiexec. If the entry is missing, nothing runs, and the
				// check below fails while the product key remains.
				if (RegistryHelper.IsRegistryKeyValueFound(registryUninstallPath + installShieldPrefix + productGuid, uninstallStringKey, rView, writeLog, out russString))
				{
					if (russString.Contains(@"Driver\7"))
					{
						fileName = Path.Combine(programFilesDir, iDriver7);
						args = $@"/M{productGuid} /s /f1""{issFilePath}""";
						shellExecute = true;
					}
					else if (russString.Contains(@"Driver\8"))
					{
						fileName = Path.Combine(programFilesDir, iDriver8);
						args = $@"/M{productGuid} /s /f1""{issFilePath}""";
						shellExecute = true;
					}
					else if (russString.Contains(@"Driver\1050"))
					{
						fileName = Path.Combine(programFilesDir, iDriver1050);
						args = $@"/M{productGuid} /s /f1""{issFilePath}""";
						shellExecute = true;
					}
					else
					{
						fileName = @"msiexec.exe";
						args = " /x " + productGuid + " /qb";
						shellExecute = false;
					}

					if (!ProgramHelper.RunInstall(fileName, args, productName, writeLog, shellExecute, true))
					{
						writeLog("Failed to launch uninstall for " + productName + ".");
						return false;
					}
				}
			}

			string version;

			// Success is judged by the DisplayVersion having vanished, not by the uninstaller's
			// exit code.
			if (RegistryHelper.IsRegistryKeyValueFound(registryUninstallPath + productGuid, installedVersionKey, RegistryView.Registry32, LogHelper.Instance.Write, out version) ||
				isRunning64Bits && RegistryHelper.IsRegistryKeyValueFound(registryUninstallPath + productGuid, installedVersionKey, RegistryView.Registry64, LogHelper.Instance.Write, out version))
			{
				writeLog("Failed to uninstall " + productName + ".");
				return false;
			}
			else
			{
				writeLog("Successfully uninstalled " + productName + ".");
				return true;
			}
		}

		/// <summary>
		/// Joins running processes with WMI Win32_Process rows by id to get executable paths. It
		/// then tests whether any path exactly equals programExePath, with a case-sensitive
		/// comparison. Any exception is logged and yields false. The log path is derived from
		/// logPath, so setup.log becomes setup_IsRunning.log.
		/// </summary>
		public static bool IsRunning([MarshalAs(UnmanagedType.LPTStr)]string programExePath, [MarshalAs(UnmanagedType.LPTStr)]string logPath)
		{
			LogHelper.Instance.Initialize(logPath.Replace(".log", "_IsRunning.log"));
			try
			{
				LogHelper.Instance.Write("Checking if maps is running");
				using (var searcher = new ManagementObjectSearcher("SELECT ProcessId, ExecutablePath FROM Win32_Process"))
				using (var results = searcher.Get())
				{
					// WMI's ProcessId is an unsigned 32-bit value, so it is unboxed as uint before
					// converting to match Process.Id.
					var query = from p in Process.GetProcesses()
								join mo in results.Cast<ManagementObject>()
								on p.Id equals (int)(uint)mo["ProcessId"]
								select new
								{
									Process = p,
									Path = (string)mo["ExecutablePath"],
								};
					var isRunning = query.Any(x => x.Path == programExePath);
					LogHelper.Instance.Write("Running : " + isRunning.ToString());
					return isRunning;
				}
			}
			catch (Exception e)
			{
				LogHelper.Instance.Write(e.ToString());
				LogHelper.Instance.Write("IsRunning aborted.");
				return false;
			}
			finally
			{
				LogHelper.Instance.Close();
			}
		}
	}
}
