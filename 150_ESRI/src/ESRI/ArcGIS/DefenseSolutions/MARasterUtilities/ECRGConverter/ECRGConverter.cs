/*
 * Cuts a georeferenced raster into square frames of 2304 by 2304 pixels laid on a zone grid, then
 * writes each frame as a NITF file carrying a JPEG 2000 image, plus one TOC.xml describing all
 * frames. CreateTempFrames must run first: it projects the raster extent to WGS84 degrees, fills
 * the TOC file header, sets the frame folder and file extension, and fills TempFrameList and
 * TempFrameExtentList with one BMP path and one extent per frame, in the same order. ProcessFrames
 * then walks those lists, converts each BMP to JP2 through the raster workspace, builds the corner
 * string in m_cord and a TOC frame entry, and calls WriteECRGFile, which reads m_cord while
 * writing headers, extensions and image bytes. TOC.xml is serialized only after the last frame, so
 * a cancel during the loop leaves no TOC.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;
using ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using Array = System.Array;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.ECRGConverter
{
    /// <summary>
    /// An instance carries the state of one conversion between calls: the temp frame lists, the TOC
    /// being built, and the frame folder, extension and corner string that later steps read.
    /// </summary>
    public class ECRGConverter
    {
        /// <summary>
        /// Side of every output frame in pixels; it equals six times SUBFRAME_WIDTH_HEIGHT (6 × 384
        /// = 2304).
        /// </summary>
        private const int IMAGE_WIDTH_HEIGHT = 2304;
        private const int SUBFRAME_WIDTH_HEIGHT = 384;

        /// <summary>
        /// Paths of the temp BMP frames, in row-major order. Entry k pairs with entry k of
        /// TempFrameExtentList, because CreateTempFrames adds to both lists once per frame.
        /// </summary>
        public ArrayList TempFrameList = new ArrayList();
        /// <summary>
        /// IEnvelope per temp frame, covering the full frame from pixel 0 to pixel 2304 on both
        /// axes in geographic degrees.
        /// </summary>
        public ArrayList TempFrameExtentList = new ArrayList();
        /// <summary>
        /// Frame file extension; CreateTempFrames replaces it with the value from
        /// Utilities.GetFileExtension for the scale and the lower-left latitude.
        /// </summary>
        private string m_extension = ".MM";
        /// <summary>
        /// Subfolder under the output folder that receives the NITF frames; CreateTempFrames
        /// rebuilds it from ScaleString, so "500K" gives "/mm500/".
        /// </summary>
        private string FRAME_FOLDER = "/mm250/";
        /// <summary>
        /// Parsed by Utilities.ScaleFromString; folder names use it with any trailing k, K, m or M
        /// removed.
        /// </summary>
        public string ScaleString = "500K";
        /// <summary>
        /// Corner string for the current frame, written by ProcessFrames just before each
        /// WriteECRGFile call and read there as the IGEOLO value, so the two calls must stay in
        /// that order.
        /// </summary>
        private string m_cord = "";
        private Bitmap sourceImage = new Bitmap(IMAGE_WIDTH_HEIGHT, IMAGE_WIDTH_HEIGHT, PixelFormat.Format24bppRgb);
        private Bitmap resultImage216 = new Bitmap(IMAGE_WIDTH_HEIGHT, IMAGE_WIDTH_HEIGHT, PixelFormat.Format24bppRgb);

        /// <summary>
        /// Filled in two steps: CreateTempFrames sets file_header and ProcessFrames sets product;
        /// the whole object is then serialized to TOC.xml.
        /// </summary>
        private Table_of_Contents toc = new Table_of_Contents();

        
        public ECRGConverter()
        {
        }

        #region Write ECRG Files

        /// <summary>
        /// Formats a latitude as a sign followed by the value, rounded to 3 decimals in fixed
        /// "00.000" form with a point separator. Example: 45.1234 gives "+45.123" and 5 gives
        /// "+05.000". Zero and negative values both get "-", because only a positive sign gives
        /// "+".
        /// </summary>
        private string GetLatString(double d)
        {
            string latString = "";
            if (Math.Sign(d) > 0)
            {
                latString += "+";
            }
            else
            {
                latString += "-";
            }
            // Rounding first means the formatted digits show the value already rounded to 3
            // places.
            d = Math.Round(d, 3);
            string reportedString = d.ToString("00.000", CultureInfo.InvariantCulture);
            // The sign was already chosen above, so the minus that ToString puts on a negative
            // value is removed; -5 would otherwise give "--05.000".
            reportedString = reportedString.Replace("-", "");
            reportedString = reportedString.PadLeft(6, '0');
            return latString + reportedString;
        }

        /// <summary>
        /// Same as GetLatString, but in fixed "000.000" form to fit three-digit longitudes. Example:
        /// -77.5 gives "-077.500".
        /// </summary>
        private string GetLonString(double d)
        {
            string lonString = "";
            if (Math.Sign(d) > 0)
            {
                lonString += "+";
            }
            else
            {
                lonString += "-";
            }
            d = Math.Round(d, 3);
            string reportedString = d.ToString("000.000", CultureInfo.InvariantCulture);
            // Same sign handling as in GetLatString: -77.5 formats as "-077.500", the minus is
            // removed, and the chosen "-" is put back in front.
            reportedString = reportedString.Replace("-", "");
            reportedString = reportedString.PadLeft(7, '0');
            return lonString + reportedString;
        }

        /// <summary>
        /// Requires CreateTempFrames to have filled TempFrameList and TempFrameExtentList and the
        /// TOC header. For each temp frame it converts the BMP to JP2, builds the NITF frame name
        /// and TOC entry, and writes the frame; TOC.xml follows the loop.
        /// </summary>
        public void ProcessFrames(string outputfolder, NITFMetadata nitfmd, ITrackCancel trackcancel)
        {
            // With no metadata supplied, a default NITFMetadata is used, and WriteECRGFile reads
            // its header and subheader strings.
            if (nitfmd == null)
            {
                nitfmd = new NITFMetadata();
            }
            MapScale scale = Utilities.ScaleFromString(ScaleString);

            // One product, one disc and one scale hold every frame; the frame array is sized to
            // the temp frame count, so index i below runs from 0 to Count - 1.
            toc.product = new product[1];
            toc.product[0] = new product();
            toc.product[0].product_title = "ECRG Generated Data";
            toc.product[0].disc = new disc[1];
            toc.product[0].disc[0] = new disc();
            toc.product[0].disc[0].id = "Volume_01";
            toc.product[0].disc[0].frame_list = new frame_list();
            toc.product[0].disc[0].frame_list.number_of_frames = TempFrameList.Count.ToString();
            toc.product[0].disc[0].frame_list.scale = new scale[1];
            toc.product[0].disc[0].frame_list.scale[0] = new scale();
            toc.product[0].disc[0].frame_list.scale[0].size = ScaleString;
            toc.product[0].disc[0].frame_list.scale[0].frame = new frame[TempFrameList.Count];

            // cnt is one-based and only numbers the progress messages, so the first reads "1/N"; i
            // is the zero-based slot in the TOC frame array.
            int cnt = 1;
            int i = 0;

            foreach (string file in TempFrameList)
            {
                // Returning here skips the TOC.xml write at the end, so a cancelled run leaves
                // frame files but no table of contents.
                if (trackcancel != null && !trackcancel.Continue())
                    return;
                toc.product[0].disc[0].frame_list.scale[0].frame[i] = new frame();
                string outputFrame = file;

                // The extent is found by the frame path's position; temp paths are unique per
                // column and row, so IndexOf hits the matching entry.
                IEnvelope newenv = TempFrameExtentList[TempFrameList.IndexOf(file)] as IEnvelope;
                // Four corners of 7 plus 8 characters give the 60 characters WriteECRGFile checks
                // for. Example: "+45.123" and "-077.500" for each corner, taken clockwise from the
                // upper left.
                if (newenv != null)
                {
                    m_cord = GetLatString(newenv.UpperLeft.Y);
                    m_cord += GetLonString(newenv.UpperLeft.X);
                    m_cord += GetLatString(newenv.UpperRight.Y);
                    m_cord += GetLonString(newenv.UpperRight.X);
                    m_cord += GetLatString(newenv.LowerRight.Y);
                    m_cord += GetLonString(newenv.LowerRight.X);
                    m_cord += GetLatString(newenv.LowerLeft.Y);
                    m_cord += GetLonString(newenv.LowerLeft.X);
                }

                string message = String.Format("*** Processing Frame {0}/{1}", cnt++, TempFrameList.Count);
                System.Console.WriteLine(message);
                Events.SendMessage(message);

                // Each frame reopens the raster workspace on the folder holding its BMP, since the
                // JP2 is saved beside that file.
                IWorkspaceFactory rasterWks = new RasterWorkspaceFactoryClass();
                //Check sze of image, if 2304 use original image. 
                Bitmap temp = new Bitmap(outputFrame);
                if (TempFrameList.Count == 1)//skip if more than one frame, not needed
                {
                    // With a single frame, an input of any other size is stretched to 2304 by 2304
                    // with nearest-neighbour sampling, so the JP2 always has the frame size
                    // written in the image subheader.
                    if (temp.Width != IMAGE_WIDTH_HEIGHT || temp.Height != IMAGE_WIDTH_HEIGHT)
                    {
                        Bitmap resized = new Bitmap(IMAGE_WIDTH_HEIGHT, IMAGE_WIDTH_HEIGHT, PixelFormat.Format24bppRgb);
                        Graphics g = Graphics.FromImage(resized);
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                        g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                        g.DrawImage(temp, 0, 0, IMAGE_WIDTH_HEIGHT, IMAGE_WIDTH_HEIGHT);
                        g.Save();
                        // Appending "_" leaves the original BMP in place; Replace(".bmp", ".jp2")
                        // then turns "tb0_0.bmp_" into "tb0_0.jp2_" both when saving and when
                        // reading, so the JP2 path handed to WriteECRGFile is the one written.
                        outputFrame = outputFrame + "_";
                        resized.Save(outputFrame, ImageFormat.Bmp); // this violates object model b/c file remains on disk for jp2k conversion
                    }
                }
                FileInfo info = new FileInfo(outputFrame);

                // The file's directory is opened as a raster workspace and the file is opened by
                // name inside it.
                IRasterWorkspace rWS = rasterWks.OpenFromFile(info.DirectoryName, 0) as IRasterWorkspace;

                IRasterDataset rasterDataset = null;
                rasterDataset = rWS.OpenRasterDataset(info.Name);

                // Saving goes through ISaveAs2; when the dataset does not expose it, no JP2 is
                // written by this step.
                ISaveAs2 s = rasterDataset as ISaveAs2;
                if (s != null)
                {
                    IRasterStorageDef def = new RasterStorageDefClass();
                    // JPEG 2000 at quality 100, saved in the same workspace under the BMP name
                    // with ".jp2" in place of ".bmp".
                    def.CompressionType = esriRasterCompressionType.esriRasterCompressionJPEG2000;
                    def.CompressionQuality = 100;
                    s.SaveAsRasterDataset(info.Name.Replace(".bmp", ".jp2"), rWS as IWorkspace, "JP2", def);
                }

                if (trackcancel != null && !trackcancel.Continue())
                    return;
                int index = TempFrameList.IndexOf(file);
                string jpeg2000FileName = info.FullName.Replace(".bmp", ".jp2");
                // The name is derived from the frame centre: latitude is the mean of the
                // upper-left and lower-left Y, longitude the mean of the lower-right and
                // lower-left X. A frame spanning 40 to 41 north and 10 to 11 east passes 40.5 and
                // 10.5.
                string filename = Utilities.GetRPFFilenamePartOne(scale, Utilities.GetScaleZone(scale, newenv.YMin, newenv.YMax),
                    (newenv.UpperLeft.Y + newenv.LowerLeft.Y)/2.0, (newenv.LowerRight.X + newenv.LowerLeft.X)/2.0, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT, ECRGComponents.ScaleZoneColumns, 10);
                // The frame name is the derived part, version "001Z" and the extension; PadRight
                // adds spaces only when that is shorter than 12 characters.
                string frameName = (filename + "001Z" + m_extension).PadRight(12, ' ');
                toc.product[0].disc[0].frame_list.scale[0].frame[i].name = frameName;
                toc.product[0].disc[0].frame_list.scale[0].frame[i].frame_version = "001";
                toc.product[0].disc[0].frame_list.scale[0].frame[i].frame_chart_type = "MM"; 
                toc.product[0].disc[0].frame_list.scale[0].frame[i].frame_zone = Utilities.GetScaleZone(scale, newenv.YMin, newenv.YMax).ToString();
                toc.product[0].disc[0].frame_list.scale[0].frame[i].security = new security();
                toc.product[0].disc[0].frame_list.scale[0].frame[i].security.classification = "U";
                // For "500K" the trimmed scale is "500", so frame_path becomes "\\EPF\\mm500/".
                string foldername = ScaleString.TrimEnd(new char[] { 'k', 'K', 'm' ,'M'});
                toc.product[0].disc[0].frame_list.scale[0].frame[i].frame_path = "\\EPF\\mm" + foldername + "/";
                // Reads m_cord set above for this frame, so the corner string and the frame name
                // always describe the same envelope.
                WriteECRGFile(jpeg2000FileName, frameName, outputfolder, newenv, nitfmd); // these write frames, with image in jp2000, toc is seperate

                sourceImage = null;
                rWS = null;
                resultImage216 = null;
                i++;
            }

            // The TOC is serialized once, after every frame, into TOC.xml directly under the
            // output folder.
            XmlSerializer x = new XmlSerializer(typeof(Table_of_Contents));
            TextWriter wr = new StreamWriter(outputfolder + "\\TOC.xml");
            x.Serialize(wr, toc);
            wr.Close();
            System.Console.WriteLine("Processing Complete!");
        }

        /// <summary>
        /// Builds a NITF file for one frame: file header, two text segments, one image subheader
        /// with four extensions, then the JP2 bytes copied as the image data. Section sizes are
        /// measured from stream positions while writing and patched back into the header.
        /// </summary>
        private void WriteECRGFile(string sourceJP2File, string outputFileName, string outputFolder, IEnvelope env, NITFMetadata nitfmd)
        {
            if (nitfmd == null)
            {
                nitfmd = new NITFMetadata();
            }

            // The frame folder is created on demand, so the first frame of a run creates it.
            string fullOutputPath = outputFolder + FRAME_FOLDER;

            if (!Directory.Exists(fullOutputPath))
            {
                Directory.CreateDirectory(fullOutputPath);
            }

            // A name clash happens when two frames derive the same name; the message only warns,
            // and File.Open with FileMode.Create below then overwrites the earlier frame.
            if (File.Exists(fullOutputPath + outputFileName))
            {
                Events.SendMessage("***Warning*** Frame file already exists! Increase scale or use lower DPI for input.");
            }

            NITFHeader nitfs = new NITFHeader();
            nitfs.m_CLEVEL = "05"; // always use a higher NITF level to fit JPEG-2000 within a single image segment
            
            Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes("BF01"), 0, nitfs.m_STYPE, 0, 4); // NITF filetype BF01
            // Each metadata string is padded to its field width; BlockCopy copies exactly that
            // many bytes, so a longer value is cut to the field width.
            Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(nitfmd.NITFHeader.FileCopyNumber.PadLeft(5, ' ')), 0, nitfs.m_FSCOP, 0, 5);
            Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(nitfmd.NITFHeader.FileNumberofCopies.PadLeft(5, ' ')), 0, nitfs.m_FSCPYS, 0, 5);
            Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(nitfmd.NITFHeader.OriginationStationID.PadRight(10, ' ')), 0, nitfs.m_OSTAID, 0, 10);
            Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(nitfmd.NITFHeader.OriginatorsName.PadRight(24, ' ')), 0, nitfs.m_ONAME, 0, 24);
            Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(nitfmd.NITFHeader.OriginatorsPhoneNumber.PadRight(18, ' ')), 0, nitfs.m_OPHONE, 0, 18);
            nitfs.SecuritySection.LoadSecuritySegmentMetadata(nitfmd.FileSecuritySegment);
            // The full frame name is copied into the title field; names are at least 12 characters
            // after padding in ProcessFrames.
            Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(outputFileName), 0, nitfs.m_FTITLE, 0, outputFileName.Length);
            nitfs.m_FBKGC = nitfs.NewByteArray(3, 0x30); //three ASCII 0x30 for a black border
            
            // Need a text segment for the Frame Revision History field 57 (FRMREHI)
            NITFTextSubheader ts = new NITFTextSubheader();
            // These two text subheaders are written after the image data, at the end of the file.
            ts.TEXTID = "FRMREVI";
            ts.TXTITL = "Frame Revision History";
            nitfs.TextSegmentList.Add(ts);

            // Need a text segment for the Frame Description field 58 (FRMDESC)
            ts = new NITFTextSubheader();
            ts.TEXTID = "FRMDESC";
            ts.TXTITL = "Frame Description";
            nitfs.TextSegmentList.Add(ts);
            
            // Three ASCII '0' characters, so the file declares no data extension segments.
            nitfs.m_NUMDES = nitfs.NewByteArray(3, 0x30);
            nitfs.m_UDHDL = "00000";

            //GEOPS, required since all frames in set are multi-frame
            nitfs.XHDL = 457;
            GEOPS geops = new GEOPS();
            
            // The image subheader takes its own security fields from the image-level metadata, not
            // from the file-level segment used above.
            NITFImageHeader ish = new NITFImageHeader();
            ish.SecuritySection.LoadSecuritySegmentMetadata(nitfmd.NITFImageSubheader.ImageSecuritySegment); // must be labeled to level of image
            // Padding then Substring yields exactly 10 characters, whether the identifier is
            // shorter or longer.
            ish.m_IID1 = nitfmd.NITFImageSubheader.TargetIdentifier.PadRight(10, ' ').Substring(0,10);
            Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(nitfmd.NITFImageSubheader.ImageIdentifier2.PadRight(80, ' ')), 0, ish.m_IID2, 0, 80);
            Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(nitfmd.NITFImageSubheader.ImageSource.PadRight(42, ' ')), 0, ish.m_ISORCE, 0, 42);
            if (!String.IsNullOrEmpty(nitfmd.NITFImageSubheader.ImageComment))
                ish.ImageCommentList.Add(nitfmd.NITFImageSubheader.ImageComment);
            
            // 2304 padded to eight digits gives "00002304"; the image is square, so columns reuse
            // the same string.
            ish.m_NROWS = IMAGE_WIDTH_HEIGHT.ToString().PadLeft(8, '0');
            ish.m_NCOLS = ish.m_NROWS;
            ish.m_IREP = "RGB".PadRight(8, ' ');
            // Use quad corners in m_cord for ECRG
            if (m_cord.Length != 60)
            {
                Console.WriteLine("ERROR, Coordinate string not equal to 60!!!");
            }
            else
            {
                ish.m_IGEOLO = m_cord;
            }
            ish.m_IC = "C8"; // JPEG_2000 compression format, per 5.2.3.8 IC
            ish.m_COMRAT = "0040"; //number of bits per pixel per band, JPEG-2000

            // Three bands in R, G, B order, matching the "RGB" image representation set above.
            BandRepresentation br = new BandRepresentation("R", 0);
            ish.BandRepresentationList.Add(br);
            br = new BandRepresentation("G", 0);
            ish.BandRepresentationList.Add(br);
            br = new BandRepresentation("B", 0);
            ish.BandRepresentationList.Add(br);

            ish.m_NBPR = "0001"; // single block
            ish.m_NBPC = "0001";
            // With one block per row and column, a block spans the whole 2304-pixel frame on each
            // axis.
            ish.m_NPPBH = IMAGE_WIDTH_HEIGHT.ToString(); // matches IMAGE_WIDTH_HEIGHT
            ish.m_NPPBV = IMAGE_WIDTH_HEIGHT.ToString();
            ish.m_IMAG = "1.00";
            ish.m_UDIDL = "00000"; // The JPEG-2000 SFFDs after HLS only apply to single frame ECRG.
            // The listed sizes add up to the declared length: 3 + 82 + 59 + 165 + 48 = 357.
            Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes("00357"), 0, ish.m_IXSHDL, 0, 5); // 3 byte IXSOFL, 82 byte J2KLRA, 59 byte GEOLOB, 165 byte BNDPLB (5 points), 48 byte ACCPOB (1 region)

            // Five quality layers, indexed 0 to 4, with bit rates rising from 0.03125 through
            // 0.0625, 0.125 and 0.25 to 0.4.
            J2KLRA lra = new J2KLRA();

            J2KLRALayerInfo layerInfo = new J2KLRALayerInfo(0);
            layerInfo.BITRATE = "00.031250";
            lra.LayerInfoList.Add(layerInfo);

            layerInfo = new J2KLRALayerInfo(1);
            layerInfo.BITRATE = "00.062500";
            lra.LayerInfoList.Add(layerInfo);

            layerInfo = new J2KLRALayerInfo(2);
            layerInfo.BITRATE = "00.125000";
            lra.LayerInfoList.Add(layerInfo);

            layerInfo = new J2KLRALayerInfo(3);
            layerInfo.BITRATE = "00.250000";
            lra.LayerInfoList.Add(layerInfo);

            layerInfo = new J2KLRALayerInfo(4);
            layerInfo.BITRATE = "00.400000";
            lra.LayerInfoList.Add(layerInfo);

            GEOLO geolo = new GEOLO();

            // The boundary polygon closes on itself: upper left, upper right, lower right, lower
            // left, then upper left again, giving the five points in the 165-byte BNDPL size.
            BNDPL bndpl = new BNDPL();
            bndpl.PointList.Add(new PolygonPoint(env.UpperLeft.X, env.UpperLeft.Y));
            bndpl.PointList.Add(new PolygonPoint(env.UpperRight.X, env.UpperRight.Y));
            bndpl.PointList.Add(new PolygonPoint(env.LowerRight.X, env.LowerRight.Y));
            bndpl.PointList.Add(new PolygonPoint(env.LowerLeft.X, env.LowerLeft.Y));
            bndpl.PointList.Add(new PolygonPoint(env.UpperLeft.X, env.UpperLeft.Y));

            // The GEOLO origin is the upper-left corner, taken from the first polygon point.
            geolo.LSO = (bndpl.PointList[0] as PolygonPoint).LON;
            geolo.PSO = (bndpl.PointList[0] as PolygonPoint).LAT;

            ACCPO accpo = new ACCPO();
            RegionInfo rinfo = new RegionInfo();
            accpo.RegionList.Add(rinfo);

            // Write order is file header, image subheader, extensions in the order lra, geolo,
            // bndpl, accpo, image data, then text segments; the size patches below depend on this
            // order.
            BinaryWriter writer = new BinaryWriter(File.Open(fullOutputPath + outputFileName, FileMode.Create));
            nitfs.WritePartOne(writer); // header for segment 1
            nitfs.WritePartTwo(writer);

            // remember image header size
            long pos = writer.BaseStream.Position;

            ish.WritePartOne(writer);
            ish.WritePartTwo(writer);

            lra.Write(writer);
            geolo.Write(writer);
            bndpl.Write(writer);
            accpo.Write(writer);

            // write image header size
            nitfs.UpdateImageSubheaderSize(writer, writer.BaseStream.Position - pos);

            // remember image segment size
            pos = writer.BaseStream.Position;

            // write image data
            byte[] buffer = File.ReadAllBytes(sourceJP2File);
            writer.Write(buffer);

            // write image segment size
            nitfs.UpdateImageSegmentDataSize(writer, writer.BaseStream.Position - pos);

                // Text segments follow the image data.
                foreach (NITFTextSubheader tsh in nitfs.TextSegmentList)
                {
                    tsh.Write(writer);
                }

            // Closing the writer also closes the file stream opened by File.Open.
            writer.Flush();
            writer.Close();
            writer = null;
        }

        /// <summary>
        /// Maps a latitude to a band index 0 to 8 using the bounds 32, 48, 56, 64, 68, 72, 76 and
        /// 80; each bound belongs to the band above it. Example: 50 gives 2 and 80 gives 8. The
        /// comparison uses the signed value, so any negative latitude gives 0.
        /// </summary>
        private int GetZoneIndex(double lat)
        {
            int i = 0;
            if (lat < 32)
                i = 0;
            else if (lat < 48)
                i = 1;
            else if (lat < 56)
                i = 2;
            else if (lat < 64)
                i = 3;
            else if (lat < 68)
                i = 4;
            else if (lat < 72)
                i = 5;
            else if (lat < 76)
                i = 6;
            else if (lat < 80)
                i = 7;
            else
                i = 8;
            return i;
        }

        /// <summary>
        /// Returns the envelope of one frame-sized tile of the given raster, with columns counted
        /// east from XMin and rows counted south from YMax. Example: env XMin 0, width 10 over 4608
        /// pixels gives a pixel width of 10 / 4608; FrameCol 1 then spans 0 + 2304 × 10 / 4608 = 5
        /// to 10.
        /// </summary>
        private IEnvelope CalculateNewExtent(IRasterProps rasterProps, IEnvelope env, int FrameCol, int FrameRow)
        {
            IEnvelope outputEnv = new EnvelopeClass();

            double pixelwidth = env.Width / rasterProps.Width;
            double pixelheight = env.Height / rasterProps.Height;
            // Assumes pixels are created in NW to SW to NE to SE order.
            double XMin = env.XMin + FrameCol * IMAGE_WIDTH_HEIGHT * pixelwidth;
            double YMax = env.YMax - FrameRow * IMAGE_WIDTH_HEIGHT * pixelheight;
            double XMax = env.XMin + (FrameCol + 1) * IMAGE_WIDTH_HEIGHT * pixelwidth;
            double YMin = env.YMax - (FrameRow + 1) * IMAGE_WIDTH_HEIGHT * pixelheight;
            outputEnv.PutCoords(XMin, YMax, XMax, YMin);
            return outputEnv;
        }

        /// <summary>
        /// Reads the input raster, works out the zone grid of frames covering its extent, and
        /// writes one temp BMP of 2304 by 2304 per frame under OutputFolder plus "temp". Edge
        /// frames hold only the covered part and are padded into the full square. Sets
        /// FRAME_FOLDER, m_extension and the TOC header for the later ProcessFrames call.
        /// </summary>
        public void CreateTempFrames(string FileFullname, string OutputFolder, ITrackCancel trackcancel)
        {
            System.Console.WriteLine("Creating temp frames...");

            string verticalscale = ScaleString.TrimEnd(new char[] { 'k', 'K', 'm', 'M' });
            verticalscale = verticalscale.ToLower();
            // FRAME_FOLDER is lower-cased here, so "500K" gives "/mm500/".
            FRAME_FOLDER = "/mm" + verticalscale + "/";

            // "temp" is appended with no separator, so OutputFolder must end in a separator to get
            // a subfolder; "C:\out\" gives "C:\out\temp".
            OutputFolder += "temp";
            if (!Directory.Exists(OutputFolder))
            {
                Directory.CreateDirectory(OutputFolder);
            }
            // Both lists are cleared together so a repeated call does not mix frames from an
            // earlier run and the two stay index-aligned.
            TempFrameList.Clear();
            TempFrameExtentList.Clear();
            byte[] arrayRGB = null;

            FileInfo info = new FileInfo(FileFullname);
            IWorkspaceFactory rasterWks = new RasterWorkspaceFactoryClass();

            IRasterWorkspace rWS = rasterWks.OpenFromFile(info.DirectoryName, 0) as IRasterWorkspace;

            IRasterDataset rasterDataset = null;
            rasterDataset = rWS.OpenRasterDataset(info.Name);

            IGeoDataset rasterDS = rasterDataset as IGeoDataset;

            IRasterProps rasterProps = null;
            int bands = 0;
            // Everything below, including all frame output, runs only when the raster dataset
            // opened.
            if (rasterDataset != null)
            {
                IRasterBandCollection rasterBandCol = rasterDataset as IRasterBandCollection;
                bands = rasterBandCol.Count;

                // Raster width and height in pixels come from the first band.
                rasterProps = rasterBandCol.Item(0) as IRasterProps;
                int[] colormapR = null;
                int[] colormapG = null;
                int[] colormapB = null;
                IRaster2 raster = rasterDataset.CreateDefaultRaster() as IRaster2;

                // A single-band raster with a colormap is read as palette indices; the colormap's
                // 0 to 1 values are scaled to 0 to 255, so 0.5 becomes 127.
                if ((bands == 1) && (raster.Colormap != null))
                {
                    colormapR = new int[256];
                    colormapG = new int[256];
                    colormapB = new int[256];
                    double[] R = (double[])raster.Colormap.RedValues;
                    double[] G = (double[])raster.Colormap.GreenValues;
                    double[] B = (double[])raster.Colormap.BlueValues;

                    for (int j = 0; j < R.Length; j++)
                    {
                        colormapR[j] = (int)(R[j] * 255.0);
                        colormapG[j] = (int)(G[j] * 255.0);
                        colormapB[j] = (int)(B[j] * 255.0);
                    }
                }

                // The extent is projected to WGS84 geographic coordinates, so naEnv and every
                // derived value below are in degrees.
                ISpatialReferenceFactory srFactory = new SpatialReferenceEnvironmentClass();
                ISpatialReference sr = srFactory.CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984);

                IEnvelope naEnv = new EnvelopeClass();
                rasterProps.Extent.QueryEnvelope(naEnv);
                naEnv.SpatialReference = rasterDS.SpatialReference;

                naEnv.Project(sr);

                // bNorth is false when the top edge lies at or south of the equator; frame rows
                // and origin latitudes are then mirrored in the loop below.
                bool bNorth = true;
                if (Math.Sign(naEnv.YMax) <= 0)
                {
                    bNorth = false;
                }

                toc.file_header = new file_header();
                toc.file_header.file_status = file_headerFile_status.@new;
                toc.file_header.file_name = "TOC.xml";
                toc.file_header.media_metadata = new media_metadata();
                toc.file_header.media_metadata.media_title = "ECRG_GENERATED_DATA";
                toc.file_header.media_metadata.number_of_volumes = "01";
                toc.file_header.media_metadata.volume_sequence_number = "01";
                toc.file_header.media_metadata.stock_number = "GENERATED";
                toc.file_header.media_metadata.media_edition = "001";
                toc.file_header.media_metadata.media_production_date = System.DateTime.Now.ToString("yyyyMMdd");

                toc.file_header.media_metadata.bounding_rectangle = new bounding_rectangle();

                // The bounding rectangle is a closed ring of five "lat, lon" strings, upper left,
                // upper right, lower right, lower left and upper left again, in invariant culture
                // so the decimal point is always '.'.
                toc.file_header.media_metadata.bounding_rectangle.lat_lon = new String[]{
                    naEnv.UpperLeft.Y.ToString(CultureInfo.InvariantCulture) + ", " + naEnv.UpperLeft.X.ToString(CultureInfo.InvariantCulture),
                    naEnv.UpperRight.Y.ToString(CultureInfo.InvariantCulture) + ", " + naEnv.UpperRight.X.ToString(CultureInfo.InvariantCulture),
                    naEnv.LowerRight.Y.ToString(CultureInfo.InvariantCulture) + ", " + naEnv.LowerRight.X.ToString(CultureInfo.InvariantCulture),
                    naEnv.LowerLeft.Y.ToString(CultureInfo.InvariantCulture) + ", " + naEnv.LowerLeft.X.ToString(CultureInfo.InvariantCulture),
                    naEnv.UpperLeft.Y.ToString(CultureInfo.InvariantCulture) + ", " + naEnv.UpperLeft.X.ToString(CultureInfo.InvariantCulture)};
                toc.file_header.media_metadata.governing_standard = new governing_standard();
                toc.file_header.media_metadata.governing_standard.standard_name = "Enhanced Compressed Raster Graphics (ECRG)";
                toc.file_header.media_metadata.governing_standard.standard_number = "MIL-draft-";
                toc.file_header.media_metadata.governing_standard.standard_date = "20060505";

                MapScale scale = Utilities.ScaleFromString(ScaleString);

                int zone = Utilities.GetScaleZone(scale, naEnv.YMin, naEnv.YMax);

                // Calculate browse frame size in degrees
                double imageScaleWidth = rasterProps.Width / naEnv.Width; // pixels per degree
                double imageScaleHeight = rasterProps.Height / naEnv.Height; //  pixels per degree

                // Frame row and column indexes of the corners on the zone grid. When a corner's
                // latitude is not positive, the opposite corner on the same side is used instead.
                int yStartIndex = Utilities.GetZoneScaleFrameRow(scale, zone, Math.Sign(naEnv.UpperLeft.Y) > 0 ? naEnv.UpperLeft.Y : naEnv.LowerLeft.Y, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT);
                int yEndIndex = Utilities.GetZoneScaleFrameRow(scale, zone, Math.Sign(naEnv.LowerRight.Y) > 0 ? naEnv.LowerRight.Y : naEnv.UpperRight.Y, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT);
                int xStartIndex = Utilities.GetZoneScaleFrameColumn(scale, zone, naEnv.UpperLeft.X, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT);
                int xEndIndex = Utilities.GetZoneScaleFrameColumn(scale, zone, naEnv.LowerRight.X, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT);

                int Rows = 0;

                // Row indexes can run either way between the two corners, so the count is the
                // absolute difference plus one; indexes 10 and 8 give 3 rows.
                if (yStartIndex > yEndIndex)
                    Rows = yStartIndex - yEndIndex + 1;
                else
                    Rows = yEndIndex - yStartIndex + 1;

                int Columns = xEndIndex - xStartIndex + 1;

                Events.SendMessage(String.Format("{0} Rows, {1} Columns for a total of {2} frames.", Rows, Columns, Rows * Columns));

                // Pixel position of each corner inside the frame that holds it: the plain names
                // are upper left, n is upper right, m is lower right and o is lower left. These
                // set how much of each edge frame the raster covers.
                double pixelRowScale = Utilities.GetPixelRowFromFrameOrigin(scale, zone, Math.Sign(naEnv.UpperLeft.Y) > 0 ? naEnv.UpperLeft.Y : naEnv.LowerLeft.Y, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT);
                double pixelColumnScale = Utilities.GetPixelColumnFromFrameOrigin(scale, zone, naEnv.UpperLeft.X, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT);

                double npixelRowScale = Utilities.GetPixelRowFromFrameOrigin(scale, zone, Math.Sign(naEnv.UpperRight.Y) > 0 ? naEnv.UpperRight.Y : naEnv.LowerRight.Y, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT);
                double npixelColumnScale = Utilities.GetPixelColumnFromFrameOrigin(scale, zone, naEnv.UpperRight.X, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT);

                double mpixelRowScale = Utilities.GetPixelRowFromFrameOrigin(scale, zone, Math.Sign(naEnv.LowerRight.Y) > 0 ? naEnv.LowerRight.Y : naEnv.UpperRight.Y, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT);
                double mpixelColumnScale = Utilities.GetPixelColumnFromFrameOrigin(scale, zone, naEnv.LowerRight.X, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT);

                double opixelRowScale = Utilities.GetPixelRowFromFrameOrigin(scale, zone, Math.Sign(naEnv.LowerLeft.Y) > 0 ? naEnv.LowerLeft.Y : naEnv.UpperLeft.Y, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT);
                double opixelColumnScale = Utilities.GetPixelColumnFromFrameOrigin(scale, zone, naEnv.LowerLeft.X, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT);

                // pull out extension for files
                m_extension = Utilities.GetFileExtension(scale, naEnv.LowerLeft.Y);

                #region Setup Processing
                // calculate offsets since ISIS assumes pixel centers and ESRI uses pixel corners
                // use meta data in toc.xml to change this if nessary for display.
                int xOffset = 0;
                int yOffset = 0;
                if (Columns > 2)
                    xOffset += (Columns - 2) * IMAGE_WIDTH_HEIGHT;
                if (Rows > 2)
                    yOffset += (Rows - 2) * IMAGE_WIDTH_HEIGHT;
                // The result is the pixel span from the first corner to the last; Columns 3 with
                // corner columns 1000 and 500 gives 2304 + 2304 - 1000 + 500 = 4108.
                xOffset += IMAGE_WIDTH_HEIGHT - (int)pixelColumnScale + (int)npixelColumnScale;
                yOffset += IMAGE_WIDTH_HEIGHT - (int)pixelRowScale + (int)opixelRowScale;

                IRasterCursor rasterCursor = null;
                IRaster cursorRaster = null;
                // Single-band data is read through a raster cursor block by block; three-band data
                // is read per band further down.
                if (bands == 1)
                {
                    cursorRaster = rasterDataset.CreateDefaultRaster();
                    rasterCursor = cursorRaster.CreateCursor();
                }
                #endregion
                int frameSizeWidthInPixels = 0;
                int frameSizeHeightInPixels = 0;
                int frameSizeWidthInPixelsZeroBasedInclusive = 0;
                int frameSizeHeightInPixelsZeroBasedInclusive = 0;
                double originLatitude = 0;
                double originLongitude = 0;
                double destinationLongitude = 0;
                double destinationLatitude = 0;
                double destinationOriginLongitude = 0;
                double destinationOriginLatitude = 0;
                double delE = 0;
                double delN = 0;
                int renderedWidth = 0;
                int renderedHeight = 0;

                int startPixelColumnInRaster = 0;
                int startPixelRowInRaster = 0;
                int rowStartInRaster = 0;

                // Frames are produced row by row from the top, left to right within a row, which
                // sets the order of TempFrameList and TempFrameExtentList.
                for (int y = 0; y < Rows; y++)
                {
                    startPixelRowInRaster = rowStartInRaster;
                    startPixelColumnInRaster = 0;

                    for (int x = 0; x < Columns; x++)
                    {
                        if (trackcancel != null && !trackcancel.Continue())
                            return;
                        // Width of the covered part of the frame and the pixel where it starts.
                        // For the first column, with the corner at pixel 1000, the covered part is
                        // 2304 - 1000 + 1 = 1305 pixels. With a single column, this first-column
                        // branch sets the width.
                        if (x == 0) // first block from left
                        {
                            frameSizeWidthInPixels = IMAGE_WIDTH_HEIGHT - (int)pixelColumnScale + 1;
                            frameSizeWidthInPixelsZeroBasedInclusive = (int)pixelColumnScale;
                        }
                        else if (x == Columns - 1) // last block on right/East
                        {
                            // For the last column, the covered part is the npixelColumnScale
                            // pixels from the frame's west edge.
                            frameSizeWidthInPixels = (int)npixelColumnScale;
                            frameSizeWidthInPixelsZeroBasedInclusive = (int)npixelColumnScale;
                        }
                        else
                        {
                            frameSizeWidthInPixels = IMAGE_WIDTH_HEIGHT;
                            frameSizeWidthInPixelsZeroBasedInclusive = 1;
                        }

                        if (y == 0) // first block from top
                        {
                            // Rows follow the same rule: the first row covers 2304 - pixelRowScale
                            // + 1 pixels, the last covers opixelRowScale pixels from the top, and
                            // middle rows are full.
                            frameSizeHeightInPixels = IMAGE_WIDTH_HEIGHT - (int)pixelRowScale + 1;
                            frameSizeHeightInPixelsZeroBasedInclusive = (int)pixelRowScale;
                        }
                        else if (y == Rows - 1) // last block on bottom/South
                        {
                            frameSizeHeightInPixels = (int)opixelRowScale;
                            frameSizeHeightInPixelsZeroBasedInclusive = (int)opixelRowScale;
                        }
                        else
                        {
                            frameSizeHeightInPixels = IMAGE_WIDTH_HEIGHT;
                            frameSizeHeightInPixelsZeroBasedInclusive = 1;
                        }

                        originLongitude = Utilities.GetLongitudeOfNWCornerOfFrame(scale, zone, xStartIndex + x, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT);
                        // North of the equator, frame rows count down from yStartIndex. South of
                        // it, the row index is mirrored with Rows - 1 - y and the resulting
                        // latitude is negated.
                        if (bNorth)
                            originLatitude = Utilities.GetLatitudeOfNWCornerOfFrame(scale, zone, yStartIndex - y, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT);
                        else
                        {
                            originLatitude = Utilities.GetLatitudeOfNWCornerOfFrame(scale, zone, yStartIndex - (Rows - 1 - y), ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT);
                            originLatitude *= -1;
                        }

                        // The degree span of the covered part. For the last column it runs from
                        // pixel 0 to the east corner pixel; otherwise from the start pixel to
                        // 2304. Example: a first column starting at pixel 1000 spans pixels 1000
                        // to 2304.
                        if (x == Columns - 1)
                        {
                            destinationLongitude = Utilities.GetLongitudeOfPixel(scale, zone, originLongitude, ECRGComponents.NSEWPixelConstant, 0); //0 = NE corner, but is passed but not used
                            destinationOriginLongitude = Utilities.GetLongitudeOfPixel(scale, zone, originLongitude, ECRGComponents.NSEWPixelConstant, frameSizeWidthInPixelsZeroBasedInclusive);
                        }
                        else
                        {
                            destinationLongitude = Utilities.GetLongitudeOfPixel(scale, zone, originLongitude, ECRGComponents.NSEWPixelConstant, frameSizeWidthInPixelsZeroBasedInclusive);
                            destinationOriginLongitude = Utilities.GetLongitudeOfPixel(scale, zone, originLongitude, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT);
                        }

                        if (y == Rows - 1)
                        {
                            destinationLatitude = Utilities.GetLatitudeOfPixel(scale, originLatitude, ECRGComponents.NSEWPixelConstant, 0); //0 = NE corner, but is passed but not used
                            destinationOriginLatitude = Utilities.GetLatitudeOfPixel(scale, originLatitude, ECRGComponents.NSEWPixelConstant, frameSizeHeightInPixelsZeroBasedInclusive);
                        }
                        else
                        {
                            destinationLatitude = Utilities.GetLatitudeOfPixel(scale, originLatitude, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT);
                            destinationOriginLatitude = Utilities.GetLatitudeOfPixel(scale, originLatitude, ECRGComponents.NSEWPixelConstant, frameSizeHeightInPixelsZeroBasedInclusive);
                        }

                        // On or south of the equator, the two latitudes are swapped when needed so
                        // destinationLatitude holds the lower value; delN below takes the absolute
                        // difference either way.
                        if (Math.Sign(originLatitude) <= 0)
                        {
                            if (destinationLatitude > destinationOriginLatitude)
                            {
                                double ddest = destinationLatitude;
                                destinationLatitude = destinationOriginLatitude;
                                destinationOriginLatitude = ddest;
                            }
                        }

                        // The stored extent always covers the full frame, pixels 0 to 2304 on both
                        // axes, not just the covered part, because the saved BMP is the full
                        // square.
                        IEnvelope sourceExtent = new EnvelopeClass();
                        sourceExtent.PutCoords(Utilities.GetLongitudeOfPixel(scale, zone, originLongitude, ECRGComponents.NSEWPixelConstant, 0),
                        Utilities.GetLatitudeOfPixel(scale, originLatitude, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT),
                        Utilities.GetLongitudeOfPixel(scale, zone, originLongitude, ECRGComponents.NSEWPixelConstant, IMAGE_WIDTH_HEIGHT),
                        Utilities.GetLatitudeOfPixel(scale, originLatitude, ECRGComponents.NSEWPixelConstant, 0));

                        TempFrameExtentList.Add(sourceExtent);
                        delE = Math.Abs(destinationOriginLongitude - destinationLongitude);
                        delN = Math.Abs(destinationOriginLatitude - destinationLatitude);

                        // Now calculate rendered when accounting for scaling    
                        renderedWidth = (int)(delE * imageScaleWidth);
                        renderedHeight = (int)(delN * imageScaleHeight);

                        Bitmap bitmap1 = null;
                        Bitmap resultBitmap = null;
                        Bitmap bmp216 = null;
                        try
                        {
                            // bitmap1 holds the source pixels at input resolution, resultBitmap
                            // the covered part at frame resolution, and bmp216 the padded full
                            // frame. If any of them cannot be allocated, the method stops, keeping
                            // the frames made so far.
                            bitmap1 = new Bitmap(renderedWidth, renderedHeight, PixelFormat.Format24bppRgb);
                            resultBitmap = new Bitmap(frameSizeWidthInPixels, frameSizeHeightInPixels, PixelFormat.Format24bppRgb);
                            bmp216 = new Bitmap(IMAGE_WIDTH_HEIGHT, IMAGE_WIDTH_HEIGHT, PixelFormat.Format24bppRgb);
                        }
                        catch
                        {
                            Events.SendMessage("Failed to create temporary bitmap, input may be too large for this scale.");
                            return;
                        }

                        // Each pixel row of this frame restarts at this raster column.
                        int frameStartColumn = startPixelColumnInRaster;

                        try
                        {
                            // Three-band input is read per band as a block of the rendered size at
                            // the current raster position and interleaved into arrayRGB as R, G, B
                            // triples. Example: width 100, row 2, column 5, band 1 lands at 2 ×
                            // 100 × 3 + 5 × 3 + 1 = 616.
                            if (bands == 3)
                            {
                                arrayRGB = new byte[renderedWidth * renderedHeight * bands];
                                for (int i = 0; i < bands; i++)
                                {
                                    IRawPixels rawPixel = rasterBandCol.Item(i) as IRawPixels;

                                    IPnt sizeofBlock = new DblPntClass();
                                    sizeofBlock.SetCoords(renderedWidth, renderedHeight);

                                    IPixelBlock3 pixelBlock = rawPixel.CreatePixelBlock(sizeofBlock) as IPixelBlock3;

                                    IPnt pnt = new DblPntClass();
                                    pnt.SetCoords(startPixelColumnInRaster, startPixelRowInRaster);

                                    rawPixel.Read(pnt, pixelBlock as IPixelBlock);

                                    Array pixels = pixelBlock.get_PixelDataByRef(0) as Array;
                                    for (int yStep = 0; yStep < renderedHeight; yStep++)
                                    {
                                        int temp = yStep * renderedWidth * bands;
                                        int Offset = temp + i;
                                        for (int xStep = 0; xStep < renderedWidth; xStep++)
                                        {
                                            arrayRGB[Offset] = (byte)pixels.GetValue(xStep, yStep);
                                            Offset += bands;
                                        }
                                    }
                                }
                            }
                            if (trackcancel != null && !trackcancel.Continue())
                                return;

                            IPixelBlock3 rasterPixels = null;
                            Array pixelColumn = null;

                            if (bands == 1)
                            {
                                // The cursor is stepped in blocks of 128 rows: for
                                // rowStartInRaster 300 it advances 2 blocks and starts at row
                                // 0.34375 × 128 = 44 inside the block, that is 300 - 256.
                                double temp = rowStartInRaster / 128.0;
                                rasterCursor.Reset();
                                for (int i = 0; i < (int)temp; i++)
                                {
                                    rasterCursor.Next();
                                }
                                double iy = temp - Math.Floor(temp);
                                startPixelRowInRaster = (int)(iy * 128);
                                rasterPixels = rasterCursor.PixelBlock as IPixelBlock3;
                                pixelColumn = rasterPixels.get_PixelData(0) as Array;
                            }

                            for (int yStep = 0; yStep < renderedHeight; yStep++)
                            {
                                startPixelColumnInRaster = frameStartColumn;
                                int temp = yStep * renderedWidth * bands;
                                int Offset = temp;
                                for (int xStep = 0; xStep < renderedWidth; xStep++)
                                {
                                    // Pixels past the raster's right or bottom edge are not read;
                                    // the rest of that bitmap row stays as created.
                                    if (startPixelColumnInRaster >= rasterProps.Width || startPixelRowInRaster >= rasterProps.Height)
                                        break;
                                    if (bands == 1)
                                    {
                                        object obj1 = pixelColumn.GetValue(startPixelColumnInRaster, startPixelRowInRaster);
                                        int colorindex = System.Convert.ToInt32(obj1);
                                        // A palette index beyond the colormap falls back to entry
                                        // 0.
                                        if (colormapR != null && colorindex > colormapR.Length - 1)
                                            colorindex = 0;

                                        if (raster.Colormap != null)
                                            bitmap1.SetPixel(xStep, yStep, Color.FromArgb((int)colormapR[colorindex],
                                                 (int)colormapG[colorindex], (int)colormapB[colorindex]));
                                        else
                                        {
                                            // Without a colormap the value is drawn as grey,
                                            // capped at 255.
                                            colorindex = Math.Min(colorindex, 255);
                                            bitmap1.SetPixel(xStep, yStep, Color.FromArgb((int)colorindex, (int)colorindex, (int)colorindex));
                                        }
                                    }
                                    else if (bands == 3)
                                    {
                                        bitmap1.SetPixel(xStep, yStep, Color.FromArgb((int)arrayRGB[Offset], (int)arrayRGB[Offset + 1], (int)arrayRGB[Offset + 2]));
                                        Offset += bands;
                                    }
                                    startPixelColumnInRaster++;
                                }
                                startPixelRowInRaster++;
                                // Once the row passes the 128-row block, the cursor moves to the
                                // next block and the in-block row restarts at 0.
                                if (bands == 1 && startPixelRowInRaster > 127)
                                {
                                    rasterCursor.Next();
                                    rasterPixels = rasterCursor.PixelBlock as IPixelBlock3;
                                    pixelColumn = rasterPixels.get_PixelData(0) as Array;
                                    startPixelRowInRaster = 0;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex);
                        }

                        if (trackcancel != null && !trackcancel.Continue())
                            return;

                        // resample bitmap to the frame size
                        Image p1 = bitmap1;
                        Image p2 = resultBitmap;
                        Graphics g = Graphics.FromImage(p2);
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                        g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                        g.DrawImage(p1, 0, 0, frameSizeWidthInPixels, frameSizeHeightInPixels);
                        g.Save();

                        // Setting these to 1 makes the padding offsets below 0, so the last column
                        // and last row are placed against the frame's west and north edges.
                        if (x == Columns - 1)
                            frameSizeWidthInPixelsZeroBasedInclusive = 1;
                        if (y == Rows - 1)
                            frameSizeHeightInPixelsZeroBasedInclusive = 1;

                        // The name holds the column and row indexes, separated so that each pair
                        // gives a distinct name, for example (1,11) gives "tb1_11".
                        string path = String.Format("{0}\\tb{1}_{2}.bmp", OutputFolder, x, y);
                        TempFrameList.Add(path);

                        if (resultBitmap.Width == IMAGE_WIDTH_HEIGHT && resultBitmap.Height == IMAGE_WIDTH_HEIGHT)
                        {
                            resultBitmap.Save(path, ImageFormat.Bmp);
                        }
                        else
                        {
                            // First-column and first-row parts are placed ending at pixel 2303: a
                            // 1305-pixel part starting at pixel 1000 goes to columns 999 through
                            // 2303. Uncovered pixels of the square stay as created.
                            int XtraX = frameSizeWidthInPixelsZeroBasedInclusive - 1;
                            int XtraY = frameSizeHeightInPixelsZeroBasedInclusive - 1;
                            int row = 0;
                            for (int SrcY = 0; SrcY < frameSizeHeightInPixels; SrcY++)
                            {
                                row = SrcY + XtraY;
                                for (int SrcX = 0; SrcX < frameSizeWidthInPixels; SrcX++)
                                {
                                    bmp216.SetPixel(SrcX + XtraX, row, resultBitmap.GetPixel(SrcX, SrcY));
                                }
                            }

                            bmp216.Save(path, ImageFormat.Bmp);
                        }
                        string message = String.Format("Temp frame {0} created!", path);
                        Console.WriteLine(message);
                        Events.SendMessage(message);

                        #region Cleanup
                        arrayRGB = null;
                        // The next frame in this row starts at the same raster row. When no edge
                        // break occurred, the last pixel row left startPixelColumnInRaster at
                        // frameStartColumn + renderedWidth, which becomes that frame's first
                        // column.
                        startPixelRowInRaster = rowStartInRaster;
                        #endregion
                    }
                    // The next row of frames starts below this one, moved down by the rendered
                    // height of the last frame in the row.
                    rowStartInRaster += renderedHeight;
                }

                if (rasterProps != null)
                {
                    Console.WriteLine(String.Format("Input width, {0}", rasterProps.Width));
                    Console.WriteLine(String.Format("Input height, {0}", rasterProps.Height));
                    Console.WriteLine(String.Format("Input pixel type, {0}", rasterProps.PixelType));
                }
            }
        }
        #endregion
    }
}
