/*
 * Checks the CADRG frame geometry in Utilities against itself and against values worked out by
 * hand, then the colour reduction done by OctreeQuantizer and CADRGConverter. The frame tests use
 * the NSEWPixelConstant table and 1536-pixel frames. A point's frame row, column and pixel offsets
 * must rebuild the point, zones and extensions follow latitude, and frame numbers encode row and
 * column in base 34. The quantizer tests check pixel format, palette size and exact colour
 * keeping; the converter test reaches its private QuantizeImage through reflection.
 */
namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.CADRGConverter;
    using ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.ImageManipulation;
    using ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF;
    using Xunit;

    /// <summary>
    /// The frame-scale rules the converters cut frames and name files by, and the colour quantizer
    /// that brings each frame down to the CADRG palette.
    /// </summary>
    public class FrameScaleAndQuantizerTests
    {
        [Fact]
        public void FrameGrid_ACornerRebuiltFromRowColumnAndPixelOffsets_IsThePointItCameFrom()
        {
            MapScale scale = Utilities.ScaleFromString("250K");
            double lat = 35.6339, lon = -117.0883;
            int zone = Utilities.GetScaleZone(scale, lat, lat);
            double[,] pc = CADRGComponents.NSEWPixelConstant;

            int row = Utilities.GetZoneScaleFrameRow(scale, zone, lat, pc, 1536);
            int column = Utilities.GetZoneScaleFrameColumn(scale, zone, lon, pc, 1536);
            double pixelRow = Utilities.GetPixelRowFromFrameOrigin(scale, zone, lat, pc, 1536);
            double pixelColumn = Utilities.GetPixelColumnFromFrameOrigin(scale, zone, lon, pc, 1536);

            double north = Utilities.GetLatitudeOfNWCornerOfFrame(scale, zone, row, pc, 1536);
            double west = Utilities.GetLongitudeOfNWCornerOfFrame(scale, zone, column, pc, 1536);
            // One pixel spans 90 / pc[scale, 0] degrees of latitude in every zone and 360 /
            // pc[scale, zone] degrees of longitude. The corner minus or plus the offset times that
            // span must give the point back to nine decimals.
            Assert.Equal(lat, north - pixelRow * 90.0 / pc[(int)scale, 0], 9);
            Assert.Equal(lon, west + pixelColumn * 360.0 / pc[(int)scale, zone], 9);
            Assert.InRange(pixelRow, 0, 1536);
            Assert.InRange(pixelColumn, 0, 1536);
            // a frame's south edge is one frame below its north edge
            Assert.Equal(Utilities.GetLatitudeOfNWCornerOfFrame(scale, zone, row - 1, pc, 1536),
                         Utilities.GetLatitudeOfPixel(scale, north, pc, 1536), 9);
            // Rows count northward and columns eastward: the corner of row - 1 is this frame's
            // south edge, and the corner of column + 1 is its east edge, each 1536 pixels away.
            Assert.Equal(Utilities.GetLongitudeOfNWCornerOfFrame(scale, zone, column + 1, pc, 1536),
                         Utilities.GetLongitudeOfPixel(scale, zone, west, pc, 1536), 9);
        }

        [Fact]
        public void Scales_ParseTheToolsChoices_AndRefuseOthers()
        {
            Assert.Equal(MapScale.Scale50K, Utilities.ScaleFromString("50K"));
            // Parsing ignores case, as "1m" shows; a scale outside the tool's choices, such as
            // "75K", throws ArgumentException.
            Assert.Equal(MapScale.Scale1M, Utilities.ScaleFromString("1m"));
            Assert.Equal(5000000, Utilities.GetScaleValue(Utilities.ScaleFromString("5M")));
            Assert.Throws<ArgumentException>(() => Utilities.ScaleFromString("75K"));
        }

        [Fact]
        public void Zones_FollowLatitudeInBothHemispheres_AndNameTheExtension()
        {
            Assert.Equal(1, Utilities.GetScaleZone(MapScale.Scale1M, 10, 20));
            Assert.Equal(2, Utilities.GetScaleZone(MapScale.Scale1M, 35, 45));
            // Southern latitudes share the northern zones: -45..-35 is zone 2, just like 35..45.
            Assert.Equal(2, Utilities.GetScaleZone(MapScale.Scale1M, -45, -35));
            Assert.Equal(9, Utilities.GetScaleZone(MapScale.Scale1M, 82, 88));
            // The last character carries zone and hemisphere: zone 2 gives '2' in the north and
            // 'B' in the south, and zone 9 gives '9' and 'J'.
            Assert.Equal(".ON2", Utilities.GetFileExtension(MapScale.Scale1M, 40));
            Assert.Equal(".ONB", Utilities.GetFileExtension(MapScale.Scale1M, -40));
            Assert.Equal(".TL9", Utilities.GetFileExtension(MapScale.Scale50K, 85));
            Assert.Equal(".GNJ", Utilities.GetFileExtension(MapScale.Scale5M, -85));
        }

        [Fact]
        public void FrameNumbers_CountRowsTimesZoneColumnsInBase34WithoutIOrO()
        {
            MapScale scale = MapScale.Scale5M;
            double[,] pc = CADRGComponents.NSEWPixelConstant;
            int[,] columns = CADRGComponents.ScaleZoneColumns;
            // 5M zone 1: one frame is 1536 * 90 / 13312 degrees tall; row 1, column 18 (just east of 0)
            double lat = 1536 * 90.0 / 13312 * 1.5;
            // Worked case: one 5M frame is 1536 * 90 / 13312 ≈ 10.38 degrees tall, so 1.5 frames ≈
            // 15.58 degrees falls in row 1. The number expected is 1 times the zone's column count
            // plus the column.
            double lon = 0.1;
            int column = Utilities.GetZoneScaleFrameColumn(scale, 1, lon, pc, 1536);
            long number = 1L * columns[(int)scale, 0] + column;

            string name = Utilities.GetRPFFilenamePartOne(scale, 1, lat, lon, pc, 1536, columns, 5);

            Assert.Equal(5, name.Length);
            Assert.Equal(number, FromBase34(name));
            Assert.DoesNotContain('I', name);
            Assert.DoesNotContain('O', name);
            // the ECRG converter asks for ten digits
            Assert.Equal(10, Utilities.GetRPFFilenamePartOne(scale, 1, lat, lon, pc, 1536, columns, 10).Length);
        }

        private static long FromBase34(string s)
        {
            const string digits = "0123456789ABCDEFGHJKLMNPQRSTUVWXYZ";
            long value = 0;
            foreach (char c in s)
                value = value * 34 + digits.IndexOf(c);
            return value;
        }

        [Fact]
        public void Georef_LettersSkipIAndO_AndMinutesGoByTens()
        {
            Assert.Equal("EJCF53", Utilities.GetGEOREFFromDD(-117.0883, 35.6339));
            Assert.Equal("AAAA00", Utilities.GetGEOREFFromDD(-180, -90));
            // Just inside the east and north limits each field is at its last value: Z, M, Q and 5
            // tens of minutes.
            Assert.Equal("ZMQQ55", Utilities.GetGEOREFFromDD(179.99, 89.99));
        }

        [Fact]
        public void OctreeQuantizer_BringsAFrameDownToThePaletteSize()
        {
            using (Bitmap source = new Bitmap(64, 64, PixelFormat.Format24bppRgb))
            {
                for (int y = 0; y < 64; y++)
                    for (int x = 0; x < 64; x++)
                        source.SetPixel(x, y, Color.FromArgb(x * 4, y * 4, (x + y) * 2));

                using (Bitmap result = new OctreeQuantizer(216, 8).Quantize(source))
                {
                    Assert.Equal(PixelFormat.Format8bppIndexed, result.PixelFormat);
                    Assert.Equal(64, result.Width);
                    HashSet<int> used = new HashSet<int>();
                    for (int y = 0; y < 64; y++)
                        for (int x = 0; x < 64; x++)
                            used.Add(result.GetPixel(x, y).ToArgb());
                    // At least two colours must survive, and no more than the 216 the quantizer
                    // was built for.
                    Assert.InRange(used.Count, 2, 216);
                }
            }
        }

        /// <summary>
        /// A frame quantized the way ProcessFrames does it: the 32 and 16 colour images hold no more
        /// colours than their palettes, whose entries GenerateLUT copies into the colormap.
        /// </summary>
        [Fact]
        public void CadrgFrame_ThirtyTwoAndSixteenColourImagesAreReducedToTheirSizes()
        {
            CADRGConverter converter = new CADRGConverter();
            System.Reflection.BindingFlags hidden = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            Bitmap source = new Bitmap(64, 64, PixelFormat.Format24bppRgb);
            for (int y = 0; y < 64; y++)
                for (int x = 0; x < 64; x++)
                    source.SetPixel(x, y, Color.FromArgb(x * 4, y * 4, (x + y) * 2));
            // The private sourceImage field is set and the private QuantizeImage is run by
            // reflection, so renaming either breaks this test.
            typeof(CADRGConverter).GetField("sourceImage", hidden).SetValue(converter, source);
            typeof(CADRGConverter).GetMethod("QuantizeImage", hidden).Invoke(converter, null);

            foreach (int size in new[] { 32, 16 })
            {
                // The 32- and 16-colour results are read back from the private resultImage32 and
                // resultImage16 fields that QuantizeImage fills.
                Bitmap result = (Bitmap)typeof(CADRGConverter).GetField("resultImage" + size, hidden).GetValue(converter);
                HashSet<int> used = new HashSet<int>();
                for (int y = 0; y < 64; y++)
                    for (int x = 0; x < 64; x++)
                        used.Add(result.GetPixel(x, y).ToArgb());
                Assert.InRange(used.Count, 2, size);
            }
        }

        [Fact]
        public void OctreeQuantizer_KeepsAFewColoursExactly_AndRefusesBadSettings()
        {
            using (Bitmap source = new Bitmap(4, 2, PixelFormat.Format24bppRgb))
            {
                Color[] colours = { Color.FromArgb(255, 0, 0), Color.FromArgb(0, 128, 0), Color.FromArgb(0, 0, 255), Color.FromArgb(250, 250, 250) };
                for (int x = 0; x < 4; x++)
                {
                    source.SetPixel(x, 0, colours[x]);
                    source.SetPixel(x, 1, colours[x]);
                }
                // Four colours fit a 16-colour palette, so each one comes back exactly, on both
                // rows.
                using (Bitmap result = new OctreeQuantizer(16, 8).Quantize(source))
                {
                    for (int x = 0; x < 4; x++)
                    {
                        Assert.Equal(colours[x].ToArgb(), result.GetPixel(x, 0).ToArgb());
                        Assert.Equal(colours[x].ToArgb(), result.GetPixel(x, 1).ToArgb());
                    }
                }
            }
            // A palette size of 256 and a second argument of 0 are both refused when the quantizer
            // is built.
            Assert.Throws<ArgumentOutOfRangeException>(() => new OctreeQuantizer(256, 8));
            Assert.Throws<ArgumentOutOfRangeException>(() => new OctreeQuantizer(216, 0));
        }
    }
}
