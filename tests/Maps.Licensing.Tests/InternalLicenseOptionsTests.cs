/*
 * Checks the internal option provider, which keeps license options as lines of a text file in the
 * folder it is given, and the command-line switch that names an option bundle. Each test uses a
 * new temp folder and deletes it afterwards, so no file from another run is read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Maps.Licensing.Interfaces;
using Maps.Licensing.Providers;
using Xunit;

namespace Maps.Licensing.Tests
{
    public class InternalLicenseOptionsTests
    {
        [Fact]
        public void OptionsWrittenToTheFileAreReadBack()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            try
            {
                var provider = new InternalLicenseOptionProvider(folder);
                // Written in a non-alphabetical order to show that Read keeps the file's order.
                provider.Write(new[] { LicenseOptionName.Stitching, LicenseOptionName.Editing, LicenseOptionName.ScreenShot });

                var options = provider.Read().ToList();
                Assert.Equal(new List<LicenseOptionName> { LicenseOptionName.Stitching, LicenseOptionName.Editing, LicenseOptionName.ScreenShot }, options.Select(o => o.LicenseName).ToList());
                // Options from the file are plain activated licenses: not trial, with no end date.
                Assert.All(options, o => Assert.True(o.IsActivated && !o.IsTrial && o.ExpirationDate == null));

                // Blank and unknown lines are skipped.
                File.WriteAllText(Path.Combine(folder, "internalOptionsFlags.txt"), "Annotations\n\nNoSuchOption\nMineralogy\n");
                // The file Write created is overwritten by hand here, so Read must pick up outside
                // edits and not a cached list.
                Assert.Equal(new List<LicenseOptionName> { LicenseOptionName.Annotations, LicenseOptionName.Mineralogy }, provider.Read().Select(o => o.LicenseName).ToList());
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void WithoutAFileEveryOptionIsReadAndWithoutAFolderNothingIsWritten()
        {
            var all = Enum.GetValues(typeof(LicenseOptionName)).Cast<LicenseOptionName>().ToList();
            // A folder that was never created gives every option, in the order Enum.GetValues
            // returns them.
            Assert.Equal(all, new InternalLicenseOptionProvider(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).Read().Select(o => o.LicenseName).ToList());

            // Without a folder, Read still grants every option, but Write has no place to go and
            // throws.
            var withoutFolder = new InternalLicenseOptionProvider();
            Assert.Equal(all, withoutFolder.Read().Select(o => o.LicenseName).ToList());
            Assert.Throws<InvalidOperationException>(() => withoutFolder.Write(new[] { LicenseOptionName.Stitching }));
        }

        [Fact]
        public void ACommandLineLicenceNamesACommercialBundle()
        {
            // The "-license:" prefix followed by a known bundle name is accepted.
            Assert.True(CommandLineInternalLicenseOptionProvider.CheckAndVerifyCommandLineArg("-license:MapsTemEds"));
            // An argument without the prefix is simply not a license switch.
            Assert.False(CommandLineInternalLicenseOptionProvider.CheckAndVerifyCommandLineArg("license"));
            // A prefixed but unknown bundle throws instead of returning false.
            Assert.Throws<ArgumentException>(() => CommandLineInternalLicenseOptionProvider.CheckAndVerifyCommandLineArg("-license:NoSuchBundle"));
        }
    }
}
