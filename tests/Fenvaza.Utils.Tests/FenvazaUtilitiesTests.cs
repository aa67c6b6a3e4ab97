/*
 * Checks that FenvazaUtilities finds and copies three custom TIFF tags, using small files written
 * and read here with LibTiff.Net. WriteTiff makes a temporary image with or without the tags, each
 * test runs the utilities on such files, and ReadTags reads the copied values back as one string
 * to compare. Each helper registers the tag definitions only while its own file is open, then puts
 * back the extender it found.
 */
using System.IO;
using BitMiracle.LibTiff.Classic;
using Fenvaza.Utils;
using Xunit;

namespace Fenvaza.Utils.Tests
{
    public class FenvazaUtilitiesTests
    {
        /// <summary>
        /// Definitions merged into each Tiff opened while the extender is set; without them
        /// LibTiff.Net would not know the types under which to store or read these tag numbers.
        /// </summary>
        private static readonly TiffFieldInfo[] InstrumentTags =
        {
            new TiffFieldInfo((TiffTag)65450, 1, 1, TiffType.RATIONAL, FieldBit.Custom, false, false, "XPixelsPerUnit"),
            new TiffFieldInfo((TiffTag)65451, 1, 1, TiffType.RATIONAL, FieldBit.Custom, false, false, "YPixelsPerUnit"),
            new TiffFieldInfo((TiffTag)65452, 1, 1, TiffType.SHORT, FieldBit.Custom, false, false, "ResolutionUnit"),
        };

        private static string WriteTiff(bool withTags)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".tif");
            Tiff.TiffExtendProc previous = null;
            // SetTagExtender returns the extender it replaces, and the lambda reads previous only
            // when a file is opened, after the assignment, so an earlier extender still runs after
            // these definitions are merged.
            previous = Tiff.SetTagExtender(t => { t.MergeFieldInfo(InstrumentTags, InstrumentTags.Length); previous?.Invoke(t); });
            try
            {
                using (Tiff tiff = Tiff.Open(path, "w"))
                {
                    tiff.SetField(TiffTag.IMAGEWIDTH, 4);
                    tiff.SetField(TiffTag.IMAGELENGTH, 2);
                    tiff.SetField(TiffTag.BITSPERSAMPLE, 8);
                    tiff.SetField(TiffTag.SAMPLESPERPIXEL, 1);
                    tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISBLACK);
                    // With two rows per strip the whole 4 by 2 image is one strip, filled by the
                    // two scanlines below.
                    tiff.SetField(TiffTag.ROWSPERSTRIP, 2);
                    if (withTags)
                    {
                        // These values come back from ReadTags as "2.5 4 3" after a copy, since
                        // the float 4.0 formats as 4.
                        tiff.SetField((TiffTag)65450, 2.5f);
                        tiff.SetField((TiffTag)65451, 4.0f);
                        tiff.SetField((TiffTag)65452, (short)3);
                    }
                    tiff.WriteScanline(new byte[] { 1, 2, 3, 4 }, 0);
                    tiff.WriteScanline(new byte[] { 5, 6, 7, 8 }, 1);
                }
            }
            finally
            {
                // Restored even when writing fails, so later opens in the process stop merging
                // these definitions.
                Tiff.SetTagExtender(previous);
            }
            return path;
        }

        /// <summary>The three instrument tags of a TIFF, as the test wrote them.</summary>
        private static string ReadTags(string path)
        {
            Tiff.TiffExtendProc previous = null;
            previous = Tiff.SetTagExtender(t => { t.MergeFieldInfo(InstrumentTags, InstrumentTags.Length); previous?.Invoke(t); });
            try
            {
                using (Tiff tiff = Tiff.Open(path, "r"))
                {
                    return $"{tiff.GetField((TiffTag)65450)[0].ToFloat()} {tiff.GetField((TiffTag)65451)[0].ToFloat()} {tiff.GetField((TiffTag)65452)[0].ToShort()}";
                }
            }
            finally
            {
                Tiff.SetTagExtender(previous);
            }
        }

        [Fact]
        public void CopyVeloxTiffTags_CopiesAllThreeTagsToTheTarget()
        {
            string source = WriteTiff(withTags: true);
            string target = WriteTiff(withTags: false);
            // The target starts without tags, so the true after the copy shows that the copy wrote
            // them.
            Assert.False(FenvazaUtilities.AreTiffTagsAvailable(target));

            Assert.True(FenvazaUtilities.CopyVeloxTiffTags(source, target));

            Assert.True(FenvazaUtilities.AreTiffTagsAvailable(target));
            Assert.Equal("2.5 4 3", ReadTags(target));
        }

        [Fact]
        public void CopyVeloxTiffTags_SourceWithoutTags_WritesNothing()
        {
            string source = WriteTiff(withTags: false);
            string target = WriteTiff(withTags: false);

            // False both as the result and as the target's state: a source with nothing to copy
            // leaves the target as it was.
            Assert.False(FenvazaUtilities.CopyVeloxTiffTags(source, target));
            Assert.False(FenvazaUtilities.AreTiffTagsAvailable(target));
        }

        [Fact]
        public void FileThatIsNoTiff_HasNoTags_AndTakesNone()
        {
            // A text file with a .tif name: both utilities answer false on it instead of throwing.
            string text = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".tif");
            File.WriteAllText(text, "not a TIFF");

            Assert.False(FenvazaUtilities.AreTiffTagsAvailable(text));
            Assert.False(FenvazaUtilities.CopyVeloxTiffTags(WriteTiff(withTags: true), text));
        }

        [Fact]
        public void MissingFile_IsRefused()
        {
            // Unlike a file that is no TIFF, a missing path makes the check throw.
            Assert.Throws<FileNotFoundException>(() => FenvazaUtilities.AreTiffTagsAvailable("/nonexistent.tif"));
        }
    }
}
