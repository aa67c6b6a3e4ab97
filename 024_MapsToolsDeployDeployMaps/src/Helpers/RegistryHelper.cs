using System;
using Microsoft.Win32;

namespace Maps.Tools.Deploy.DeployMaps.Helpers
{
    /// <summary>
    /// Reads and deletes keys of the local machine's registry in the 32-bit or 64-bit view, logging what it finds.
    /// </summary>
    public static class RegistryHelper
    {
        /// <summary>
        /// True when the key exists and holds the value; the value is returned as a string ("" names the default value).
        /// </summary>
        public static bool IsRegistryKeyValueFound(string keyPath, string valueName, RegistryView registryView, Action<string> writeLog, out string value)
        {
            value = null;
            if (!IsObjectRegistryKeyValueFound(keyPath, valueName, registryView, writeLog, out object objectValue))
            {
                return false;
            }

            value = objectValue.ToString();
            return true;
        }

        /// <summary>
        /// True when the key exists and holds the value; the value is returned as stored (a DWORD as an int).
        /// </summary>
        public static bool IsObjectRegistryKeyValueFound(string keyPath, string valueName, RegistryView registryView, Action<string> writeLog, out object value)
        {
            value = null;
            try
            {
                using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, registryView))
                using (var key = baseKey.OpenSubKey(keyPath))
                {
                    if (key == null)
                    {
                        writeLog($"Registry key {keyPath} ({registryView}) not found.");
                        return false;
                    }

                    value = key.GetValue(valueName);
                    if (value == null)
                    {
                        writeLog($"Registry value '{valueName}' not found in {keyPath} ({registryView}).");
                        return false;
                    }

                    writeLog($"Registry value '{valueName}' in {keyPath} ({registryView}): {value}");
                    return true;
                }
            }
            catch (Exception e)
            {
                writeLog($"Could not read registry value '{valueName}' in {keyPath} ({registryView}): {e.Message}");
                return false;
            }
        }

        public static void DeleteSubKey(string keyPath, RegistryView registryView, Action<string> writeLog)
        {
            try
            {
                using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, registryView))
                {
                    baseKey.DeleteSubKey(keyPath, false);
                }
                writeLog($"Deleted registry key {keyPath} ({registryView}).");
            }
            catch (Exception e)
            {
                writeLog($"Could not delete registry key {keyPath} ({registryView}): {e.Message}");
            }
        }
    }
}
