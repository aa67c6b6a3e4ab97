/*
 * Reads one appSettings value and converts it to T. It returns the supplied default when the key
 * is absent, its value is empty, or conversion fails in a way the catch blocks absorb.
 */
using System;
using System.Configuration;
using System.Globalization;
using Maps.LoggingService;

namespace Maps.Analytics.Velox.Model.Configuration
{
    public static class AppSettingsHelper
    {
        public static T GetFromAppSettingsWithFallback<T>(AppSettingsSection appSettings, string keyName, T defaultValue) where T : IConvertible
        {
            if (appSettings.Settings[keyName] == null)
            {
                return defaultValue;
            }

            if (String.IsNullOrEmpty(appSettings.Settings[keyName].Value))
            {
                return defaultValue;
            }

            string value = appSettings.Settings[keyName].Value;
            T retVal = defaultValue;
            try
            {
                // Enum names are parsed case-sensitively; an unknown name throws
                // ArgumentException, which the general catch logs, leaving the default.
                if (typeof(T).IsEnum)
                {
                    retVal = (T)Enum.Parse(typeof(T), value);
                }
                else
                {
                    retVal = (T)Convert.ChangeType(value, typeof(T));
                }
            }
            catch (FormatException)
            {
                // Retries with en-US formatting; an exception from this retry is not caught here
                // and reaches the caller.
                retVal = (T)Convert.ChangeType(value, typeof(T), CultureInfo.CreateSpecificCulture("en-US"));
            }
            catch (Exception e)
            {
                Log.Warning(typeof(AppSettingsHelper), "Could not parse value " + value + " for key " + keyName, e,
                    nameof(GetFromAppSettingsWithFallback));
            }

            return retVal;
        }
    }
}
