/*
 * Serializes RPF table-of-contents sections, NITF file, image and band headers, and ECRG tag
 * extensions into memory, then checks the bytes at fixed offsets. WriteAll runs a writer callback
 * against a MemoryStream and returns what it wrote. U16, U32 and F64 decode big-endian fields, and
 * Text reads fixed-width ASCII. Two tests reach private converter members by reflection. The ECRG
 * frame test writes through a temporary folder that it deletes afterwards.
 */
namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Text;
    using ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.ECRGConverter;
    using ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF;
    using Xunit;

    /// <summary>
    /// Writes the RPF/NITF records the way the converters do, into memory, and reads the bytes back.
    /// </summary>
    public class RpfRecordWriterTests
    {
        /// <summary>
        /// Flushes before ToArray so nothing is left in the BinaryWriter, and takes the array while
        /// both streams are still open, before the using blocks dispose them.
        /// </summary>
        private static byte[] WriteAll(Action<BinaryWriter> write)
        {
            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter bw = new BinaryWriter(ms))
            {
                write(bw);
                bw.Flush();
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Big-endian: the most significant byte comes first, so bytes 0x01 0x2C read as 300.
        /// </summary>
        private static ushort U16(byte[] b, int at) { return (ushort)((b[at] << 8) | b[at + 1]); }
        private static uint U32(byte[] b, int at) { return ((uint)b[at] << 24) | ((uint)b[at + 1] << 16) | ((uint)b[at + 2] << 8) | b[at + 3]; }
        /// <summary>
        /// Copies the eight bytes and reverses them into the order BitConverter expects on a
        /// little-endian machine, so a big-endian double reads back as written.
        /// </summary>
        private static double F64(byte[] b, int at)
        {
            byte[] d = new byte[8];
            Array.Copy(b, at, d, 0, 8);
            Array.Reverse(d);
            return BitConverter.ToDouble(d, 0);
        }
        private static string Text(byte[] b, int at, int length) { return Encoding.ASCII.GetString(b, at, length); }

        [Fact]
        public void TableOfContents_EachComponentLandsWhereItsLocationRecordSays()
        {
            // Sets a few coverage values and one frame index record with its pathname, so each
            // component has recognizable content at a known offset.
            TableOfContents toc = new TableOfContents();
            toc.BoundaryRectangleTable.CoverageSection.UpperLeftLat = 35.25;
            toc.BoundaryRectangleTable.CoverageSection.LowerRightLon = -116.5;
            toc.BoundaryRectangleTable.NumFramesNS = 2;
            toc.BoundaryRectangleTable.NumFramesEW = 3;
            toc.FrameFileIndexSectionSubheader.NumIndexRecords = 1;
            toc.FrameFileIndexSectionSubheader.NumPathnameRecords = 1;
            FrameFileIndexRecord record = new FrameFileIndexRecord();
            record.FrameLocationRowNumber = 1;
            record.FrameLocationColumnNumber = 2;
            // Checked later: the pathname record starts 33 bytes after the index record, which is
            // also how many bytes the index record takes.
            record.PathnameRecordOffset = 33;
            record.FrameFilename = Encoding.ASCII.GetBytes("00A1B01Z.TL2");
            // The GEOREF text for this point is expected as the six bytes at 255 + 22.
            record.GeographicLocation = Encoding.ASCII.GetBytes(Utilities.GetGEOREFFromDD(-117.0883, 35.6339));
            toc.FrameFileIndexSubsection.FrameIndexRecordList.Add(record);
            ((PathnameRecord)toc.FrameFileIndexSubsection.PathnameRecordList[0]).Pathname = Encoding.ASCII.GetBytes("./RPF/");

            byte[] b = WriteAll(toc.Write);

            // header section: big-endian indicator, its own length, the file name
            Assert.Equal(0, b[0]);
            // 48 is the header length and also where the location section begins.
            Assert.Equal(48, U16(b, 1));
            Assert.Equal("       A.TOC", Text(b, 3, 12));
            // location section at 48: four component records of (id, length, location)
            Assert.Equal(54, U16(b, 48));
            // The value 54 at offset 48 points to 102 (48 + 54), where the first listed component
            // begins. The record count of 4 sits at 54, and the 10-byte records start at 62.
            Assert.Equal(4, U16(b, 54));
            // Each triple is id, length and location. Each location is the previous one plus its
            // length (102 + 8 = 110, 110 + 132 = 242, 242 + 13 = 255), so the components sit back
            // to back.
            int[][] expected = { new[] { 148, 8, 102 }, new[] { 149, 132, 110 }, new[] { 150, 13, 242 }, new[] { 151, 664, 255 } };
            for (int i = 0; i < 4; i++)
            {
                int at = 62 + i * 10;
                Assert.Equal(expected[i][0], U16(b, at));
                Assert.Equal((uint)expected[i][1], U32(b, at + 2));
                Assert.Equal((uint)expected[i][2], U32(b, at + 6));
            }
            // boundary rectangle table at 110: coverage after type, ratio, scale, zone, producer
            Assert.Equal(35.25, F64(b, 110 + 28));
            // LowerRightLon is the eighth double of the coverage block, 7 * 8 bytes after
            // UpperLeftLat.
            Assert.Equal(-116.5, F64(b, 110 + 28 + 7 * 8));
            // The two frame counts end at 110 + 128 + 4 = 242, which matches the 132-byte length
            // listed for this component.
            Assert.Equal(2u, U32(b, 110 + 124));
            Assert.Equal(3u, U32(b, 110 + 128));
            // frame file index subheader at 242, the index record at 255, the pathname after it
            Assert.Equal(0x55, b[242]);
            // The 13-byte subheader spans 242 to 254, and 247 holds the index record count set
            // above.
            Assert.Equal(1u, U32(b, 247));
            Assert.Equal(33, U16(b, 253));
            // Inside the index record, the row is at +2, the column at +4, the filename at +10 for
            // 12 bytes, and the GEOREF at +22 for 6 bytes.
            Assert.Equal(1, U16(b, 255 + 2));
            Assert.Equal(2, U16(b, 255 + 4));
            Assert.Equal("00A1B01Z.TL2", Text(b, 255 + 10, 12));
            Assert.Equal("EJCF53", Text(b, 255 + 22, 6));
            Assert.Equal(6, U16(b, 255 + 33));
            Assert.Equal("./RPF/", Text(b, 255 + 35, 6));
            // Nothing follows the two-byte length and six characters of the pathname, so the
            // output is 296 bytes.
            Assert.Equal(255 + 33 + 2 + 6, b.Length);
        }

        [Fact]
        public void NitfHeader_PatchesHeaderLengthAndSegmentSizes_AndWritesGeopsOnlyWhenXhdlIsSet()
        {
            // An XHDL of 457 is what makes the header write GEOPS; the plain header below leaves
            // it unset and gets none.
            NITFHeader withExtension = new NITFHeader();
            withExtension.XHDL = 457;
            long subheaderAt = 0;
            // UpdateImageSubheaderSize and UpdateImageSegmentDataSize patch the fields at
            // LISH_Position and LI_Position. They therefore run after both header parts and the
            // 100-byte subheader placeholder are written.
            byte[] b = WriteAll(bw =>
            {
                withExtension.WritePartOne(bw);
                withExtension.WritePartTwo(bw);
                // The image subheader starts here, so this offset is also the full NITF header
                // length that hlPosition must hold.
                subheaderAt = bw.BaseStream.Position;
                bw.Write(new byte[100]);
                withExtension.UpdateImageSubheaderSize(bw, 100);
                withExtension.UpdateImageSegmentDataSize(bw, 286801);
            });

            Assert.Equal("NITF02.10", Text(b, 0, 9));
            Assert.Equal(subheaderAt.ToString().PadLeft(6, '0'), Text(b, (int)withExtension.hlPosition, 6));
            Assert.Equal("000100", Text(b, (int)withExtension.LISH_Position, 6));
            Assert.Equal("0000286801", Text(b, (int)withExtension.LI_Position, 10));
            // GEOPS has an 11-byte tag-and-length prefix and a 443-byte body, and it must end
            // exactly where the image subheader begins.
            int geops = Encoding.ASCII.GetString(b).IndexOf("GEOPSB00443GEODEG", StringComparison.Ordinal);
            Assert.True(geops > 0);
            Assert.Equal(subheaderAt, geops + 11 + 443);

            NITFHeader plain = new NITFHeader();
            // NUMI of 000 declares no images, which leaves out the LISH and LI fields.
            plain.m_NUMI = new byte[] { 0x30, 0x30, 0x30 };
            byte[] p = WriteAll(bw => { plain.WritePartOne(bw); plain.WritePartTwo(bw); });
            Assert.DoesNotContain("GEOPSB", Encoding.ASCII.GetString(p));
            // no image: no LISH/LI pair, so the header is 16 bytes shorter
            Assert.Equal(b.Length - 100 - 3 - 443 - 11 - 16, p.Length);
            Assert.Equal(p.Length.ToString().PadLeft(6, '0'), Text(p, (int)plain.hlPosition, 6));
        }

        [Fact]
        public void EcrgExtensions_LengthsFollowTheirPoints()
        {
            // Three points of 30 characters each, plus a four-digit count, give BNDPL its 94-byte
            // body.
            BNDPL bndpl = new BNDPL();
            bndpl.PointList.Add(new PolygonPoint(-117.5, 35.75));
            bndpl.PointList.Add(new PolygonPoint(-117.25, 35.75));
            bndpl.PointList.Add(new PolygonPoint(-117.5, 35.75));
            GEOLO geolo = new GEOLO();
            geolo.LSO = -117.5;
            geolo.PSO = 35.75;
            ACCPO accpo = new ACCPO();
            // ACCPO's 67 bytes are a two-digit region count, four 8-character fields, a
            // three-digit point count and one 30-character point.
            RegionInfo region = new RegionInfo();
            region.AAH = 140;
            region.AAV = 25;
            region.PointList.Add(new PolygonPoint(1, 2));
            accpo.RegionList.Add(region);

            string s = Encoding.ASCII.GetString(WriteAll(bw => { bndpl.Write(bw); geolo.Write(bw); accpo.Write(bw); }));

            // Longitudes print with three integer digits and latitudes with two; each fills 15
            // characters including its sign.
            Assert.StartsWith("BNDPLB000940003-117.5000000000+35.75000000000", s);
            // GEOLO begins right after BNDPL's 11-byte prefix and 94-byte body.
            int g = 11 + 94;
            // GEOLO's 48-byte body is 18 zeros followed by the longitude and latitude, 15
            // characters each.
            Assert.Equal("GEOLOB00048000000000000000000-117.5000000000+35.75000000000", s.Substring(g, 59));
            Assert.Equal("ACCPOB0006701M  00140M  00025M  00000M  00000001+001.0000000000+02.00000000000", s.Substring(g + 59));
        }

        /// <summary>
        /// Writes one ECRG frame the way ProcessFrames hands it on (the frame's quad corners set,
        /// then WriteECRGFile with the JPEG 2000 file and the frame's extent), and walks the image
        /// subheader's extensions by their tags and lengths.
        /// </summary>
        [Fact]
        public void EcrgFrame_ExtensionsParseBackUnderRegisteredTagsAndFillTheDeclaredLength()
        {
            // The folder name is unique, and the finally block removes it along with everything
            // the converter wrote into it.
            string folder = Path.Combine(Path.GetTempPath(), "ecrg" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                // These bytes open with the JPEG 2000 SOC and SIZ markers and close with EOC. The
                // test only checks that they follow the extensions unchanged.
                byte[] codestream = { 0xFF, 0x4F, 0xFF, 0x51, 1, 2, 3, 4, 0xFF, 0xD9 };
                string jp2 = Path.Combine(folder, "frame.jp2");
                File.WriteAllBytes(jp2, codestream);
                // ComObject.Create builds IPoint and IEnvelope objects from the property values in
                // each dictionary, giving the frame's four corners.
                Func<double, double, object> point = (x, y) => ComObject.Create<ESRI.ArcGIS.Geometry.IPoint>(
                    new System.Collections.Generic.Dictionary<string, object> { { "X", x }, { "Y", y } });
                ESRI.ArcGIS.Geometry.IEnvelope env = ComObject.Create<ESRI.ArcGIS.Geometry.IEnvelope>(new System.Collections.Generic.Dictionary<string, object> {
                    { "UpperLeft", point(-117.5, 35.75) }, { "UpperRight", point(-117.25, 35.75) },
                    { "LowerRight", point(-117.25, 35.5) }, { "LowerLeft", point(-117.5, 35.5) } });
                ECRGConverter converter = new ECRGConverter();
                System.Reflection.BindingFlags hidden = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                // The corner string is 60 characters: four corners, each a 7-character latitude
                // and an 8-character longitude.
                typeof(ECRGConverter).GetField("m_cord", hidden).SetValue(converter, "+35.750-117.500+35.750-117.250+35.500-117.250+35.500-117.500");
                // WriteECRGFile is private, so it is invoked by reflection, and the file is read
                // back from the mm250 subfolder.
                typeof(ECRGConverter).GetMethod("WriteECRGFile", hidden).Invoke(converter, new object[] { jp2, "0000000A001Z.MM", folder, env, null });

                byte[] b = File.ReadAllBytes(folder + "/mm250/0000000A001Z.MM");
                // The eight bytes before the first extension are a five-digit declared length and
                // a three-digit field that must read 000.
                int at = Encoding.ASCII.GetString(b).IndexOf("J2KLRA", StringComparison.Ordinal);
                int declared = int.Parse(Text(b, at - 8, 5));
                Assert.Equal("000", Text(b, at - 3, 3));
                var records = new System.Collections.Generic.List<string>();
                // The declared length counts from that three-digit field, so the extensions must
                // end at at - 3 + declared.
                int end = at - 3 + declared;
                while (at < end)
                {
                    // Each extension is a 6-character tag, a 5-digit length, and that many bytes
                    // of content.
                    int length = int.Parse(Text(b, at + 6, 5));
                    records.Add(Text(b, at, 6) + length);
                    at += 11 + length;
                }
                // BNDPL's 154 is a four-digit count plus five 30-character points.
                Assert.Equal(new[] { "J2KLRA71", "GEOLOB48", "BNDPLB154", "ACCPOB37" }, records);
                // the extensions end where the declared length says: the codestream follows directly
                Assert.Equal(end, at);
                Assert.Equal(codestream, b.Skip(end).Take(codestream.Length).ToArray());
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// The corner strings both converters build the 60-character IGEOLO field from: each value
        /// in fixed decimal degrees, three decimals, whatever its digits.
        /// </summary>
        [Fact]
        public void FrameCorners_AreFixedWidthDecimalDegreesInBothConverters()
        {
            System.Reflection.BindingFlags hidden = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // Both converters carry the same private helpers, so one set of expectations runs
            // against each.
            foreach (object converter in new object[] { new ECRGConverter(), new CADRGConverter.CADRGConverter() })
            {
                Func<string, double, object> call = (name, d) => converter.GetType().GetMethod(name, hidden).Invoke(converter, new object[] { d });
                // Latitudes take 7 characters (sign, two integer digits, three decimals) and
                // longitudes 8, so four corners fill 4 * 15 = 60.
                Assert.Equal("+05.500", call("GetLatString", 5.5));
                Assert.Equal("-35.750", call("GetLatString", -35.75));
                Assert.Equal("-077.500", call("GetLonString", -77.5));
                Assert.Equal("+117.250", call("GetLonString", 117.25));
            }
        }

        [Fact]
        public void Geops_RejectsCodesOutsideItsLists()
        {
            GEOPS geops = new GEOPS();
            // Both setters reject codes outside their lists. The checks after them show the
            // defaults GEO and DEG survive the rejected assignments.
            Assert.Throws<ArgumentOutOfRangeException>(() => geops.TYP = "UTM");
            Assert.Throws<ArgumentOutOfRangeException>(() => geops.UNI = "FT");
            Assert.Equal("GEO", geops.TYP);
            Assert.Equal("DEG", geops.UNI);
        }

        [Fact]
        public void Geops_InMetres_FillsItsDeclaredLength()
        {
            GEOPS geops = new GEOPS();
            // In metres the body is still 443 bytes, with the unit space-padded to three
            // characters.
            geops.UNI = "M";
            byte[] b = WriteAll(geops.Write);
            Assert.Equal(11 + 443, b.Length);
            Assert.Equal("GEOPSB00443GEOM  World Geodetic System 1984", Text(b, 0, 43));
        }

        [Fact]
        public void FileAndImageDates_CarryTheFourDigitYear()
        {
            string year = DateTime.UtcNow.Year.ToString();
            byte[] file = WriteAll(new NITFHeader().WritePartOne);
            byte[] image = WriteAll(new NITFImageHeader().WritePartOne);
            // FDT follows FHDR, FVER, CLEVEL, STYPE and OSTAID; IDATIM follows IM and IID1.
            Assert.Equal(year, Text(file, 25, 4));
            Assert.Equal(year, Text(image, 12, 4));
        }

        [Fact]
        public void ColormapAndCompressionSubsections_TablesLandAtTheirOffsets()
        {
            // The offsets are read back from the subsection's own offset table after writing,
            // measured from the subsection's first byte.
            ColormapSubsection colormap = new ColormapSubsection();
            colormap.LUT32[0] = 0xAB;
            colormap.LUT16[0] = 0xCD;
            colormap.Histogram32[0] = 7;
            byte[] b = WriteAll(colormap.Write);

            // Entry 1 of the offset table locates LUT32 and Histogram32, and entry 2 locates
            // LUT16.
            Assert.Equal(0xAB, b[(int)colormap.ColormapOffsetTable[1].ColorGrayscaleTableOffset]);
            Assert.Equal(0xCD, b[(int)colormap.ColormapOffsetTable[2].ColorGrayscaleTableOffset]);
            Assert.Equal(7u, U32(b, (int)colormap.ColormapOffsetTable[1].HistogramTableOffset));

            CompressionLookupSubsection lookup = new CompressionLookupSubsection();
            // The single record follows the 6-byte subsection header. Its id, a 4-byte value, two
            // 2-byte values and the 4-byte table offset total 2 + 4 + 2 + 2 + 4 = 14.
            lookup.CompressionLookupOffsetTableOffset = 6;
            lookup.CompressionLookupTableOffsetRecordLength = 14;
            CompressionLookupTableOffsetRecord rec = new CompressionLookupTableOffsetRecord();
            rec.CompressionLookupTableID = 2;
            rec.CompressionLookupTableOffset = 16446;
            lookup.LUTOffsetRecordList.Add(rec);
            byte[] c = WriteAll(lookup.Write);

            Assert.Equal(6u, U32(c, 0));
            Assert.Equal(14, U16(c, 4));
            Assert.Equal(2, U16(c, 6));
            // 4096, 4 and 8 are values the record carries without being set in this test.
            Assert.Equal(4096u, U32(c, 8));
            Assert.Equal(4, U16(c, 12));
            Assert.Equal(8, U16(c, 14));
            Assert.Equal(16446u, U32(c, 16));
        }

        [Fact]
        public void BandWithLuts_WritesItsPlanesAfterTheEntryCount()
        {
            // Three LUT planes of 216 entries each; indexes 216 and 432 are the first entries of
            // the second and third planes.
            BandRepresentation band = new BandRepresentation("LU", 3);
            band.LUT[0] = 1;
            band.LUT[216] = 2;
            band.LUT[432] = 3;
            byte[] b = WriteAll(band.Write);
            // The 18-character band header ends with the LUT count 3 and the entry count 00216,
            // and the planes follow one after another.
            Assert.Equal("LU      N   300216", Text(b, 0, 18));
            Assert.Equal(18 + 3 * 216, b.Length);
            Assert.Equal(new byte[] { 1, 2, 3 }, new[] { b[18], b[18 + 216], b[18 + 432] });

            // With zero LUTs the header stops after the count digit, at 13 characters, with no
            // entry count or planes.
            Assert.Equal("R       N   0", Encoding.ASCII.GetString(WriteAll(new BandRepresentation("R", 0).Write)));
        }
    }
}
