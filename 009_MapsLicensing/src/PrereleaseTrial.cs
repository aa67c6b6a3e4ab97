using System;
using System.IO;
using System.Reflection;


namespace Maps.Licensing
{
    public static class PrereleaseTrial
    {
        static string processName = "Maps.exe";
        static TimeSpan MaxTrialLength = TimeSpan.FromDays(60); // Defines how long the trial period should be
        /// <summary>
        /// Prerelease means this assembly's Build number is zero; only Build is compared. Evaluated
        /// once when the type is first used.
        /// </summary>
        public static bool IsPrereleaseVersion = Assembly.GetAssembly(typeof(PrereleaseTrial)).GetName().Version.Build == 0; // Our convention is to specify that the last number in the Buld and Revision fields should be zero.
        public static bool NotifyUserOfExpiration = true; // Putting this here makes it easier to turn off for release package builds.

        /// <summary>
        /// Non-prerelease builds never expire. Prerelease builds expire once local time passes
        /// GetExpirationDate.
        /// </summary>
        public static bool AreWeAnExpiredPrereleaseVersion()
        {
            if (!IsPrereleaseVersion)
            {
                return false;
            }

            if (GetRemainingTime().TotalDays < 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Puts the expiry 10 days before the build date, so every later check reports expired, and
        /// suppresses the user notification.
        /// </summary>
        public static void ForceExpiration()
        {
            MaxTrialLength = TimeSpan.FromDays(-10);
            NotifyUserOfExpiration = false;
        }

        public static TimeSpan GetRemainingTime()
        {
            return GetExpirationDate() - DateTime.Now;
        }

        /// <summary>
        /// Build timestamp plus MaxTrialLength. Example: with 60 days, a build from day 0 has
        /// negative remaining time from day 60 on.
        /// </summary>
        public static DateTime GetExpirationDate()
        {
            var startDate = GetBuildDate_FileHeader();

            return startDate + MaxTrialLength;
        }

        // This method is deisgned to get the build time of the Maps.exe file from the header of the main .exe, instead of the target DLL,
        // since the Maps.exe is what gets built at the end of the process.
        private static DateTime GetBuildDate_FileHeader()
        {
            // Maps.exe must sit beside this assembly; otherwise FileStream throws to every caller.
            string filePath = Assembly.GetAssembly(typeof(PrereleaseTrial)).Location;
            string pathToMapsExe = Path.Combine(Path.GetDirectoryName(filePath), processName);


            TimeZoneInfo target = null; // Set this to null to make it use local time zone.
            // Only the first 2048 bytes are read, so the PE header must start within them.
            var buffer = new byte[2048];

            using (var stream = new FileStream(pathToMapsExe, FileMode.Open, FileAccess.Read))
                stream.Read(buffer, 0, 2048);

            // Offset 60 of a PE file holds the PE header position. The linker timestamp, in
            // seconds since 1970 UTC, sits 8 bytes after that position.
            const int c_PeHeaderOffset = 60;
            const int c_LinkerTimestampOffset = 8;
            var i = BitConverter.ToInt32(buffer, c_PeHeaderOffset);
            var secondsSince1970 = BitConverter.ToInt32(buffer, i + c_LinkerTimestampOffset);
            var dt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            dt = dt.AddSeconds(secondsSince1970);
            dt = TimeZoneInfo.ConvertTimeFromUtc(dt, target ?? TimeZoneInfo.Local);
            return dt;
        }
    }
}
