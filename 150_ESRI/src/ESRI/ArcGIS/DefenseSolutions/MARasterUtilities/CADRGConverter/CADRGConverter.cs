/*
 * Converts a georeferenced raster into CADRG frame files and writes an A.TOC table of contents
 * beside them. CreateTempFrames must run first. It projects the input extent to WGS 84, works out
 * which 1536×1536 frames the extent touches, and saves each one as a temporary bitmap. It also
 * fills the paired lists TempFrameList and TempFrameExtentList, the TOC boundary and index
 * records, the frame folder and the file extension. ProcessFrames then takes each bitmap through
 * quantization to 216, 32 and 16 colours, palette and converter tables, a codebook of at most 4096
 * distinct 4×4 kernels and 12-bit vector-quantized image data. PrepObjects then fills the section
 * objects, and the frame is written as plain RPF or inside NITF.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Globalization;

using ESRI.ArcGIS.DefenseSolutions.MARasterUtilities;
using ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.ImageManipulation;
using ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF;
using ESRI.ArcGIS.Geodatabase;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesRaster;
using System.Collections;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesFile;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.CADRGConverter
{
    /// <summary>
    /// Keeps every per-frame bitmap, kernel list and RPF section object in instance fields that are
    /// reused from frame to frame, so the calls on one instance must not overlap and must follow
    /// the order CreateTempFrames, then ProcessFrames.
    /// </summary>
    public class CADRGConverter : RPF.LittleBigEndianBase
    {
        /// <summary>
        /// Orders kernels by ascending Count, so GenerateCodebook can sort and then reverse the
        /// list to put the most frequent kernels first.
        /// </summary>
        public class KernelCountCompare : IComparer
        {
            public int Compare(object x, object y)
            {
                int xCount = ((Kernel)x).Count;
                int yCount = ((Kernel)y).Count;
                // The result is negative, zero or positive as x occurs less often than, as often
                // as, or more often than y.
                return xCount - yCount;
            }
        }

        #region "Member Variables"
        /// <summary>
        /// Edge length in pixels of every output frame: 1536 = 6 subframes × 256 pixels = 384
        /// kernels × 4 pixels.
        /// </summary>
        private const int CADRG_IMAGE_WIDTH_HEIGHT = 1536;
        /// <summary>
        /// Edge length of a subframe; GenerateCompressedImageData walks 6×6 subframes, each holding
        /// 64×64 kernels.
        /// </summary>
        private const int SUBFRAME_WIDTH_HEIGHT = 256;
        /// <summary>
        /// Weights for the fourth, gray byte of each palette entry in GenerateLUT; they sum to 1.0,
        /// so a gray colour keeps roughly its own level.
        /// </summary>
        private const double MONOCHROME_RED_FACTOR = 0.299;
        private const double MONOCHROME_GREEN_FACTOR = 0.587;
        private const double MONOCHROME_BLUE_FACTOR = 0.114;

        /// <summary>
        /// Position of the console spinner. It is static, so all instances share it, and
        /// GetNextChar advances it.
        /// </summary>
        private static int charCount;

        /// <summary>
        /// Contains each file to create RPF temporary frames segmented from a larger input.
        /// </summary>
        public ArrayList TempFrameList = new ArrayList();
        /// <summary>
        /// Envelope of each temporary frame, kept at the same index as its path in TempFrameList.
        /// PrepObjects and ProcessFrames find extents with TempFrameList.IndexOf, so the two lists
        /// must be filled and cleared together.
        /// </summary>
        public ArrayList TempFrameExtentList = new ArrayList();

        #region CADRG Objects
        /// <summary>
        /// Codebook tables written as component 132; GenerateRowCodeBooks fills the tables and
        /// PrepObjects sets their offset records.
        /// </summary>
        public RPF.CompressionLookupSubsection m_CompressionLookupSub = new RPF.CompressionLookupSubsection();
        /// <summary>
        /// Palettes and histograms for the 216, 32 and 16 colour images, filled by GenerateLUT and
        /// GetLUTIndex and written as component 135.
        /// </summary>
        public RPF.ColormapSubsection m_ColorSub = new RPF.ColormapSubsection();
        /// <summary>
        /// Maps each of the 216 palette indices to its nearest 32-colour index (record 0) and its
        /// nearest 16-colour index (record 1).
        /// </summary>
        public RPF.ColorConverterSubsection m_ColorConverterSub = new RPF.ColorConverterSubsection();
        /// <summary>
        /// When true, ProcessFrames uses WriteCADRGFileAsNITF instead of WriteCADRGFile.
        /// </summary>
        public bool IsFrameNITF = false;
        /// <summary>
        /// Passed to the table of contents preparation at the start of ProcessFrames.
        /// </summary>
        public bool IsATOCNITF = false;

        #region NITF only objects
        private ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF.CompressionSectionSubheader m_CompressionSectionSub = new ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF.CompressionSectionSubheader();
        private ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF.MaskSubsection m_MaskSubsection = new ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF.MaskSubsection();
        private ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF.HeaderSection m_HeaderSection = new ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF.HeaderSection();
        /// <summary>
        /// Frame file extension. CreateTempFrames replaces it, based on the scale and the input's
        /// lower-left latitude, and it is appended to every frame name.
        /// </summary>
        private string m_extension = ".MM";
        /// <summary>
        /// Output subfolder for frames; CreateTempFrames rebuilds it from ScaleString, so "500K"
        /// gives "/mm500/".
        /// </summary>
        private string CADRG_FRAME_FOLDER = "/mm250/";
        /// <summary>
        /// Scale text parsed by RPF.Utilities.ScaleFromString; CreateTempFrames also strips its
        /// trailing unit letter to name the frame folder.
        /// </summary>
        public string ScaleString = "500K";
        /// <summary>
        /// Table of contents filled by both CreateTempFrames and ProcessFrames and written to A.TOC
        /// at the end of ProcessFrames.
        /// </summary>
        private RPF.NITFTableOfContents m_toc = new RPF.NITFTableOfContents();
        /// <summary>
        /// Corner coordinate string of the current frame, built in ProcessFrames from four
        /// latitude/longitude pairs of 7 + 8 characters and copied into the NITF image header.
        /// </summary>
        private string m_cord = "";
        public RPF.SpatialDataSubsection m_sds = new RPF.SpatialDataSubsection();
        private RPF.LocationSection m_LocationSection = new RPF.LocationSection();
        private RPF.CoverageSection m_CoverageSection = new RPF.CoverageSection();
        private RPF.ColorGrayscaleSectionSubheader m_cgss = new RPF.ColorGrayscaleSectionSubheader();
        private RPF.ImageDescriptionSubheader m_ids = new RPF.ImageDescriptionSubheader();
        private RPF.ImageDisplayParametersSubheader m_idps = new RPF.ImageDisplayParametersSubheader();
        #endregion
        #region CADRG processing objects
        private ArrayList pixelList = new ArrayList();
        /// <summary>
        /// Every distinct 4×4 kernel found in the current frame, each with its occurrence count;
        /// trimmed to the 4096 most frequent.
        /// </summary>
        private ArrayList RawKernelList = new ArrayList();
        /// <summary>
        /// The final codebook. A kernel's position in this list is the 12-bit code written into the
        /// image data, so the order must stay the same between GenerateRowCodeBooks and
        /// GenerateCompressedImageData.
        /// </summary>
        private ArrayList FinalKernelList = new ArrayList();
        #endregion
        #region Processing Properties
        /// <summary>
        /// Per-frame images. ProcessFrames loads sourceImage from a temporary bitmap, QuantizeImage
        /// fills the three results, and all four are set to null once the frame is written.
        /// </summary>
        private Bitmap sourceImage = new Bitmap(CADRG_IMAGE_WIDTH_HEIGHT, CADRG_IMAGE_WIDTH_HEIGHT, PixelFormat.Format24bppRgb);
        private Bitmap resultImage216 = new Bitmap(CADRG_IMAGE_WIDTH_HEIGHT, CADRG_IMAGE_WIDTH_HEIGHT, PixelFormat.Format24bppRgb);
        private Bitmap resultImage32 = new Bitmap(CADRG_IMAGE_WIDTH_HEIGHT, CADRG_IMAGE_WIDTH_HEIGHT, PixelFormat.Format24bppRgb);
        private Bitmap resultImage16 = new Bitmap(CADRG_IMAGE_WIDTH_HEIGHT, CADRG_IMAGE_WIDTH_HEIGHT, PixelFormat.Format24bppRgb);

        /// <summary>
        /// Meters in one degree of latitude, used to convert frame sizes between meters and
        /// degrees.
        /// </summary>
        private double METERS_PER_DEGREE_LAT = 111195;
        /// <summary>
        /// Nine values selected in GetAValue by the 1-based zone, so zone 1 uses the first value.
        /// </summary>
        private double[] AValues = { 369664, 302592, 245760, 199168, 163328, 137216, 110080, 82432, 400384 };
        #endregion
        #endregion
        #endregion
        #region Writing
        /// <summary>
        /// Writes one frame as a NITF file. The order is: NITF file header, RPF header, image
        /// subheader with a palette lookup band, the RPF components in a fixed order, then the
        /// overflow and RPF extension segments. PrepObjects must already have run for this frame,
        /// and m_cord must hold its corners. An existing file of the same name is reported and then
        /// overwritten.
        /// </summary>
        public void WriteCADRGFileAsNITF(string filename, string outputfolder, RPF.NITFMetadata nitfmd)
        {
            // Missing metadata falls back to a default-constructed object.
            if (nitfmd == null) { nitfmd = new RPF.NITFMetadata(); }
            string folder = outputfolder + CADRG_FRAME_FOLDER;
            if (!Directory.Exists(folder)) { Directory.CreateDirectory(folder); }
            // A file already on disk here means an earlier frame produced the same RPF name; only
            // a warning is sent and the file is replaced below.
            if (File.Exists(folder + filename))
            {
                RPF.Events.SendMessage("***Warning*** Frame file already exists! Increase scale or use lower DPI for input.");
            }
            #region New Writing
            RPF.NITFHeader nitfHeader = new NITFHeader();
            RPF.NITFImageHeader nitfImage = new NITFImageHeader();

            // Each header field is a fixed-width byte array. Count-style fields are space-padded
            // on the left, text fields on the right, and exactly the field width is copied, so
            // longer values are cut.
            System.Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(nitfmd.NITFHeader.FileCopyNumber.PadLeft(5, ' ')), 0, nitfHeader.m_FSCOP, 0, 5);
            System.Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(nitfmd.NITFHeader.FileNumberofCopies.PadLeft(5, ' ')), 0, nitfHeader.m_FSCPYS, 0, 5);
            System.Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(nitfmd.NITFHeader.OriginationStationID.PadRight(10, ' ')), 0, nitfHeader.m_OSTAID, 0, 10);
            System.Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(nitfmd.NITFHeader.OriginatorsName.PadRight(24, ' ')), 0, nitfHeader.m_ONAME, 0, 24);
            System.Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(nitfmd.NITFHeader.OriginatorsPhoneNumber.PadRight(18, ' ')), 0, nitfHeader.m_OPHONE, 0, 18);

            // This field is a string, so it is padded and then cut to exactly 10 characters.
            nitfImage.m_IID1 = nitfmd.NITFImageSubheader.TargetIdentifier.PadRight(10, ' ').Substring(0, 10);
            System.Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(nitfmd.NITFImageSubheader.ImageIdentifier2.PadRight(80, ' ')), 0, nitfImage.m_IID2, 0, 80);
            System.Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(nitfmd.NITFImageSubheader.ImageSource.PadRight(42,' ')), 0, nitfImage.m_ISORCE, 0, 42);
            // An empty comment adds no comment entry.
            if (!string.IsNullOrEmpty(nitfmd.NITFImageSubheader.ImageComment))
            {
                nitfImage.ImageCommentList.Add(nitfmd.NITFImageSubheader.ImageComment);
            }

            // Copies exactly 12 bytes, so filename must be at least 12 ASCII characters;
            // ProcessFrames pads it to 12.
            System.Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(filename), 0, nitfHeader.m_FTITLE, 0, 12);

            nitfHeader.SecuritySection.LoadSecuritySegmentMetadata(nitfmd.FileSecuritySegment);
            nitfImage.SecuritySection.LoadSecuritySegmentMetadata(nitfmd.NITFImageSubheader.ImageSecuritySegment);
            // The length is 4 × (7 + 8) = 60 when all four corners were formatted. Any other
            // length logs an error and leaves IGEOLO as it was.
            if (m_cord.Length != 60)
            {
                System.Console.WriteLine("ERROR, Coordinate string not equal to 60!!!");
            }
            else
            {
                nitfImage.m_IGEOLO = m_cord;
            }
            RPF.BandRepresentation band = new BandRepresentation("LU",3);
            nitfImage.BandRepresentationList.Add(band);
            // Stores the palette in planar form: reds at 0–215, greens at 216–431, blues at
            // 432–647. They come from the interleaved four-byte LUT216 entries, and the gray byte
            // is skipped. For example, z = 1 copies LUT216[4], [5] and [6] to LUT[1], [217] and
            // [433].
            for (int z = 0; z < 216; z++)
            {
                band.LUT[z] = m_ColorSub.LUT216[(z * 4) + 0];
                band.LUT[z + 216] = m_ColorSub.LUT216[(z * 4) + 1];
                band.LUT[z + 432] = m_ColorSub.LUT216[(z * 4) + 2];
            }


            #endregion
            // FileMode.Create truncates any existing file of this name.
            BinaryWriter bw = new BinaryWriter(File.Open(folder + filename, FileMode.Create));
            #region New Writing
            

            //header up to filename and classification
            nitfHeader.WritePartOne(bw);
            //Component section
            Write(bw, "000");
            // The RPF header goes between the two parts of the NITF file header as a tagged
            // record: a "000" prefix, the RPFHDR tag, its length text, then the header body.
            Write(bw, "RPFHDR");
            Write(bw, "00048");
            // Only this writer sets the location field; WriteCADRGFile writes the header with
            // whatever value the section already holds.
            m_HeaderSection.LocationSectionLocation = 1644;
            m_HeaderSection.Write(bw);
            
            //write rest of headertop
            nitfHeader.WritePartTwo(bw);

            //image
            nitfImage.WritePartOne(bw);
            //Component section
            Write(bw, "000");
            // The image's RPF components follow part one of the image subheader, under the RPFIMG
            // tag and its length text.
            Write(bw, "RPFIMG");
            Write(bw, "04193");
            // Each UpdateComponentLocation call names the component ID written next at the
            // writer's position, so a component and the call before it must move together. The
            // NITF order differs from WriteCADRGFile: coverage and colour components come before
            // part two of the image subheader, and mask, display parameters, compression and
            // spatial data come after it.
            m_LocationSection.Write(bw);
            m_LocationSection.UpdateComponentLocation(bw, 130);
            m_CoverageSection.Write(bw);
            m_LocationSection.UpdateComponentLocation(bw, 134);
            m_cgss.Write(bw);
            m_LocationSection.UpdateComponentLocation(bw, 135);
            m_ColorSub.Write(bw);
            m_LocationSection.UpdateComponentLocation(bw, 139);
            m_ColorConverterSub.Write(bw);
            m_LocationSection.UpdateComponentLocation(bw, 136);
            m_ids.Write(bw);
            nitfImage.WritePartTwo(bw);
            // Four fixed bytes are written between the image subheader and the mask subsection.
            bw.Write(new byte[4] { 0x30, 0x30, 0x30, 0x30 });
            m_LocationSection.UpdateComponentLocation(bw, 138);
            m_MaskSubsection.Write(bw);
            m_LocationSection.UpdateComponentLocation(bw, 137);
            m_idps.Write(bw);
            m_LocationSection.UpdateComponentLocation(bw, 131);
            m_CompressionSectionSub.Write(bw);
            m_LocationSection.UpdateComponentLocation(bw, 132);
            m_CompressionLookupSub.Write(bw);
            m_LocationSection.UpdateComponentLocation(bw, 140);
            m_sds.Write(bw);

            //TREOverflow des
            TREOverflowDESStructure des = new TREOverflowDESStructure();
            // A default-constructed overflow segment, then the RPF data extension segment, close
            // the file after the image data.
            des.Write(bw);

            //Header Des

            RPFDES header = new RPFDES();
            // The corners go upper left, upper right, lower right, lower left, and slots 8–9
            // repeat the upper left to close the ring.
            header.LatLongs[0] = m_CoverageSection.UpperLeftLat;
            header.LatLongs[1] = m_CoverageSection.UpperLeftLon;
            header.LatLongs[2] = m_CoverageSection.UpperRightLat;
            header.LatLongs[3] = m_CoverageSection.UpperRightLon;
            header.LatLongs[4] = m_CoverageSection.LowerRightLat;
            header.LatLongs[5] = m_CoverageSection.LowerRightLon;
            header.LatLongs[6] = m_CoverageSection.LowerLeftLat;
            header.LatLongs[7] = m_CoverageSection.LowerLeftLon;
            header.LatLongs[8] = m_CoverageSection.UpperLeftLat;
            header.LatLongs[9] = m_CoverageSection.UpperLeftLon;
            header.Write(bw);
            
            bw.Flush();
#endregion


            // Closing the writer also closes the file stream it wraps.
            bw.Close();
            bw = null;
        }
        #endregion
        /// <summary>
        /// Fills the RPF section objects for one temporary frame before either writer runs: header
        /// identification and security, the ten-entry component location table, the frame's corner
        /// coverage and resolutions, and the compression lookup offsets. filename must be a path in
        /// TempFrameList, because its index selects the extent.
        /// </summary>
        public void PrepObjects(string filename, RPF.NITFMetadata nitfmd)
        {
            #region Headerer Section
            //Build Objects
            if (nitfmd == null) { nitfmd = new RPF.NITFMetadata(); }
           // GoverningSpecificationNumber receives exactly 11 bytes, the length of the literal.
           System.Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes("MIL-C-89038"), 0, m_HeaderSection.GoverningSpecificationNumber, 0, 11);
            // Local date at the time the frame is prepared, as eight digits: year, month, day.
            string today = System.DateTime.Now.ToString("yyyyMMdd");
            System.Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(today), 0, m_HeaderSection.GoverningSpecificationDate, 0, 8);
            // Only the first character of a supplied classification is kept; an empty value gets
            // the default byte.
            if (string.IsNullOrEmpty(nitfmd.RPFHeaderSection.SecurityClassification))
            {
                m_HeaderSection.SecurityClassification = (byte)0x55;
            }
            else
            {
                m_HeaderSection.SecurityClassification = (byte)nitfmd.RPFHeaderSection.SecurityClassification[0];
            }
            // Country and release codes copy exactly two bytes, so a longer supplied code is cut
            // to its first two characters.
            if (string.IsNullOrEmpty(nitfmd.RPFHeaderSection.SecurityCountryInternationalCode))
            {
                System.Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes("us"), 0, m_HeaderSection.SecurityCountryCode, 0, 2);               
            }
            else
            {
                System.Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(nitfmd.RPFHeaderSection.SecurityCountryInternationalCode), 0, this.m_HeaderSection.SecurityCountryCode, 0, 2);
            }
            if (string.IsNullOrEmpty(nitfmd.RPFHeaderSection.SecurityReleaseMarking))
            {
                System.Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes("uu"), 0, m_HeaderSection.SecurityReleaseMarking, 0, 2);                
            }
            else
            {
                System.Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(nitfmd.RPFHeaderSection.SecurityReleaseMarking), 0, m_HeaderSection.SecurityReleaseMarking, 0, 2);
            }
            #endregion
            #region Image Section
            #region Component Location
            // The location section declares ten records of 10 bytes each, so exactly ten items
            // must be added below.
            m_LocationSection.LocationSectionLength = 114;
            m_LocationSection.ComponentLocationTableOffset = 14;
            m_LocationSection.NumberOfComponentLocationRecords = 10;
            m_LocationSection.ComponentLocationRecordLength = 10;
            // Cleared because the section object is reused for every frame; without this, the
            // table would grow by ten items per frame.
            m_LocationSection.ComponentLocationTableList.Clear();

            ComponentLocationTableItem i = new ComponentLocationTableItem();
            i.ComponentID = 130;
            i.ComponentLength = 96;
            m_LocationSection.ComponentLocationTableList.Add(i);

            i = new ComponentLocationTableItem();
            i.ComponentID = 131;
            i.ComponentLength = 6;
            m_LocationSection.ComponentLocationTableList.Add(i);

            i = new ComponentLocationTableItem();
            i.ComponentID = 132;
            // Four codebook tables of 16384 bytes each (4096 kernels × 4 bytes), plus 62 bytes
            // before the first table, which matches the first offset set below: 62 + 4 × 16384 =
            // 65598.
            i.ComponentLength = 65598;
            m_LocationSection.ComponentLocationTableList.Add(i);

            i = new ComponentLocationTableItem();
            i.ComponentID = 134;
            i.ComponentLength = 14;
            m_LocationSection.ComponentLocationTableList.Add(i);

            i = new ComponentLocationTableItem();
            i.ComponentID = 135;
            i.ComponentLength = 2169;
            m_LocationSection.ComponentLocationTableList.Add(i);

            i = new ComponentLocationTableItem();
            i.ComponentID = 138;
            i.ComponentLength = 151;
            m_LocationSection.ComponentLocationTableList.Add(i);

            i = new ComponentLocationTableItem();
            i.ComponentID = 139;
            i.ComponentLength = 1772;
            m_LocationSection.ComponentLocationTableList.Add(i);

            i = new ComponentLocationTableItem();
            i.ComponentID = 136;
            i.ComponentLength = 28;
            m_LocationSection.ComponentLocationTableList.Add(i);

            i = new ComponentLocationTableItem();
            i.ComponentID = 137;
            i.ComponentLength = 9;
            m_LocationSection.ComponentLocationTableList.Add(i);

           i = new ComponentLocationTableItem();
            i.ComponentID = 140;
            // Compressed image size: 36 subframes × 64 kernel rows × 32 kernel pairs × 3 bytes =
            // 221184, the byte count GenerateCompressedImageData writes.
            i.ComponentLength = 221184;
            m_LocationSection.ComponentLocationTableList.Add(i);
            //OMITTED VEC section
            uint totallength = 0;

            // The aggregate length is the sum of the ten lengths: 96 + 6 + 65598 + 14 + 2169 + 151
            // + 1772 + 28 + 9 + 221184 = 291027.
            foreach (ComponentLocationTableItem loc in m_LocationSection.ComponentLocationTableList)
            {
                totallength += loc.ComponentLength;
            }
            m_LocationSection.ComponentAggregateLength = totallength;
           


            #endregion
            #region Extents/Coverage section
            // Looks up the extent by position: TempFrameExtentList[i] belongs to TempFrameList[i].
            int index = TempFrameList.IndexOf(filename);
            IEnvelope env = TempFrameExtentList[index] as IEnvelope;
            // Without an envelope, the coverage corners keep the values from the previous frame.
            if (env != null)
            {
                m_CoverageSection.UpperLeftLat = env.UpperLeft.Y;
                m_CoverageSection.UpperLeftLon = env.UpperLeft.X;
                m_CoverageSection.UpperRightLat = env.UpperRight.Y;
                m_CoverageSection.UpperRightLon = env.UpperRight.X;
                m_CoverageSection.LowerLeftLat = env.LowerLeft.Y;
                m_CoverageSection.LowerLeftLon = env.LowerLeft.X;
                m_CoverageSection.LowerRightLat = env.LowerRight.Y;
                m_CoverageSection.LowerRightLon = env.LowerRight.X;
            }
            // The zone comes from the frame's latitude span. Horizontal pixel size depends on the
            // zone, while vertical size always uses column 0 of NSEWPixelSize.
            RPF.MapScale eScale = RPF.Utilities.ScaleFromString(ScaleString);
            int e = (int)eScale;
            int zone = 0;
            if (env != null)
            {
                zone = RPF.Utilities.GetScaleZone(eScale, env.YMin, env.YMax);
            }

            m_CoverageSection.HorizontalResolution = (uint)CADRGComponents.NSEWPixelSize[e, zone];
            m_CoverageSection.VerticalResolution = (uint)CADRGComponents.NSEWPixelSize[e, 0];
            // Both intervals take the integer scale from GetScaleValue; the arithmetic is traced
            // at GetVerticalInterval and GetHorizontalInterval.
            m_CoverageSection.HorizontalInterval = GetHorizontalInterval(RPF.Utilities.GetScaleValue(eScale), zone);
            m_CoverageSection.VerticalInterval = GetVerticalInterval(RPF.Utilities.GetScaleValue(eScale), zone);
            #endregion
            #region Compression Section
            // Four lookup offset records and no parameter records. The offsets step by 16384 bytes
            // (62, 16446, 32830, 49214), one for each of the four codebook tables.
            m_CompressionSectionSub.CompressionAlgorithmID = 0x01;
            m_CompressionSectionSub.NumberOfCompressionLookupOffsetRecords = 4;
            m_CompressionSectionSub.NumberOfCompressionParameterOffsetRecords = 0;

            m_CompressionLookupSub.CompressionLookupOffsetTableOffset = 6;
            m_CompressionLookupSub.CompressionLookupTableOffsetRecordLength = 14;

            // Cleared for the same reuse reason as the location table, so each frame writes
            // exactly four records.
            m_CompressionLookupSub.LUTOffsetRecordList.Clear();
            RPF.CompressionLookupTableOffsetRecord rec = new RPF.CompressionLookupTableOffsetRecord();
            rec.CompressionLookupTableID = 1;
            rec.CompressionLookupTableOffset = 62;
            m_CompressionLookupSub.LUTOffsetRecordList.Add(rec);
            rec = new RPF.CompressionLookupTableOffsetRecord();
            rec.CompressionLookupTableID = 2;
            rec.CompressionLookupTableOffset = 16446;
            m_CompressionLookupSub.LUTOffsetRecordList.Add(rec);
            rec = new RPF.CompressionLookupTableOffsetRecord();
            rec.CompressionLookupTableID = 3;
            rec.CompressionLookupTableOffset = 32830;
            m_CompressionLookupSub.LUTOffsetRecordList.Add(rec);
            rec = new RPF.CompressionLookupTableOffsetRecord();
            rec.CompressionLookupTableID = 4;
            rec.CompressionLookupTableOffset = 49214;
            m_CompressionLookupSub.LUTOffsetRecordList.Add(rec);

            
            #endregion
            #endregion

        }
        #region Calculation algorithms
        /// <summary>
        /// Frame height in degrees: 1536 pixels × the scale's north-south pixel size in meters,
        /// divided by meters per degree of latitude.
        /// </summary>
        private double GetDegreesLatPerFrame(RPF.MapScale eScale, double lat)
        {
            double NSResolution = CADRGComponents.NSEWPixelSize[(int)eScale, 0];
            double NSTotalMeters = ((double)CADRG_IMAGE_WIDTH_HEIGHT) * NSResolution;
            return NSTotalMeters / METERS_PER_DEGREE_LAT;
        }
        /// <summary>
        /// Frame width in degrees for the zone that holds lat: 1536 × the zone's east-west pixel
        /// size, divided by METERS_PER_DEGREE_LAT × Math.Cos(lat).
        /// </summary>
        private double GetDegreesLonPerFrame(RPF.MapScale eScale, double lat)
        {
            double EWResolution = CADRGComponents.NSEWPixelSize[(int)eScale, RPF.Utilities.GetScaleZone(eScale, lat, lat)];
            double EWTotalMeters = ((double)CADRG_IMAGE_WIDTH_HEIGHT) * EWResolution;
            return EWTotalMeters / (METERS_PER_DEGREE_LAT * Math.Cos(lat));
        }
        /// <summary>
        ///  Returns pixels required for NS Resolution
        /// </summary>
        /// <param name="NSTotalDegrees"></param>
        /// <returns></returns>
        private double GetCalculatedNSPixelSize(double NSTotalDegrees)
        {
            // Inverse of GetDegreesLatPerFrame: the meters covered by the span, divided over 1536
            // pixels.
            double NSTotalMeters = NSTotalDegrees * METERS_PER_DEGREE_LAT;
            return NSTotalMeters / (double)CADRG_IMAGE_WIDTH_HEIGHT;
        }
        /// <summary>
        /// East-west version of the same calculation: degrees are scaled by METERS_PER_DEGREE_LAT ×
        /// Math.Cos(lat) before dividing over 1536 pixels.
        /// </summary>
        private double GetCalculatedEWPixelSize(double EWTotalDegrees, double lat)
        {
            double EWTotalMeters = EWTotalDegrees * (METERS_PER_DEGREE_LAT * Math.Cos(lat));
            return EWTotalMeters / (double)CADRG_IMAGE_WIDTH_HEIGHT;
        }
        /// <summary>
        /// Divides B by 4 and by 1.5, rounds to a multiple of 256, and divides 90 by the result.
        /// For scale 500000: B = 800768, 800768 / 4 / 1.5 = 133461.33, which is 521.33 multiples of
        /// 256 and rounds to 521, giving 90 / 133376 ≈ 0.00067479.
        /// </summary>
        public double GetVerticalInterval(int scale, int zone)
        {
            double value = GetBValue(scale) / 4 / 1.5;
            return 90.0 / ((Math.Round(value / 256)) * 256);
        }
        /// <summary>
        /// Uses the zone's A value with the same rounding to a multiple of 256. For scale 500000 in
        /// zone 1: A = 739328, / 1.5 = 492885.33, 1925.33 rounds to 1925, and 360 / (1925 × 256 =
        /// 492800) ≈ 0.00073052. Math.Round sends an exact half to the even neighbour.
        /// </summary>
        public double GetHorizontalInterval(int scale, int zone)
        {
            double value = GetAValue(scale, zone) / 1.5;
            return 360.0 / ((Math.Round(value / 256)) * 256);
        }
        /// <summary>
        /// Multiplies the zone's base value by 1,000,000 / scale and rounds up to a multiple of
        /// 512. zone is 1-based, so zones 1–9 read AValues[0]–[8]. For scale 500000 and zone 1:
        /// 369664 × 2 = 739328, already 1444 × 512, so that value is returned.
        /// </summary>
        private double GetAValue(int scale, int zone)
        {
            double value = AValues[zone - 1];
            double m = 1000000.0 / scale;
            value = (m * value) / 512;
            return Math.Ceiling(value) * 512;
        }
        /// <summary>
        /// Same scaling and rounding as GetAValue, applied to 400384. Scale 500000 gives ceil(1564)
        /// × 512 = 800768; scale 250000 gives 1601536 / 512 = 3128 exactly, so 1601536.
        /// </summary>
        private double GetBValue(int scale)
        {
            double m = 1000000.0 / scale;
            double value = (m * 400384) / 512;
            return Math.Ceiling(value) * 512;
        }
        #endregion

        #region CADRG Raster Writing Methods


        #region CADRG processing Methods
        /// <summary>
        /// Writes one frame as a plain RPF file: the header, the location section, then components
        /// 130, 131, 132, 134, 135, 139, 138, 136, 137 and 140 in that order, each preceded by
        /// UpdateComponentLocation with its ID. PrepObjects must have run for this frame.
        /// </summary>
        public void WriteCADRGFile(string filename, string outputfolder)
        {
            string folder = outputfolder + CADRG_FRAME_FOLDER;
            if (!Directory.Exists(folder)) { Directory.CreateDirectory(folder); }
            // A name already on disk is only reported; FileMode.Create below replaces the file.
            if (File.Exists(folder + filename))
            {
                RPF.Events.SendMessage("***Warning*** Frame file already exists! Increase scale or use lower DPI for input.");
            }
            BinaryWriter bw = new BinaryWriter(File.Open(folder + filename, FileMode.Create));

            m_HeaderSection.Write(bw);
            m_LocationSection.Write(bw);
           
            m_LocationSection.UpdateComponentLocation(bw, 130);
            m_CoverageSection.Write(bw);

            m_LocationSection.UpdateComponentLocation(bw, 131);
            m_CompressionSectionSub.Write(bw);

            m_LocationSection.UpdateComponentLocation(bw, 132);
            m_CompressionLookupSub.Write(bw);

            m_LocationSection.UpdateComponentLocation(bw, 134);
            m_cgss.Write(bw);

            m_LocationSection.UpdateComponentLocation(bw, 135);
            m_ColorSub.Write(bw);

            m_LocationSection.UpdateComponentLocation(bw, 139);
            m_ColorConverterSub.Write(bw);

            m_LocationSection.UpdateComponentLocation(bw, 138);
            
            m_MaskSubsection.Write(bw);

            m_LocationSection.UpdateComponentLocation(bw, 136);
            m_ids.Write(bw);

            m_LocationSection.UpdateComponentLocation(bw, 137);
            m_idps.Write(bw);
            m_LocationSection.UpdateComponentLocation(bw, 140);
            m_sds.Write(bw);

            
            bw.Flush();
            bw.Close();
            bw = null;
        }

        // Callback to abort thumbnail generation (never)
        public bool ThumbnailCallback()
        {
            // Always false, so an abort callback built from it never stops the work.
            return false;
        }
        /// <summary>
        /// Quantizes the input image into an indexed CADRG image
        /// </summary>
        private void QuantizeImage()
        {
            Console.WriteLine("Quantize Image");
            // The 216-colour octree quantizer builds the 216 image. Separate 32 and 16 colour
            // quantizers are applied to that 216-colour output to build the 32 and 16 images.
            Quantizer quantizer = new OctreeQuantizer(216, 8);

            // The image is only resized when the whole run made a single temporary frame;
            // otherwise each temporary bitmap is used as saved.
            Image image = sourceImage;
            if (TempFrameList.Count == 1)
            {
                // Stretches the image to 1536×1536 with nearest-neighbour sampling, so no blended
                // colours are added before quantizing.
                if (image.Width != CADRG_IMAGE_WIDTH_HEIGHT || image.Height != CADRG_IMAGE_WIDTH_HEIGHT)
                {
                    Image temp = new Bitmap(CADRG_IMAGE_WIDTH_HEIGHT, CADRG_IMAGE_WIDTH_HEIGHT, PixelFormat.Format24bppRgb);
                    Graphics g;
                    g = Graphics.FromImage(temp);
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                    g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    g.DrawImage(image, 0, 0, CADRG_IMAGE_WIDTH_HEIGHT, CADRG_IMAGE_WIDTH_HEIGHT);
                    g.Save();

                    resultImage216 = quantizer.Quantize(temp);
                }
                else
                {
                    resultImage216 = quantizer.Quantize(image);
                }
            }
            else
            {
                resultImage216 = quantizer.Quantize(image);
            }
            resultImage32 = new OctreeQuantizer(32, 8).Quantize(resultImage216);
            resultImage16 = new OctreeQuantizer(16, 8).Quantize(resultImage216);
        }
        /// <summary>
        /// Runs the frame loop with default metadata and no cancellation.
        /// </summary>
        public void ProcessFrames(string outputfolder)
        {
            ProcessFrames(outputfolder, null, null);
        }
        #endregion
        /// <summary>
        /// Generates and returns the standard legeng lat coordinate string
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        private string GetLatString(double d)
        {
            string res = "";
            // Zero and negative values both get "-", because only a positive sign gives "+".
            if (Math.Sign(d) > 0)
            {
                res = res + "+";
            }
            else
            {
                res = res + "-";
            }

            // Example: 34.5678 rounds to 34.568, formats as "34.568" and becomes "+34.568". -5.1
            // formats as "-05.100", loses its minus sign and becomes "-05.100" with the prefix.
            // Latitudes give 7 characters.
            d = Math.Round(d, 3);
            string temp = d.ToString("00.000", CultureInfo.InvariantCulture);
            temp = temp.Replace("-", "");   
            temp = temp.PadLeft(6, '0');
            
            return res + temp;
        }
        /// <summary>
        /// Generates and returns the standard legeng lon coordinate string
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        private string GetLonString(double d)
        {
            string res = "";
            if (Math.Sign(d) > 0)
            {
                res = res + "+";
            }
            else
            {
                res = res + "-";
            }

            d = Math.Round(d, 3);
            // Uses three integer digits: 7.25 gives "+007.250" and -122.4194 gives "-122.419", 8
            // characters each.
            string temp = d.ToString("000.000", CultureInfo.InvariantCulture);
            temp = temp.Replace("-", "");
            temp = temp.PadLeft(7, '0');
            return res + temp;
        }
        /// <summary>
        /// Writes CADRG in file mode.
        /// </summary>
        /// <param name="outputfolder"></param>
        /// <param name="nitfmd"></param>
        /// <param name="trackcancel"></param>
        public void ProcessFrames(string outputfolder, RPF.NITFMetadata nitfmd, ITrackCancel trackcancel)
        {
            if (nitfmd == null) { nitfmd = new RPF.NITFMetadata(); }
            RPF.MapScale eScale = RPF.Utilities.ScaleFromString(ScaleString);

            // The table of contents is prepared once, before the loop. The producer code is
            // space-padded and cut to exactly 5 bytes.
            m_toc.PrepObjects(IsATOCNITF);
            System.Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(nitfmd.RPFHeaderSection.ProducerCode.PadRight(5, ' ')), 0, m_toc.BoundaryRectangleTable.Producer, 0, 5);

            // Used only for the progress message.
            int frameNumber = 1;
            // For each temp frame we need an individual CADRG frame.
            foreach (string file in TempFrameList)
            {
                // A cancel at any checkpoint returns at once: frames already written stay on disk
                // and A.TOC is not written.
                if (trackcancel != null)
                {
                    if (trackcancel.Continue() == false) { return; }
                }

                // The extent at the same index as the bitmap path gives the frame's corners.
                IEnvelope env = TempFrameExtentList[TempFrameList.IndexOf(file)] as IEnvelope;
                if (env != null)
                {
                    // Corner order is upper left, upper right, lower right, lower left, latitude
                    // before longitude: 4 × (7 + 8) = 60 characters.
                    m_cord = GetLatString(env.UpperLeft.Y);
                    m_cord += GetLonString(env.UpperLeft.X);
                    m_cord += GetLatString(env.UpperRight.Y);
                    m_cord += GetLonString(env.UpperRight.X);
                    m_cord += GetLatString(env.LowerRight.Y);
                    m_cord += GetLonString(env.LowerRight.X);
                    m_cord += GetLatString(env.LowerLeft.Y);
                    m_cord += GetLonString(env.LowerLeft.X);
                }
                string msg = string.Format("*** Processing Frame {0}/{1}", frameNumber++, TempFrameList.Count);
                Console.WriteLine(msg);
                RPF.Events.SendMessage(msg);


                // CreateTempFrames saves each temporary bitmap at 1536×1536, which the fixed
                // kernel loops below rely on.
                sourceImage = new Bitmap(file);

                // The order matters. GenerateLUT reads the quantized images, GenerateCodebook
                // needs GenerateLUT's palette and converter tables for its histogram counts, and
                // GenerateCompressedImageData needs the final codebook.
                QuantizeImage();

                GenerateLUT();
                if (trackcancel != null)
                {
                    if (trackcancel.Continue() == false) { return; }
                }
                GenerateCodebook();
                if (trackcancel != null)
                {
                    if (trackcancel.Continue() == false) { return; }
                }
                GenerateCompressedImageData();
                if (trackcancel != null)
                {
                    if (trackcancel.Continue() == false) { return; }
                }


                int location = TempFrameList.IndexOf(file);

                // The name comes from the scale, the zone of the frame's latitude span and the
                // frame centre. That first part, plus "01Z" and the extension, is padded to 12
                // characters for the header's file name field.
                string filename = RPF.Utilities.GetRPFFilenamePartOne(eScale,
                                                                      RPF.Utilities.GetScaleZone(eScale,
                                                                      env.YMin, env.YMax), (env.UpperLeft.Y + env.LowerLeft.Y) / 2,
                                                                      (env.LowerRight.X + env.LowerLeft.X) / 2,
                                                                      CADRGComponents.NSEWPixelConstant, CADRG_IMAGE_WIDTH_HEIGHT,
                                                                      CADRGComponents.ScaleZoneColumns, 5 //default metric always, HARDCODED
                                                                      );
                string stringNum = location.ToString();
                stringNum = stringNum.PadLeft(3, '0');
                string fileName = (filename + "01Z" + m_extension).PadRight(12, ' ');
                m_HeaderSection.FileName = System.Text.Encoding.ASCII.GetBytes(fileName);
                // Both branches prepare the same section objects; only the writer differs.
                if (IsFrameNITF)
                {
                    PrepObjects(file, nitfmd);
                    WriteCADRGFileAsNITF(fileName, outputfolder, nitfmd);
                }
                else
                {
                    PrepObjects(file, nitfmd);
                    WriteCADRGFile(fileName, outputfolder);
                }
                // Releases the per-frame bitmaps before the next temporary bitmap is loaded.
                sourceImage = null;
                resultImage216 = null;
                resultImage32 = null;
                resultImage16 = null;
            }
            Console.WriteLine("Processing Complete!");

            //write toc file

            BinaryWriter bw = new BinaryWriter(File.Open(outputfolder + "\\A.TOC", FileMode.Create));
            // The table of contents is written as A.TOC directly in the output folder, beside the
            // frame subfolder.
            m_toc.Write(bw);
            bw.Flush();
            bw.Close();
            bw = null;
        }
        #region CADRG processing Methods
        /// <summary>
        /// generates a table to quickly index into for palette entries.
        /// </summary>
        private void GenerateLUT()
        {
            // Each palette takes four bytes per entry: red, green, blue, and a gray byte from the
            // weighted sum, truncated by the byte cast. For example, pure red (255, 0, 0) gives
            // 255 × 0.299 = 76.245, stored as 76.
            int location = 0;
            for (int i = 0; i < 216; i++)
            {
                m_ColorSub.LUT216[location++] = resultImage216.Palette.Entries[i].R;
                m_ColorSub.LUT216[location++] = resultImage216.Palette.Entries[i].G;
                m_ColorSub.LUT216[location++] = resultImage216.Palette.Entries[i].B;
                m_ColorSub.LUT216[location++] = (byte)((resultImage216.Palette.Entries[i].R * MONOCHROME_RED_FACTOR)
                    + (resultImage216.Palette.Entries[i].G * MONOCHROME_GREEN_FACTOR)
                    + (resultImage216.Palette.Entries[i].B * MONOCHROME_BLUE_FACTOR));
            }
            location = 0;
            for (int i = 0; i < 32; i++)
            {
                m_ColorSub.LUT32[location++] = resultImage32.Palette.Entries[i].R;
                m_ColorSub.LUT32[location++] = resultImage32.Palette.Entries[i].G;
                m_ColorSub.LUT32[location++] = resultImage32.Palette.Entries[i].B;
                m_ColorSub.LUT32[location++] = (byte)((resultImage32.Palette.Entries[i].R * MONOCHROME_RED_FACTOR)
                    + (resultImage32.Palette.Entries[i].G * MONOCHROME_GREEN_FACTOR)
                    + (resultImage32.Palette.Entries[i].B * MONOCHROME_BLUE_FACTOR));
            }
            location = 0;
            // The 32 and 16 colour palettes use the same four-byte layout, indexed by entry × 4.
            for (int i = 0; i < 16; i++)
            {
                m_ColorSub.LUT16[location++] = resultImage16.Palette.Entries[i].R;
                m_ColorSub.LUT16[location++] = resultImage16.Palette.Entries[i].G;
                m_ColorSub.LUT16[location++] = resultImage16.Palette.Entries[i].B;
                m_ColorSub.LUT16[location++] = (byte)((resultImage16.Palette.Entries[i].R * MONOCHROME_RED_FACTOR)
                    + (resultImage16.Palette.Entries[i].G * MONOCHROME_GREEN_FACTOR)
                    + (resultImage16.Palette.Entries[i].B * MONOCHROME_BLUE_FACTOR));
            }
            // For each 216-colour entry, finds the nearest 32-colour and 16-colour entries by
            // summed absolute RGB difference. Ties keep the lower index, since only a strictly
            // smaller score replaces the best, and an exact match stops the search. Example: (200,
            // 10, 10) against (210, 0, 0) scores 10 + 10 + 10 = 30.
            for (int i = 0; i < 216; i++)
            {

                int closest = 99999;
                int score = 0;
                int closestIndex = 0;
                for (int j = 0; j < 32; j++)
                {
                    score = 0;
                    score += Math.Abs(m_ColorSub.LUT216[(i * 4) + 0] - m_ColorSub.LUT32[(j * 4) + 0]);
                    score += Math.Abs(m_ColorSub.LUT216[(i * 4) + 1] - m_ColorSub.LUT32[(j * 4) + 1]);
                    score += Math.Abs(m_ColorSub.LUT216[(i * 4) + 2] - m_ColorSub.LUT32[(j * 4) + 2]);
                    if (score < closest)
                    {
                        closest = score;
                        closestIndex = j;
                        if (score == 0)
                        {
                            break;
                        }
                    }
                }
                // Record 0 converts 216 indices to 32-colour indices and record 1 to 16-colour
                // indices; GetLUTIndex uses both to update the smaller histograms.
                m_ColorConverterSub.ColorConverterOffsetRecords[0].TableEntry[i] = (uint)closestIndex;

                 closest = 99999;
                 score = 0;
                 closestIndex = 0;
                for (int j = 0; j < 16; j++)
                {
                    score = 0;
                    score += Math.Abs(m_ColorSub.LUT216[(i * 4) + 0] - m_ColorSub.LUT16[(j * 4) + 0]);
                    score += Math.Abs(m_ColorSub.LUT216[(i * 4) + 1] - m_ColorSub.LUT16[(j * 4) + 1]);
                    score += Math.Abs(m_ColorSub.LUT216[(i * 4) + 2] - m_ColorSub.LUT16[(j * 4) + 2]);
                    if (score < closest)
                    {
                        closest = score;
                        closestIndex = j;
                        if (score == 0)
                        {
                            break;
                        }
                    }
                }
                m_ColorConverterSub.ColorConverterOffsetRecords[1].TableEntry[i] = (uint)closestIndex;
            }
           
            Console.WriteLine("Generated color LUT");

        }

        /// <summary>
        /// Splits the 1536×1536 216-colour image into 384 × 384 = 147456 kernels of 4×4 palette
        /// indices, read row by row. Each distinct kernel is kept once with a count of its repeats.
        /// The set is then cut to at most 4096 entries, the most a 12-bit code can address.
        /// </summary>
        private void GenerateCodebook()
        {
            Console.Write("Generating codebook...");
            int xx = 0;
            int yy = 0;
            // Cleared per frame; a kernel that is found again only raises the stored kernel's
            // Count.
            RawKernelList.Clear();
            for (int y = 0; y < 384; y++)
            {
                // A backspace plus the next spinner character redraws one console character for
                // each kernel row.
                Console.Write((char)8);
                Console.Write(GetNextChar());
                yy = y * 4;
                for (int x = 0; x < 384; x++)
                {
                    xx = x * 4;
                    Kernel temp = new Kernel();
                    int i = 0;
                    int j = 0;
                    // v runs over the 16 cells row by row: j is the column 0–3 and i the row, so
                    // cell v sits at (xx + v % 4, yy + v / 4).
                    for (int v = 0; v < 16; v++)
                    {
                        // With the histogram flag set, each pixel is counted once in the 216, 32
                        // and 16 colour histograms.
                        temp.colormappedArray[v] = (byte)GetLUTIndex(resultImage216.GetPixel(xx + j, yy + i),true);
                        j++;
                        if (j > 3)
                        {
                            j = 0;
                            i++;
                        }
                    }
                    if (!FindKernelViaLUT(temp, RawKernelList))
                    {
                        RawKernelList.Add(temp);
                    }
                }
            }
            Console.WriteLine((char)8 + "Done");

            Console.WriteLine(string.Format("Unique Raw Kernels = {0}", RawKernelList.Count));

            //track by number of KernelCount found

            if (RawKernelList.Count > 4096)
            {
                // Sorting ascending and then reversing puts the most frequent kernels first, so
                // trimming from the end drops the rarest. Kernels with equal counts have no
                // guaranteed order.
                RawKernelList.Sort(new KernelCountCompare());
                RawKernelList.Reverse();
                while (RawKernelList.Count > 4096)
                {
                    RawKernelList.RemoveAt(RawKernelList.Count - 1);
                }
            }
            // A shallow copy: both lists hold the same Kernel objects, which FindClosestKernel
            // returns and IndexOf then locates.
            FinalKernelList = RawKernelList.Clone() as ArrayList;
            GenerateRowCodeBooks();
        }
        /// <summary>
        /// returns the palette index for the specified color in the 216 LUT
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        private int GetLUTIndex(Color color)
        {
            // Looks up the index without touching the histograms.
            return GetLUTIndex(color, false);
        }
        private int GetLUTIndex(Color color, bool GenerateHistogram)
        {
            // Searches the 216 entries in order for an exact RGB match; a colour that matches no
            // entry logs an error and falls back to index 0.
            int index = 0;
            for (int i = 0; i < 216; i++)
            {
                index = i * 4;
                if (color.R == m_ColorSub.LUT216[index + 0]
                    && color.G == m_ColorSub.LUT216[index + 1]
                    && color.B == m_ColorSub.LUT216[index + 2])
                {
                    if (GenerateHistogram)
                    {
                        // The converter tables map the 216-colour index to the 32 and 16 colour
                        // indices, so GenerateLUT must have run first.
                        m_ColorSub.Histogram216[i]++;
                        m_ColorSub.Histogram32[m_ColorConverterSub.ColorConverterOffsetRecords[0].TableEntry[i]]++;
                        m_ColorSub.Histogram16[m_ColorConverterSub.ColorConverterOffsetRecords[1].TableEntry[i]]++;
                    }

                    return i;
                }
            }
            Console.WriteLine("ERROR, color not in color LUT!!!*******************************");
            return 0;
        }
        /// <summary>
        /// Splits every codebook kernel by pixel row: table t receives the four indices of row t,
        /// at position kernelIndex × 4. For example, kernel 2 fills bytes 8–11 of each of the four
        /// tables.
        /// </summary>
        private void GenerateRowCodeBooks()
        {
            int outerindex = 0;
            int innerindex = 0;
            foreach (ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.CADRGConverter.Kernel k in FinalKernelList)
            {
                innerindex = outerindex * 4;
                for (int i = 0; i < 4; i++)
                {
                    m_CompressionLookupSub.CodebookTable0[(innerindex) + i] = k.colormappedArray[i];
                    m_CompressionLookupSub.CodebookTable1[(innerindex) + i] = k.colormappedArray[(4) + i];
                    m_CompressionLookupSub.CodebookTable2[(innerindex) + i] = k.colormappedArray[(8) + i];
                    m_CompressionLookupSub.CodebookTable3[(innerindex) + i] = k.colormappedArray[(12) + i];
                }
                outerindex++;
            }
        }
        /// <summary>
        /// Reads the 4×4 kernel at kernel column xKernel and row yKernel inside subframe (xblock,
        /// yblock) of the 216-colour image, without touching the histograms. For example, xblock 1
        /// with xKernel 2 starts at pixel column 256 + 8 = 264.
        /// </summary>
        private Kernel CreateKernelFromLUT(int xblock, int yblock, int xKernel, int yKernel)
        {
            int xx = 0;
            int yy = 0;
            int xOffset = (xblock * SUBFRAME_WIDTH_HEIGHT) + (xKernel * 4);
            int yOffset = (yblock * SUBFRAME_WIDTH_HEIGHT) + (yKernel * 4);
            Kernel tempKernel = new Kernel();
            int index = 0;
            int j = 0;
            for (int v = 0; v < 16; v++)
            {
                xx = xOffset + j;
                yy = yOffset + index;
                tempKernel.colormappedArray[v] = (byte)GetLUTIndex(resultImage216.GetPixel(xx, yy));
                j++;
                if (j > 3)
                {
                    j = 0;
                    index++;
                }
            }
            return tempKernel;
        }
        /// <summary>
        /// Generates the CADRG compressed spatial image data, packing the codebook indices of two neighbouring kernels (12 bits each) into three bytes.
        /// </summary>
        private void GenerateCompressedImageData()
        {
            Console.Write("Generating Compressed Spatial Image Data...");
            // j is the write position in VQImageData and advances 3 bytes per kernel pair: 6 × 6
            // subframes × 64 rows × 32 pairs × 3 = 221184 bytes.
            int j = 0;
            byte[] tempbytes = new byte[3];
            for (int block_yy = 0; block_yy < 6; block_yy++)
            {
                for (int block_xx = 0; block_xx < 6; block_xx++)
                {
                    Console.Write((char)8);
                    Console.Write(GetNextChar());

                    // Subframes are written row by row; inside each, kernel rows run top to bottom
                    // and kernels left to right.
                    for (int yy = 0; yy < 64; yy++)
                    {
                        for (int xx = 0; xx < 64; xx++)
                        {
                            Kernel currentKernel = CreateKernelFromLUT(block_xx, block_yy, xx, yy);
                            Kernel closestKernel = FindClosestKernel(currentKernel);

                            // The codebook position is the code; the codebook holds at most 4096
                            // kernels, so each code fits in 12 bits.
                            uint r1 =(uint) FinalKernelList.IndexOf(closestKernel);
                            // This extra increment pairs kernel xx with kernel xx + 1; with the
                            // loop's own increment, xx steps by 2 across the 64 columns.
                            xx++;
                            currentKernel = CreateKernelFromLUT(block_xx, block_yy, xx, yy);
                            closestKernel = FindClosestKernel(currentKernel);
                            uint r2 = (uint)FinalKernelList.IndexOf(closestKernel);
                            uint orig2 = r2;
                            // Packing example: codes r1 = 0xABC and r2 = 0x123 give the bytes
                            // 0xAB, 0xC1, 0x23. These are r1's top 8 bits; r1's low nibble
                            // followed by r2's high nibble; then r2's low 8 bits.
                            tempbytes[0] = (byte)(r1 >> 4);
                            r1 = r1 & 0x0F;
                            r1 = r1 << 4;

                            orig2 = orig2 & 0xF00;
                            orig2 = orig2 >> 8;

                            r1 = r1 + orig2;
                            tempbytes[1] = (byte)(r1);
                            tempbytes[2] = (byte)r2;
                            System.Buffer.BlockCopy(tempbytes, 0, m_sds.VQImageData, j, 3);
                            j = j + 3;


                        }
                    }
                }
            }
            Console.WriteLine((char)8 + "Done");
        }

        /// <summary>
        /// Extent of the frame at column FrameCol and row FrameRow in a grid of 1536-pixel frames
        /// laid out from the input's upper-left corner, in the input's map units per pixel. For
        /// example, at 0.001 units per pixel, column 2 spans XMin + 3.072 to XMin + 4.608.
        /// </summary>
        private IEnvelope CalculateNewExtent(IRasterProps rasterProps, IEnvelope env, int FrameCol, int FrameRow)
        {
            IEnvelope retEnv = new EnvelopeClass();
            double rasterXResolution = env.Width / rasterProps.Width;
            double rasterYResolution = env.Height / rasterProps.Height;
            double xMin = env.XMin + (FrameCol * CADRG_IMAGE_WIDTH_HEIGHT * rasterXResolution);
            double yMax = env.YMax - (FrameRow * CADRG_IMAGE_WIDTH_HEIGHT * rasterYResolution);
            double xMax = env.XMin + ((FrameCol + 1) * CADRG_IMAGE_WIDTH_HEIGHT * rasterXResolution);
            double yMin = env.YMax - ((FrameRow + 1) * CADRG_IMAGE_WIDTH_HEIGHT * rasterYResolution);
            retEnv.PutCoords(xMin, yMax, xMax, yMin);
            return retEnv;
        }
        #endregion
        /// <summary>
        /// This function is the main entry point for frame creation.
        /// It takes an input raster and breaks it up into a set of CADRG frame rasters that are sent
        /// through the CADRGConverter functions to be written to RPF.
        /// </summary>
        /// <param name="FileFullname"></param>
        /// <param name="OutputFolder"></param>
        public void CreateTempFrames(string FileFullname, string OutputFolder)
        {
            // Same as the three-argument form, without cancellation.
            CreateTempFrames(FileFullname, OutputFolder, null);
        }
        /// <summary>
        /// This function is the main entry point for frame creation.
        /// It takes an input raster and breaks it up into a set of CADRG frame rasters that are sent
        /// through the CADRGConverter functions to be written to RPF.
        /// This version allows the tool to be cancelled from the main GUI
        /// </summary>
        /// <param name="FileFullname"></param>
        /// <param name="OutputFolder"></param>
        public void CreateTempFrames(string FileFullname, string OutputFolder, ITrackCancel trackcancel)
        {
            Console.WriteLine("Creating temp frames...");
            // The frame folder is named from the scale without its unit letter: "500K" becomes
            // "/mm500/" and "1M" becomes "/mm1/".
            string temp = ScaleString.TrimEnd(new char[] { 'k', 'K', 'm', 'M' });
            temp = temp.ToLower();
            CADRG_FRAME_FOLDER = "/mm" + temp + "/";

            // Temporary bitmaps go to a folder named by appending "temp" to the output folder
            // string; no separator is added.
            OutputFolder += "temp";
            if (!Directory.Exists(OutputFolder)) { Directory.CreateDirectory(OutputFolder); }

            // Both lists start empty on each run, so their indices stay paired.
            TempFrameList.Clear();
            TempFrameExtentList.Clear();
            byte[] Block = null;
            FileInfo fi = new FileInfo(FileFullname);
            IWorkspaceFactory2 workspaceFactory = new RasterWorkspaceFactoryClass();
            // The raster is opened through a workspace on its own directory, then by its file
            // name.
            IRasterWorkspace2 rasterWorkspace = workspaceFactory.OpenFromFile(fi.DirectoryName, 0) as IRasterWorkspace2;
            IRasterDataset pRasterDataset = null; 
            pRasterDataset = rasterWorkspace.OpenRasterDataset(fi.Name);            
            // Open the raster dataset.

            IGeoDataset geoDS2 = pRasterDataset as IGeoDataset;
            IRasterProps rasterProps = null;
            int bandCount = 0;
            // Everything below needs an opened dataset; without one, no frames are created.
            if (pRasterDataset != null)
            {
                IRasterBandCollection rastercollection = pRasterDataset as IRasterBandCollection;
                bandCount = rastercollection.Count;
                rasterProps = rastercollection.Item(0) as IRasterProps;

                int[] Rcolomap = null;
                int[] Gcolomap = null;
                int[] Bcolomap = null;
                
                IRaster2 pRaster2 = pRasterDataset.CreateDefaultRaster() as IRaster2;

                // Single-band rasters with a colormap are drawn through it. The colormap's 0–1
                // values become 0–255 by multiplying and truncating, so 0.5 gives 127.
                if (bandCount == 1 && pRaster2.Colormap != null)
                {
                    Rcolomap = new int[256];
                    Gcolomap = new int[256];
                    Bcolomap = new int[256];

                    double[] a = (double[])pRaster2.Colormap.RedValues;
                    double[] b = (double[])pRaster2.Colormap.GreenValues;
                    double[] c = (double[])pRaster2.Colormap.BlueValues;
                    for (int i = 0; i < a.Length; i++)
                    {
                        Rcolomap[i] = (int)(a[i] * 255);
                        Gcolomap[i] = (int)(b[i] * 255);
                        Bcolomap[i] = (int)(c[i] * 255);
                    }

                }
                // The raster extent is projected to WGS 84 geographic coordinates so the frame
                // grid functions, which take latitudes and longitudes, can be applied to it.
                ISpatialReferenceFactory srFactory = new SpatialReferenceEnvironmentClass();      
                ISpatialReference newSR = srFactory.CreateGeographicCoordinateSystem((int)ESRI.ArcGIS.Geometry.esriSRGeoCSType.esriSRGeoCS_WGS1984);
                IEnvelope wgsEnv = new EnvelopeClass();
                rasterProps.Extent.QueryEnvelope(wgsEnv);
                wgsEnv.SpatialReference = geoDS2.SpatialReference;
                wgsEnv.Project(newSR);

                // An extent whose northern edge is at or below the equator is treated as southern,
                // which changes how frame rows map to latitudes below.
                bool north = true;
                if (Math.Sign(wgsEnv.YMax) <= 0)
                {
                    north = false;
                }
                // The TOC boundary rectangle takes the whole projected extent.
                m_toc.BoundaryRectangleTable.CoverageSection.UpperLeftLat = wgsEnv.UpperLeft.Y;
                m_toc.BoundaryRectangleTable.CoverageSection.UpperLeftLon = wgsEnv.UpperLeft.X;
                m_toc.BoundaryRectangleTable.CoverageSection.LowerLeftLat = wgsEnv.LowerLeft.Y;
                m_toc.BoundaryRectangleTable.CoverageSection.LowerLeftLon = wgsEnv.LowerLeft.X;
                m_toc.BoundaryRectangleTable.CoverageSection.UpperRightLat = wgsEnv.UpperRight.Y;
                m_toc.BoundaryRectangleTable.CoverageSection.UpperRightLon = wgsEnv.UpperRight.X;
                m_toc.BoundaryRectangleTable.CoverageSection.LowerRightLat = wgsEnv.LowerRight.Y;
                m_toc.BoundaryRectangleTable.CoverageSection.LowerRightLon = wgsEnv.LowerRight.X;

                RPF.MapScale eScale = RPF.Utilities.ScaleFromString(ScaleString);
                int zone = RPF.Utilities.GetScaleZone(eScale, wgsEnv.YMin, wgsEnv.YMax);
                int intScale = (int)eScale;
                
                // These are input pixels per degree: the raster width or height divided by the
                // extent's size in degrees.
                double rasterXResolution = rasterProps.Width / wgsEnv.Width;
                double rasterYResolution = rasterProps.Height / wgsEnv.Height;
                // First and last frame rows and columns covered by the extent in the zone's frame
                // grid. For the first row the upper edge is used when it is positive, otherwise
                // the lower edge; the last row uses the opposite test.
                int CurrentFrameRow = RPF.Utilities.GetZoneScaleFrameRow(eScale, zone, (Math.Sign(wgsEnv.UpperLeft.Y) > 0) ? wgsEnv.UpperLeft.Y : wgsEnv.LowerLeft.Y, CADRGComponents.NSEWPixelConstant, CADRG_IMAGE_WIDTH_HEIGHT);
                int LastFrameRow = RPF.Utilities.GetZoneScaleFrameRow(eScale, zone, (Math.Sign(wgsEnv.LowerRight.Y) > 0) ? wgsEnv.LowerRight.Y : wgsEnv.UpperRight.Y, CADRGComponents.NSEWPixelConstant, CADRG_IMAGE_WIDTH_HEIGHT);
                int CurrentFrameCol = RPF.Utilities.GetZoneScaleFrameColumn(eScale, zone, wgsEnv.UpperLeft.X, CADRGComponents.NSEWPixelConstant, CADRG_IMAGE_WIDTH_HEIGHT);
                int LastFrameCol = RPF.Utilities.GetZoneScaleFrameColumn(eScale, zone, wgsEnv.LowerRight.X, CADRGComponents.NSEWPixelConstant, CADRG_IMAGE_WIDTH_HEIGHT);

                int NumFramesNS = 0, NumFramesEW = 0;
                // Row numbers can run in either direction, so the count is the absolute difference
                // plus one; rows 12 and 10 give 3 rows.
                if (CurrentFrameRow > LastFrameRow)
                {
                    NumFramesNS = CurrentFrameRow - LastFrameRow + 1;
                }
                else
                {
                    NumFramesNS = LastFrameRow - CurrentFrameRow + 1;
                }
                // Columns are counted as last minus first plus one.
                NumFramesEW = LastFrameCol - CurrentFrameCol + 1;
                RPF.Events.SendMessage(string.Format("{0} Rows, {1} Columns for a total of {2} frames.",NumFramesNS,NumFramesEW,NumFramesNS*NumFramesEW));
                // Pixel positions of the extent's corners inside their frames. FrameCornerLon and
                // FrameCornerLat (upper left), FrameCornerLon1 and FrameCornerLat3 decide how much
                // of each edge frame the input fills.
                double FrameCornerLat = RPF.Utilities.GetPixelRowFromFrameOrigin(eScale,
                                                                                 zone,
                                                                                 (Math.Sign(wgsEnv.UpperLeft.Y) > 0) ? wgsEnv.UpperLeft.Y : wgsEnv.LowerLeft.Y,
                                                                                 CADRGComponents.NSEWPixelConstant, CADRG_IMAGE_WIDTH_HEIGHT);
                double FrameCornerLon = RPF.Utilities.GetPixelColumnFromFrameOrigin(eScale,
                                                                                    zone,
                                                                                    wgsEnv.UpperLeft.X,
                                                                                    CADRGComponents.NSEWPixelConstant,
                                                                                    CADRG_IMAGE_WIDTH_HEIGHT);
                double FrameCornerLat1 = RPF.Utilities.GetPixelRowFromFrameOrigin(eScale, zone, (Math.Sign(wgsEnv.UpperRight.Y) > 0) ? wgsEnv.UpperRight.Y : wgsEnv.LowerRight.Y, CADRGComponents.NSEWPixelConstant, CADRG_IMAGE_WIDTH_HEIGHT);
                double FrameCornerLon1 = RPF.Utilities.GetPixelColumnFromFrameOrigin(eScale,
                                                                                     zone,
                                                                                     wgsEnv.UpperRight.X,
                                                                                     CADRGComponents.NSEWPixelConstant,
                                                                                     CADRG_IMAGE_WIDTH_HEIGHT);
                double FrameCornerLat2 = RPF.Utilities.GetPixelRowFromFrameOrigin(eScale, zone, (Math.Sign(wgsEnv.LowerRight.Y) > 0) ? wgsEnv.LowerRight.Y : wgsEnv.UpperRight.Y, CADRGComponents.NSEWPixelConstant, CADRG_IMAGE_WIDTH_HEIGHT);
                double FrameCornerLon2 = RPF.Utilities.GetPixelColumnFromFrameOrigin(eScale,
                                                                                     zone,
                                                                                     wgsEnv.LowerRight.X,
                                                                                     CADRGComponents.NSEWPixelConstant,
                                                                                     CADRG_IMAGE_WIDTH_HEIGHT);
                double FrameCornerLat3 = RPF.Utilities.GetPixelRowFromFrameOrigin(eScale, zone, (Math.Sign(wgsEnv.LowerLeft.Y) > 0) ? wgsEnv.LowerLeft.Y : wgsEnv.UpperLeft.Y, CADRGComponents.NSEWPixelConstant, CADRG_IMAGE_WIDTH_HEIGHT);
                double FrameCornerLon3 = RPF.Utilities.GetPixelColumnFromFrameOrigin(eScale,
                                                                                     zone,
                                                                                     wgsEnv.LowerLeft.X,
                                                                                     CADRGComponents.NSEWPixelConstant,
                                                                                     CADRG_IMAGE_WIDTH_HEIGHT);

                //NITF OBJECTS
                m_toc.BoundaryRectangleTable.CoverageSection.HorizontalResolution = (uint)(CADRGComponents.NSEWPixelSize[intScale, zone]);
                // Same resolution and interval rules as PrepObjects, applied to the whole input's
                // zone.
                m_toc.BoundaryRectangleTable.CoverageSection.VerticalResolution = (uint)(CADRGComponents.NSEWPixelSize[intScale, 0]);
                m_toc.BoundaryRectangleTable.CoverageSection.HorizontalInterval = GetHorizontalInterval(RPF.Utilities.GetScaleValue(eScale), zone);
                m_toc.BoundaryRectangleTable.CoverageSection.VerticalInterval = GetVerticalInterval(RPF.Utilities.GetScaleValue(eScale), zone);

                // The extension depends on the scale and the lower-left latitude; when it has four
                // characters, its last character is stored as the TOC zone byte.
                m_extension = RPF.Utilities.GetFileExtension(eScale, wgsEnv.LowerLeft.Y);
                if (m_extension.Length == 4)
                {
                    m_toc.BoundaryRectangleTable.Zone = (byte)m_extension[3];
                }
                // Scale text for the TOC: "500K" becomes "1:500K", space-padded to 12 bytes.
                string usercale = ScaleString.ToUpper();
                usercale = "1:" + usercale;
                usercale = usercale.PadRight(12, ' ');
                m_toc.BoundaryRectangleTable.Scale = System.Text.Encoding.ASCII.GetBytes(usercale);

                m_toc.BoundaryRectangleTable.NumFramesNS = (uint)NumFramesNS;
                m_toc.BoundaryRectangleTable.NumFramesEW = (uint)NumFramesEW;

                // One index record per frame, and a single pathname record shared by all of them.
                m_toc.FrameFileIndexSectionSubheader.NumIndexRecords = (uint)(NumFramesNS * NumFramesEW);
                m_toc.FrameFileIndexSectionSubheader.NumPathnameRecords = 1;
                int CurrentFrame = 0;
                // Every index record gets the same pathname offset, records × 33; with 6 frames
                // that is 198.
                uint CurrentIndexLength = (m_toc.FrameFileIndexSectionSubheader.NumIndexRecords * 33);

                int XpixelsEWFrame = 0;
                int YpixelsNSFrame = 0;

                // Mosaic size in pixels: each interior column adds 1536, and the two edge frames
                // add 1536 − FrameCornerLon + FrameCornerLon1. For example, 4 columns with corners
                // 1000 and 400 give 3072 + 936 = 4008.
                if (NumFramesEW > 2)
                {
                    XpixelsEWFrame = (NumFramesEW - 2) * CADRG_IMAGE_WIDTH_HEIGHT;
                }
                if (NumFramesNS > 2)
                {
                    YpixelsNSFrame = (NumFramesNS - 2) * CADRG_IMAGE_WIDTH_HEIGHT;
                }

                XpixelsEWFrame += (CADRG_IMAGE_WIDTH_HEIGHT - ((int)FrameCornerLon) + (int)FrameCornerLon1);
                YpixelsNSFrame += (CADRG_IMAGE_WIDTH_HEIGHT - ((int)FrameCornerLat) + (int)FrameCornerLat3);
                //END NITF OBJECTS
                int width = 0, height = 0, tempWidth = 0, tempHeight = 0, rowStart = 0;

                IRasterCursor rasterCursor = null;

                IRaster geodatabaseRaster = null;

                // Single-band rasters are read through a cursor over the default raster;
                // three-band rasters are read per band through IRawPixels below. Other band counts
                // set no pixels.
                if (bandCount == 1)
                {
                    geodatabaseRaster = pRasterDataset.CreateDefaultRaster();

                    rasterCursor = geodatabaseRaster.CreateCursor();
                }

   
                int inBufferWidth, inBufferHeight;
                double north1 = 0;
                double east1 = 0;
                int loadX = 0;
                int loadY = 0;
                double latitude = 0d;
                double longitude = 0d;
                double longString = 0d;
                double longEnd = 0d;
                double latEnd = 0d;
                double latString = 0d;
               
                ESRI.ArcGIS.DataSourcesRaster.IPixelBlock3 pixelBlock = null;
                System.Array pixels = null;

                ESRI.ArcGIS.DataSourcesRaster.IRawPixels rawpixels = null;
                // Frames are made top row first (i) and left to right (j). tempWidth and
                // tempHeight track the input pixel where the current frame's data starts, and
                // rowStart holds the first input row of the current frame row.
                for (int i = 0; i < NumFramesNS; i++)
                {
                    tempHeight = rowStart;
                    tempWidth = 0;
               
                    for (int j = 0; j < NumFramesEW; j++)
                    {
                        if (trackcancel != null)
                        {
                            if (trackcancel.Continue() == false) { return; }
                        }

                        // Edge frames are only partly covered. In the first column, data starts at
                        // pixel FrameCornerLon, so the buffer is 1536 − FrameCornerLon + 1 wide
                        // and is pasted at column FrameCornerLon − 1; for example, 1000 gives 537
                        // pixels at columns 999–1535. The last column holds FrameCornerLon1 pixels
                        // from the left edge. A one-column input takes the first-column case.
                        if (j == 0)
                        {
                            inBufferWidth = CADRG_IMAGE_WIDTH_HEIGHT - (int)FrameCornerLon + 1;
                            loadX = (int)FrameCornerLon;
                        }
                        else if (j == (NumFramesEW - 1))
                        {
                            inBufferWidth = (int)FrameCornerLon1;
                            loadX = (int)FrameCornerLon1;
                        }
                        else
                        {
                            inBufferWidth = CADRG_IMAGE_WIDTH_HEIGHT;
                            loadX = 1;
                        }
                        //Vertical
                        if (i == 0)
                        {
                            // Rows follow the same rule, using FrameCornerLat for the top row and
                            // FrameCornerLat3 for the bottom row.
                            inBufferHeight = CADRG_IMAGE_WIDTH_HEIGHT - (int)FrameCornerLat + 1;
                            loadY = (int)FrameCornerLat;
                        }
                        else if (i == (NumFramesNS - 1))
                        {
                            inBufferHeight = (int)FrameCornerLat3;
                            loadY = (int)FrameCornerLat3;
                        }
                        else
                        {
                            inBufferHeight = CADRG_IMAGE_WIDTH_HEIGHT;
                            loadY = 1;
                        }

                        // North-west corner of the frame in degrees, computed from its column in
                        // the grid.
                        longitude = RPF.Utilities.GetLongitudeOfNWCornerOfFrame(eScale,
                                                                                zone,
                                                                                CurrentFrameCol + j,
                                                                                CADRGComponents.NSEWPixelConstant,
                                                                                CADRG_IMAGE_WIDTH_HEIGHT);
                        // In the southern case, the row is counted from the other end of the range
                        // and the resulting latitude is negated.
                        if (north)
                        {
                            latitude = RPF.Utilities.GetLatitudeOfNWCornerOfFrame(eScale,
                                                                                  zone,
                                                                                  CurrentFrameRow - i,
                                                                                  CADRGComponents.NSEWPixelConstant,
                                                                                  CADRG_IMAGE_WIDTH_HEIGHT);
                        }
                        else
                        {
                            latitude = RPF.Utilities.GetLatitudeOfNWCornerOfFrame(eScale,
                                                                                      zone,
                                                                                      CurrentFrameRow - ((NumFramesNS - 1) - i),
                                                                                      CADRGComponents.NSEWPixelConstant,
                                                                                      CADRG_IMAGE_WIDTH_HEIGHT);
                            latitude = latitude * -1;
                        }
                        // longString and longEnd bound the longitudes covered by input. For most
                        // columns they run from pixel loadX to the east edge; for the last column,
                        // from the west edge to loadX. Latitudes use loadY in the same way.
                        if (j == NumFramesEW - 1)
                        {
                            longString = RPF.Utilities.GetLongitudeOfPixel(eScale, zone, longitude,
                                                                           CADRGComponents.NSEWPixelConstant, 0);
                            longEnd = RPF.Utilities.GetLongitudeOfPixel(eScale, zone, longitude,
                                                                        CADRGComponents.NSEWPixelConstant, loadX);
                        }
                        else
                        {
                            longString = RPF.Utilities.GetLongitudeOfPixel(eScale, zone, longitude,
                                                                           CADRGComponents.NSEWPixelConstant, loadX);
                            longEnd = RPF.Utilities.GetLongitudeOfPixel(eScale, zone, longitude,
                                                                        CADRGComponents.NSEWPixelConstant,
                                                                        CADRG_IMAGE_WIDTH_HEIGHT);
                        }
                        if (i == NumFramesNS - 1)
                        {
                            latString = RPF.Utilities.GetLatitudeOfPixel(eScale, latitude, CADRGComponents.NSEWPixelConstant, 0);
                            latEnd = RPF.Utilities.GetLatitudeOfPixel(eScale, latitude, CADRGComponents.NSEWPixelConstant, loadY);
                        }
                        else
                        {
                            latString = RPF.Utilities.GetLatitudeOfPixel(eScale, latitude, CADRGComponents.NSEWPixelConstant, CADRG_IMAGE_WIDTH_HEIGHT);
                            latEnd = RPF.Utilities.GetLatitudeOfPixel(eScale, latitude, CADRGComponents.NSEWPixelConstant, loadY);
                        }
                        double abc;
                        // In the southern case the two latitudes may come out reversed, so they
                        // are swapped to make latString the smaller.
                        if (Math.Sign(latitude) <= 0 && latString > latEnd)
                        {
                            abc = latString;
                            latString = latEnd;
                            latEnd = abc;
                        }
                        // The stored extent covers the whole frame, pixel 0 to 1536 in each
                        // direction, not just the covered part, so PrepObjects and ProcessFrames
                        // get full-frame corners.
                        IEnvelope newEnv = new EnvelopeClass();
                        newEnv.PutCoords(RPF.Utilities.GetLongitudeOfPixel(eScale, zone, longitude,
                                                                               CADRGComponents.NSEWPixelConstant, 0),
                                         RPF.Utilities.GetLatitudeOfPixel(eScale, latitude,
                                                                                  CADRGComponents.NSEWPixelConstant,
                                                                                  CADRG_IMAGE_WIDTH_HEIGHT),
                                         RPF.Utilities.GetLongitudeOfPixel(eScale, zone, longitude,
                                                                               CADRGComponents.NSEWPixelConstant,
                                                                               CADRG_IMAGE_WIDTH_HEIGHT),
                                         RPF.Utilities.GetLatitudeOfPixel(eScale, latitude,
                                                                                  CADRGComponents.NSEWPixelConstant, 0));

                        TempFrameExtentList.Add(newEnv);

                        // Index records number frames in creation order. FrameLocationRowNumber
                        // counts from the bottom, so with 3 rows the top row (i = 0) gets 2.
                        RPF.FrameFileIndexRecord rec = new RPF.FrameFileIndexRecord();
                        rec.RecordNumber = (ushort)CurrentFrame++;
                        rec.FrameLocationRowNumber = (ushort)(NumFramesNS - (i + 1));
                        rec.FrameLocationColumnNumber = (ushort)j;
                        rec.PathnameRecordOffset = CurrentIndexLength;
                        string GeoREF = RPF.Utilities.GetGEOREFFromDD(newEnv.LowerLeft.X, newEnv.LowerLeft.Y);

                        // The geographic location is set only when the GEOREF string has 6
                        // characters.
                        if (GeoREF.Length == 6)
                        {
                            rec.GeographicLocation = System.Text.Encoding.ASCII.GetBytes(GeoREF);
                        }
                        // The TOC name comes from the centre of the frame extent plus "01Z" and
                        // the extension; ProcessFrames builds the written file name from this same
                        // extent.
                        string filename = RPF.Utilities.GetRPFFilenamePartOne(eScale,
                                                                                 zone,
                                                                                  (newEnv.UpperLeft.Y + newEnv.LowerLeft.Y) / 2,
                                                                                  (newEnv.LowerRight.X + newEnv.LowerLeft.X) / 2,
                                                                                  CADRGComponents.NSEWPixelConstant,
                                                                                  CADRG_IMAGE_WIDTH_HEIGHT,
                                                                                  CADRGComponents.ScaleZoneColumns,
                                                                                  5 //default metric system
                                                                                  );
                        string stringNum = rec.RecordNumber.ToString();
                        stringNum = stringNum.PadLeft(3, '0');
                        rec.FrameFilename = System.Text.Encoding.ASCII.GetBytes(filename + "01Z" + m_extension); 
                        m_toc.FrameFileIndexSubsection.FrameIndexRecordList.Add(rec);
                        // The single pathname record gets the relative frame folder, such as
                        // "./mm500/"; it is rewritten with the same value for every frame.
                        ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF.PathnameRecord pRecord = m_toc.FrameFileIndexSubsection.PathnameRecordList[0] as ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF.PathnameRecord;
                        if (pRecord != null)
                        {
                            pRecord.Pathname = System.Text.Encoding.ASCII.GetBytes(@"." + CADRG_FRAME_FOLDER);
                        }

                        // Size of the input region to read: covered degrees × input pixels per
                        // degree, truncated to whole pixels.
                        east1 = Math.Abs(longEnd - longString);
                        north1 = Math.Abs(latEnd - latString);
                        width = (int)(east1 * rasterXResolution);
                        height = (int)(north1 * rasterYResolution);
                        Bitmap bb;
                        Bitmap cc;
                        Bitmap dd;
                        // bb holds the input region at input resolution, cc the covered part at
                        // frame resolution, and dd a full frame canvas. If allocation fails, the
                        // run ends with a message, and the lists keep the frames made so far.
                        try
                        {
                            bb = new Bitmap(width, height, PixelFormat.Format24bppRgb);
                            cc = new Bitmap(inBufferWidth, inBufferHeight, PixelFormat.Format24bppRgb);
                            dd = new Bitmap(CADRG_IMAGE_WIDTH_HEIGHT, CADRG_IMAGE_WIDTH_HEIGHT, PixelFormat.Format24bppRgb);
                        }
                        catch
                        {
                            RPF.Events.SendMessage("Failed to create temporary bitmap, input may be too large for this scale.");
                            return;
                        }
                        // Every pixel row restarts at this column; the column reached after the
                        // last row becomes the next frame's starting column.
                        int origTempWidth = tempWidth;
                        IPnt size = new DblPntClass();
                        size.SetCoords(width, height);
                        int k;
                        int l;
                        // Three-band input is read one band at a time from (tempWidth, tempHeight)
                        // and interleaved into Block as RGB triples: pixel (l, k) of band n lands
                        // at (k × width + l) × 3 + n.
                        if (bandCount == 3)
                        {
                            Block = new byte[width * height * bandCount];
                            for (int n = 0; n < bandCount; n++)
                            {
                                rawpixels = (rastercollection.Item(n) as IRawPixels);

                                pixelBlock = rawpixels.CreatePixelBlock(size) as ESRI.ArcGIS.DataSourcesRaster.IPixelBlock3;
                                IPnt position = new DblPntClass();
                                position.SetCoords(tempWidth, tempHeight);
                                rawpixels.Read(position, (ESRI.ArcGIS.Geodatabase.IPixelBlock)pixelBlock);
                                pixels = (System.Array)pixelBlock.get_PixelDataByRef(0);
                                for (k = 0; k < height; k++)
                                {
                                    int kTemp = k * width * bandCount;
                                    int l2 = kTemp + n;
                                    for (l = 0; l < width; l++)
                                    {
                                        Block[l2] = (byte)pixels.GetValue(l, k);
                                        l2 += bandCount;
                                    }
                                }
                            }
                        }

                        if (trackcancel != null)
                        {
                            if (trackcancel.Continue() == false) { return; }
                        }
                        ESRI.ArcGIS.DataSourcesRaster.IPixelBlock3 useBlock = null;
                        System.Array pixelUse = null;
                        // Moves the cursor to the block that holds rowStart, taking blocks as 128
                        // rows. For example, rowStart 300 gives 2.34375: two Next calls, then a
                        // starting row of 0.34375 × 128 = 44 inside the block.
                        if (bandCount == 1)
                        {
                            double loadType = rowStart / 128.0;
                            rasterCursor.Reset();
                            for (int o = 0; o < (int)loadType; o++)
                            {
                                rasterCursor.Next();
                            }
                            double temp2 = loadType - Math.Floor(loadType);
                            tempHeight = (int)(temp2 * 128);

                            useBlock = rasterCursor.PixelBlock as ESRI.ArcGIS.DataSourcesRaster.IPixelBlock3;
                            pixelUse = (System.Array)useBlock.get_PixelData(0);
                        }
                        int ii, jj;
                        int loc;
                        object obj;
                        for (ii = 0; ii < height; ii++)
                        {
                            tempWidth = origTempWidth;
                            loc = ii * width * bandCount;
                            int loc2 = loc;
                            for (jj = 0; jj < width; jj++)
                            {
                                // A pixel beyond the input's right or bottom edge ends the row
                                // early, leaving the rest of bb at its initial value.
                                if (tempWidth >= rasterProps.Width || tempHeight >= rasterProps.Height)
                                {
                                    break;
                                }
                                if (bandCount == 1)
                                {
                                    int val = 0;
                                    // Values are read at the absolute column tempWidth and at the
                                    // row inside the current cursor block.
                                    obj = pixelUse.GetValue(tempWidth, tempHeight);
                                    val = Convert.ToInt32(obj);
                                    // Values beyond the colormap fall back to entry 0. Without a
                                    // colormap, values are clamped to 255 and drawn as gray.
                                    if (Rcolomap != null && val > Rcolomap.Length - 1) { val = 0; }
                                    if (pRaster2.Colormap != null)
                                    {
                                        bb.SetPixel(jj, ii, Color.FromArgb(Rcolomap[val], Gcolomap[val], Bcolomap[val]));
                                    }
                                    else
                                    {
                                        val = Math.Min(val, 255);
                                        bb.SetPixel(jj, ii, Color.FromArgb(val, val, val));
                                    }
                                }
                                else if (bandCount == 3)
                                {
                                    bb.SetPixel(jj, ii, Color.FromArgb(Block[loc2 + 0], Block[loc2 + 1], Block[loc2 + 2]));
                                    loc2 += bandCount;
                                }
                                tempWidth++;
                            }
                            tempHeight++;
                            // Crossing a 128-row boundary moves the cursor to the next block and
                            // restarts the in-block row at 0.
                            if (bandCount == 1 && tempHeight > 127)
                            {
                                rasterCursor.Next();
                                useBlock = rasterCursor.PixelBlock as ESRI.ArcGIS.DataSourcesRaster.IPixelBlock3;
                                pixelUse = (System.Array)useBlock.get_PixelData(0);
                                tempHeight = 0;
                            }
                        }
                        if (trackcancel != null)
                        {
                            if (trackcancel.Continue() == false) { return; }
                        }

                        Image tempimage1 = bb;

                        Image tempimage2 = cc;

                        // Resamples the input region to the covered size in frame pixels using
                        // nearest-neighbour sampling.
                        Graphics graph2 = System.Drawing.Graphics.FromImage(tempimage2);
                        graph2.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                        graph2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        graph2.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                        graph2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                        graph2.DrawImage(tempimage1, 0, 0, inBufferWidth, inBufferHeight);
                        graph2.Save();

                        // The last column and row are placed from the frame's left or top edge, so
                        // their paste offset becomes 0.
                        if (j == NumFramesEW - 1)
                        {
                            loadX = 1;
                        }
                        if (i == NumFramesNS - 1)
                        {
                            loadY = 1;
                        }

                        // Temp names join the column and row numbers with a separator, so for
                        // example j=1,i=11 produces "tb1_11.bmp".
                        string tempFileName = string.Format("{0}\\tb{1}_{2}.bmp", OutputFolder, j, i);
                        // Paths are added in the same order as the extents above, which keeps the
                        // two lists paired.
                        TempFrameList.Add(tempFileName);
                        // Full frames are saved as they are. Partial frames are pasted into the
                        // 1536×1536 canvas at (loadX − 1, loadY − 1), so every temporary bitmap is
                        // frame-sized.
                        if (cc.Width == CADRG_IMAGE_WIDTH_HEIGHT && cc.Height == CADRG_IMAGE_WIDTH_HEIGHT)
                        {
                            cc.Save(tempFileName);
                        }
                        else
                        {
                            int newWidthStart = loadX - 1;
                            int newHeightStart = loadY - 1;
                            int newHeight = 0;
                            for (l = 0; l < inBufferHeight; l++)
                            {
                                newHeight = l + newHeightStart;
                                for (k = 0; k < inBufferWidth; k++)
                                {
                                    dd.SetPixel(k + newWidthStart, newHeight, cc.GetPixel(k, l));
                                }
                            }
                            dd.Save(tempFileName);
                        }
                        string message = string.Format("Temp frame {0} created!", tempFileName);
                        Console.WriteLine(message);
                        ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF.Events.SendMessage(message);
                        Block = null;
                        // The next column in the same frame row starts at the same input row.
                        tempHeight = rowStart;
                    }
                    // The next frame row starts below this one, using the height of the last frame
                    // in the row.
                    rowStart += height;
                }

                if (rasterProps != null)
                {
                    Console.WriteLine(string.Format("Input width, {0}", rasterProps.Width));
                    Console.WriteLine(string.Format("Input height, {0}", rasterProps.Height));
                    Console.WriteLine(string.Format("Input pixel type, {0}", rasterProps.PixelType));
                }

            }
        }

        /// <summary>
        /// Searches the codebook in order for the kernel with the smallest
        /// CalculateKernelScoreViaLUT score. The first of equal scores wins, a perfect match stops
        /// the search, and an empty codebook gives null.
        /// </summary>
        private Kernel FindClosestKernel(Kernel sourceKernel)
        {
            int tempclosest = 999999;
            int closest = 999999;
            Kernel closestKernel = null;
            foreach (Kernel k in FinalKernelList)
            {
                tempclosest = CalculateKernelScoreViaLUT(sourceKernel, k);
                if (tempclosest < closest)
                {
                    closest = tempclosest;
                    closestKernel = k;
                    if (closest == 0)
                    {
                        break;
                    }
                }
            }
            return closestKernel;
        }
        /// <summary>
        /// Sums the absolute differences of the 16 palette indices, so it measures index distance,
        /// not colour distance; indices 10 and 13 in one cell add 3.
        /// </summary>
        private int CalculateKernelScoreViaLUT(Kernel sourceKernel, Kernel cbKernel)
        {
            int score = 0;
            for (int i = 0; i < 16; i++)
            {
                score += Math.Abs(sourceKernel.colormappedArray[i] - cbKernel.colormappedArray[i]);
            }
            return score;
        }
        /// <summary>
        /// Kernel list contains the 216 colormapped luts
        /// </summary>
        /// <param name="k"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        private bool FindKernelViaLUT( Kernel k, ArrayList list)
        {
            // Requires an exact match on all 16 indices. A match raises that kernel's Count and
            // returns true, so the caller adds only kernels not seen before.
            bool equal = true;
            foreach (Kernel k2 in list)
            {
                equal = true;
                for (int i = 0; i < 16; i++)
                {
                    if (k2.colormappedArray[i] != k.colormappedArray[i])
                    {
                        equal = false;
                        break;
                    }
                }
                if (equal)
                {
                    k2.Count++;
                    return true;
                   }
            }
            return false;
        }
        /// <summary>
        /// Opens a raster workspace on the given folder.
        /// </summary>
        private IRasterWorkspace2 createRasterWorkspace(string pathName)
        {
            IWorkspaceFactory2 workspaceFactory = new RasterWorkspaceFactoryClass();

            return workspaceFactory.OpenFromFile(pathName, 0) as IRasterWorkspace2;
        }
        /// <summary>
        /// Cycles through '|', '/', '-', '\\' using the shared static counter; the first call after
        /// start returns '|'.
        /// </summary>
        private char GetNextChar()
        {
            char[] chars = { '\\', '|', '/', '-' };
            charCount++;
            if (charCount > 3)
            {
                charCount = 0;
            }
            return chars[charCount];
        }
        #endregion
    }
}
