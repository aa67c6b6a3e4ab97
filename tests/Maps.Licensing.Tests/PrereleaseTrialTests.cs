/*
 * Fakes a prerelease build by writing a minimal executable header beside the licensing assembly,
 * then checks that its link time plus 60 days has passed.
 */
using System;
using System.IO;
using Xunit;

namespace Maps.Licensing.Tests
{
    public class PrereleaseTrialTests
    {
        [Fact]
        public void APrereleaseBuiltLongAgoIsExpired()
        {
            // A Maps.exe beside Maps.Licensing.dll whose PE header says it was linked on 1 March 2020.
            var buildDate = new DateTime(2020, 3, 1, 12, 0, 0, DateTimeKind.Utc);
            string exe = Path.Combine(Path.GetDirectoryName(typeof(PrereleaseTrial).Assembly.Location), "Maps.exe");
            var header = new byte[256];
            // Offset 60 holds the position of the PE header, here 128.
            BitConverter.GetBytes(128).CopyTo(header, 60);
            // The link time, in seconds since the Unix epoch, sits 8 bytes into the PE header,
            // after the 4-byte signature, the machine field and the section count.
            BitConverter.GetBytes((int)(buildDate - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds).CopyTo(header, 128 + 8);
            File.WriteAllBytes(exe, header);
            try
            {
                Assert.True(PrereleaseTrial.IsPrereleaseVersion);
                // Expiry is the link time, in local time, plus 60 days.
                Assert.Equal(buildDate.ToLocalTime().AddDays(60), PrereleaseTrial.GetExpirationDate());
                Assert.True(PrereleaseTrial.AreWeAnExpiredPrereleaseVersion());
            }
            finally
            {
                // Removed so the fake executable cannot affect other tests.
                File.Delete(exe);
            }
        }
    }
}
