/*
 * Stores and loads the set of enabled license options in a text file named
 * internalOptionsFlags.txt under a given AppData folder, one option name per line. Read enables
 * every LicenseOptionName when there is no folder, no file, or a read error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Maps.Licensing.Interfaces;

namespace Maps.Licensing.Providers
{
    /// <summary>
    /// Provide the onfiguration of enabled Maps options. 
    /// 
    /// For dev purpose, it is stored as an appadata resource to change options, and restart Maps in order to 
    /// test new configuration. To enable it, change the resource permission rights for users account.
    /// </summary>
    public class InternalLicenseOptionProvider : IInternalLicenseOptionProvider
    {
        private string settingsFile;

        /// <summary>
        /// Without an appDataPath, settingsFile stays null: Write then throws and Read returns
        /// every option.
        /// </summary>
        public InternalLicenseOptionProvider(string appDataPath = null)
        {
            if (appDataPath != null)
            {
                settingsFile = Path.Combine(appDataPath, "internalOptionsFlags.txt");
            }
        }

        public void Write(IEnumerable<LicenseOptionName> enabledOptions)
        {
            if (settingsFile == null)
            {
                throw new InvalidOperationException("No AppData path provided.");
            }
            var sb = new StringBuilder();
            foreach (var o in enabledOptions)
            {
                // The enum's ToString writes the member name, which Enum.TryParse in Read turns
                // back into the value.
                sb.Append(o);
                sb.AppendLine();
            }
            File.WriteAllText(settingsFile, sb.ToString());
        }

        public IEnumerable<ILicenseOption> Read()
        {
            IList<ILicenseOption> options = null;
            if (settingsFile != null && File.Exists(settingsFile))
            {
                try
                {
                    var enabledOptions = File.ReadAllLines(settingsFile);
                    options = new List<ILicenseOption>();
                    foreach (var o in enabledOptions)
                    {
                        LicenseOptionName name;
                        // Empty lines and lines naming no member are skipped. This TryParse is
                        // case-sensitive, and a line of digits parses to that underlying value. A
                        // file that exists but holds nothing valid yields an empty list, not the
                        // all-enabled fallback.
                        if (!string.IsNullOrEmpty(o) && Enum.TryParse(o, out name))
                        {
                            options.Add(new LicenseOption(name, true, false, null));
                        }
                    }
                }
                // ReSharper disable once EmptyGeneralCatchClause
                catch (Exception)
                {
                }
            }
            // options is still null only when no file was read. An exception from ReadAllLines
            // also leads here, because it is thrown before options is assigned.
            if (options == null)
            {
                options = new List<ILicenseOption>();
                foreach (LicenseOptionName name in Enum.GetValues(typeof(LicenseOptionName)))
                {
                    options.Add(new LicenseOption(name, true, false, null));
                }
            }
            return options;
        }
    }
}
