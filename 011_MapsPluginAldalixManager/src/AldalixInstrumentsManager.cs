/*
 * Keeps the list of instruments the user can pick from, merging those stored in settings with
 * those found by network discovery, and owns the Aldalix connection and image source in use. A
 * connection opens in one of three ways: from a chosen instrument with typed credentials, from the
 * stored default instrument, or from the assembly's appSettings. Only the first way can write back
 * to settings, storing the instrument, its device ID, user name and DPAPI-encrypted password.
 * Disconnect releases whatever connection is open.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using SydaLia.Net;

namespace Maps.Plugin.Aldalix.Manager
{
    /// <summary>
    /// Holds the discovered and known instruments and the single active connection. Only one Aldalix
    /// and one image source are kept at a time.
    /// </summary>
    public class AldalixInstrumentsManager
    {
        private readonly List<AldalixInstrument> aldalixInstruments = new List<AldalixInstrument>();
        /// <summary>
        /// A password equal to this text, for an instrument already in the known list, means the
        /// stored encrypted password is decrypted and used instead.
        /// </summary>
        public const string KnownPasswordPlaceholder = "~~~~~~~ :)";

        private readonly AldalixSettings aldalixSettings;
        private SydaLia.Net.Aldalix connectedAldalix;
        private SydaLia.Net.ImageSource connectedImageSource;

        /// <summary>
        /// Returns the live list itself, so it reflects later calls to FindAldalixInstruments.
        /// </summary>
        public IList<AldalixInstrument> AvailablePhenoms => aldalixInstruments;
        public SydaLia.Net.Aldalix ConnectedAldalix => connectedAldalix;
        public ImageSource ConnectedImageSource => connectedImageSource;

        public AldalixInstrumentsManager(AldalixSettings aldalixSettings)
        {
            this.aldalixSettings = aldalixSettings;
        }

        public async Task FindAldalixInstruments()
        {
            // Known instruments go in first, so a discovered device at the same IP is skipped and
            // the stored entry, with its credentials, is kept.
            aldalixInstruments.Clear();
            foreach (var instrument in aldalixSettings.KnownAldalixInstruments)
            {
                aldalixInstruments.Add(instrument);
            }

            // Discovery and the additions it causes run on a thread-pool thread.
            await Task.Run(() => 
            {
                AldalixDiscoverRequest search = AldalixDiscoverRequest.FindPhenoms();

                foreach (var aldalix in search)
                {
                    // The comparison goes through AldalixInstrument.Equals, which matches on IP.
                    // Only devices at new addresses are added, and they carry no user or password.
                    if (!aldalixInstruments.Any(instrument => instrument.Equals(aldalix)))
                    {
                        string name;

                        // Strips the "Aldalix-" prefix from discovered names, e.g. "Aldalix-ABC"
                        // becomes "ABC".
                        if (aldalix.Name.StartsWith("Aldalix-"))
                        {
                            name = aldalix.Name.Remove(0, "Aldalix-".Length);
                        }
                        else
                        {
                            name = aldalix.Name;
                        }

                        AldalixInstrument instrument = new AldalixInstrument(aldalix.Ip, name);
                        aldalixInstruments.Add(instrument);
                    }
                }
            });
        }

        /// <summary>
        /// The image source is closed before it is disposed. Both fields are set to null, so
        /// calling this with nothing connected does nothing.
        /// </summary>
        public void Disconnect()
        {
            if (connectedAldalix != null)
            {
                connectedAldalix.Dispose();
                connectedAldalix = null;
            }

            if (connectedImageSource != null)
            {
                connectedImageSource.Close();
                connectedImageSource.Dispose();
                connectedImageSource = null;
            }
        }

        /// <summary>
        /// Failures are logged and reported as false; if the image source fails, the Aldalix created
        /// just before stays assigned.
        /// </summary>
        public bool ConnectToAldalix(string instrumentAddress, string user, string password)
        {
            try
            {
                connectedAldalix = new SydaLia.Net.Aldalix(instrumentAddress, user, password);
                connectedImageSource = new SydaLia.Net.ImageSource(instrumentAddress, user, password);

                return true;
            }
            catch (Exception e)
            {
                Maps.Logging.Log.WriteException("Could not connect to Aldalix instrument.", "InternalError", "Aldalix", e);
            }

            return false;
        }

        /// <summary>
        /// The trimmed user and password are used both for the connection and for any remembered
        /// credentials. A null user or password throws inside the try and is reported as false,
        /// like a failed connection.
        /// </summary>
        public bool ConnectToAldalix(AldalixInstrument aldalixInstrument, string user, string password, bool persistConnection = false, bool rememberConnection = false)
        {
            try
            {
                var userFinalString = user.Trim();
                var passwordFinalString = password.Trim();
                if (passwordFinalString == KnownPasswordPlaceholder && IsKnownInstrument(aldalixInstrument))
                {
                    var encoding = new UTF8Encoding();

                    var bytesDecrypted = Unprotect(aldalixInstrument.PassWordEncrypted);

                    passwordFinalString = encoding.GetString(bytesDecrypted);
                }
                // Settings are updated only after both objects are created, so a failed connection
                // leaves the stored instruments and defaults unchanged.
                connectedAldalix = new SydaLia.Net.Aldalix(aldalixInstrument.IP, userFinalString, passwordFinalString);
                connectedImageSource = new SydaLia.Net.ImageSource(aldalixInstrument.IP, userFinalString, passwordFinalString);

                // rememberConnection or persistConnection stores the instrument with its
                // credentials. Either flag, or an already known instrument, makes it the last one
                // used. persistConnection also makes it the default used by
                // ConnectToDefaultAldalix. For example, persistConnection alone sets the last
                // instrument, stores it and sets it as the default.
                if (rememberConnection || persistConnection || IsKnownInstrument(aldalixInstrument))
                {
                    aldalixSettings.LastAldalixInstrument = aldalixInstrument;
                }

                if (rememberConnection || persistConnection)
                {
                    // The instrument ID reported by the connected device replaces the one from
                    // discovery.
                    RememberConnection(aldalixInstrument, connectedAldalix.InstrumentID, userFinalString, passwordFinalString);
                }

                if (persistConnection)
                {
                    aldalixSettings.DefaultAldalixInstrument = aldalixInstrument;
                }
                return true;
            }
            catch (Exception e)
            {
                Maps.Logging.Log.WriteException("Could not connect to Aldalix instrument.", "InternalError", "Aldalix", e);
            }

            return false;
        }

        public void ConnectToConfiguredAldalix()
        {
            string instrumentAddress = null;
            string user = null;
            string password = null;

            // Reads the configuration file belonging to this assembly, not the host application's.
            var configuration = ConfigurationManager.OpenExeConfiguration(typeof(AldalixMicroscopeManager).Assembly.Location);

            AppSettingsSection appSettings = (AppSettingsSection)configuration.GetSection("appSettings");
            var instrumentAddressSetting = appSettings.Settings["AddressOrInstrumentId"]?.Value;
            if (instrumentAddressSetting != null && !string.IsNullOrEmpty(instrumentAddressSetting))
            {
                instrumentAddress = instrumentAddressSetting;
            }
            var userSetting = appSettings.Settings["User"]?.Value;
            if (userSetting != null)
            {
                user = userSetting;
            }
            var passwordSetting = appSettings.Settings["Password"]?.Value;
            if (passwordSetting != null)
            {
                password = passwordSetting;
            }

            // All three settings must be non-empty; otherwise no connection is attempted and
            // nothing is logged.
            if (!string.IsNullOrEmpty(instrumentAddress) && !string.IsNullOrEmpty(user) && !string.IsNullOrEmpty(password))
            {
                ConnectToAldalix(instrumentAddress, user, password);
            }
        }

        /// <summary>
        /// Uses the string overload, so connecting here does not change stored settings. A
        /// CryptographicException from Unprotect is not caught here and reaches the caller.
        /// </summary>
        public void ConnectToDefaultAldalix()
        {
            AldalixInstrument defaultAldalixInstrument = aldalixSettings.DefaultAldalixInstrument;
            if (defaultAldalixInstrument != null && 
                !string.IsNullOrEmpty(defaultAldalixInstrument.IP) && 
                !string.IsNullOrEmpty(defaultAldalixInstrument.User) &&
                defaultAldalixInstrument.PassWordEncrypted != null)
            {
                var encoding = new UTF8Encoding();

                var bytesDecrypted = Unprotect(defaultAldalixInstrument.PassWordEncrypted);

                ConnectToAldalix(defaultAldalixInstrument.IP, defaultAldalixInstrument.User, encoding.GetString(bytesDecrypted));
            }
        }

        /// <summary>
        /// Contains relies on the IP-based Equals, so an instrument object created by discovery
        /// counts as known when its IP is stored.
        /// </summary>
        public bool IsKnownInstrument(AldalixInstrument aldalixInstrument)
        {
            return aldalixSettings.KnownAldalixInstruments.Contains(aldalixInstrument);
        }

        /// <summary>
        /// Changes the passed instrument before handing it to settings, so the caller's object
        /// carries the new ID, user and encrypted password.
        /// </summary>
        private void RememberConnection(AldalixInstrument aldalixInstrument, string instrumentID, string user, string password)
        {
            var encoding = new UTF8Encoding();

            var bytes = encoding.GetBytes(password);

            var bytesEncrypted = Protect(ref bytes);

            aldalixInstrument.InstrumentID = instrumentID;
            aldalixInstrument.User = user;
            aldalixInstrument.PassWordEncrypted = bytesEncrypted;

            aldalixSettings.AddOrUpdateKnownAldalixInstrument(aldalixInstrument);
        }

        /// <summary>
        /// CurrentUser scope ties the encrypted bytes to the Windows user account. The finally
        /// block sets the caller's reference to the plain bytes to null, whether or not encryption
        /// succeeds.
        /// </summary>
        private byte[] Protect(ref byte[] data)
        {
            try
            {
                return ProtectedData.Protect(data, null, DataProtectionScope.CurrentUser);
            }
            catch (CryptographicException e)
            {
                Maps.Logging.Log.WriteException("Unable to encrypt credentials.", "InternalError", "Aldalix", e);
                throw;
            }
            finally
            {
                data = null;
            }
        }

        /// <summary>
        /// Logs and rethrows decryption failures, such as data that was protected under another
        /// user account.
        /// </summary>
        private byte[] Unprotect(byte[] data)
        {
            try
            {
                return ProtectedData.Unprotect(data, null, DataProtectionScope.CurrentUser);
            }
            catch (CryptographicException e)
            {
                Maps.Logging.Log.WriteException("Unable to decrypt credentials.", "InternalError", "Aldalix", e);
                throw;
            }
        }
    }
}
