/*
 * Tests Image memory layout and serialization, and the TIFF written for an acquired image. The
 * first test shows that rows are padded in memory but packed when serialized. The second writes
 * known bytes row by row, saves them with their acquisition state, and reads back the tags, the
 * description and one scanline with LibTiff.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using BitMiracle.LibTiff.Classic;
using SydaLia.Types;
using Xunit;

namespace SydaLia.Net.Tests
{
    public class ImageTests
    {
        [Fact]
        public unsafe void An_image_owns_pixel_memory_of_its_size_encoding_and_row_stride()
        {
            using (var image = new Image(5, 3, PixelType.UInt16, Image.NoFill))
            {
                Assert.False(image.IsEmpty);
                Assert.Equal(5, image.Width);
                Assert.Equal(3, image.Height);
                Assert.Equal(15, image.PixelCount);
                Assert.Equal(PixelType.UInt16, image.Encoding);
                Assert.Equal(2, image.StrideX);
                // A 12-byte row holds 6 UInt16 values, one more than the width of 5, so each row
                // ends with one padding pixel.
                Assert.Equal(12, image.StrideY);

                ushort* pixels = (ushort*)image.Ptr;
                // Writes 18 values (3 rows of 6), including the padding, so that the serialized
                // copy shows which ones are dropped.
                for (int i = 0; i < 18; i++)
                {
                    pixels[i] = (ushort)(1000 + i);
                }
                var info = new SerializationInfo(typeof(Image), new FormatterConverter());
                image.GetObjectData(info, new StreamingContext());
                var copied = (byte[])info.GetValue("Pixels", typeof(byte[]));
                // 30 bytes is 15 pixels of 2 bytes: the padding is left out.
                Assert.Equal(30, copied.Length);
                // Byte 10 is packed pixel 5, which is row 1, column 0. In memory that pixel is at
                // index 6, because each row is 6 values long, so it holds 1000 + 6.
                Assert.Equal(1006, BitConverter.ToUInt16(copied, 10));
            }
        }

        [Fact]
        public unsafe void An_acquired_image_is_saved_as_a_TIFF_with_its_state_and_pixel_size()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".tif");
            using (var image = new Image(4, 2, PixelType.UInt8, Image.NoFill))
            {
                for (int row = 0; row < 2; row++)
                {
                    for (int column = 0; column < 4; column++)
                    {
                        ((byte*)image.Ptr)[row * image.StrideY + column] = (byte)(10 * row + column);
                    }
                }
                var state = new AcquisitionState { InstrumentID = "SIM1", PixelSize = new SizeD(1e-6, 1e-6), Position = new PointD(0.001, 0.002), HighVoltage = 10000 };

                AldalixImageIO.SaveAsTiff(new AldalixImage(image, image, state), file);
            }

            using (Tiff tiff = Tiff.Open(file, "r"))
            {
                Assert.Equal(4, tiff.GetField(TiffTag.IMAGEWIDTH)[0].ToInt());
                // 10000 is 1 / 1e-6 m counted per centimetre.
                Assert.Equal(10000.0, tiff.GetField(TiffTag.XRESOLUTION)[0].ToDouble(), 3);
                Assert.Contains("InstrumentID=SIM1; ", tiff.GetField(TiffTag.IMAGEDESCRIPTION)[0].ToString());
                // FieldWidth 4E-06 is the width of 4 pixels times the 1e-6 pixel size.
                Assert.Contains("PositionX=0.001; PositionY=0.002; FieldWidth=4E-06; HighVoltage=10000", tiff.GetField(TiffTag.IMAGEDESCRIPTION)[0].ToString());
                var row = new byte[4];
                // Scanline 1 is the second row, which holds 10 + column.
                tiff.ReadScanline(row, 1);
                Assert.Equal(new byte[] { 10, 11, 12, 13 }, row);
            }
            File.Delete(file);
            // The .png path is refused with NotSupportedException even when no image is given.
            Assert.Throws<NotSupportedException>(() => ImageIO.Save(null, "image.png"));
        }
    }
}
