/*
 * Builds raster product definitions (RPDefs) for orthorectifying images described by .sup text
 * files, one definition per file. GetItemsToAdd turns the add-data parameters into a list of .sup
 * paths: either one named file or every .sup file in a folder. GenerateRPDefs parses each file's
 * keyed lines and asks GetDemInfo for raster descriptions of the main image, its
 * reduced-resolution copies and an optional DEM. It then assembles an RPDef XML with an Ortho
 * process and either a frame-camera or a rational-polynomial geometric model. GetDemInfo hands the
 * work to another generator chosen by file extension and rewrites the rasters that generator
 * returns. The DEM path, its cached raster XML and the DEM flag live in fields and carry over
 * between sources and between calls, while the results gather in mLstRet and are exposed through
 * GeneratedRPDefs once GenerateRPDefs has finished.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections;
using System.Reflection;
using ESRI.ImageServer.ArcUtility;
using ESRI.ImageServer.RasterInfoExtractor;
using ESRI.ImageServer.GeneralUtility;
using Microsoft.VisualBasic;
using ESRI.ImageServer.ISClient;
using ESRI.ImageServer.RPDefGenerator;
using Microsoft.VisualBasic.CompilerServices;
namespace ESRI.ImageServer.RPDefGenerator
{
    
    /// <summary>
    /// Derives from BasicRPDefGenerator and uses the inherited members myAddDataParameters,
    /// myProcessParameters, myISDefDocument, myStatus, myDefnProperties, myISDefFilePath and
    /// myGeneratedRPDefs. The rest of its state sits in the private fields declared at the end of
    /// the class.
    /// </summary>
    [CLSCompliant(false)]
    public class SocetSetOrtho : ESRI.ImageServer.RPDefGenerator.BasicRPDefGenerator
    {
        
        // Methods
        public SocetSetOrtho()
        {
            // The string fields start empty rather than null because later code tests them with
            // Length and string.Compare. An empty sFltInfo or szFlt is exactly what makes
            // GenerateRPDefs fetch the DEM path and the DEM raster XML the first time they are
            // needed.
            this.szSupFile = string.Empty;
            this.szPath = string.Empty;
            this.mLstRet = new ArrayList();
            // bTerrainDEM is turned on only when GenerateRPDefs sees a DEM terrain type. It is
            // turned off again only when the chosen DEM file turns out not to exist.
            this.bTerrainDEM = false;
            this.sFltInfo = string.Empty;
            this.szFlt = string.Empty;
            // Status message ids begin at 70000, and GetDemInfo adds one after each message it
            // appends, so every message from one instance gets its own id.
            this.gnStatusId = 70000;
        }
        
        /// <summary>
        /// Returns the items to process as enabled RPDefEntry values, each naming one .sup path. A
        /// non-empty Files element wins and yields a one-element array. Otherwise a non-empty
        /// Folder element yields one entry per matching file in that folder. Otherwise, or when the
        /// folder holds no match, the result is null. If the element that gets read is missing,
        /// SelectSingleNode returns null and the InnerText access throws to the caller.
        /// </summary>
        public override Array GetItemsToAdd()
        {
            XmlDocument doc = new XmlDocument();
            // myAddDataParameters must be well-formed XML; LoadXml throws otherwise, and nothing
            // in this method catches it.
            doc.LoadXml(this.myAddDataParameters);
            // The Files text is used whole as one path, so a value naming several files is not
            // split here.
            this.szSupFile = doc.SelectSingleNode("//Files").InnerText;
            // string.Compare against string.Empty is zero only for an empty string, so
            // whitespace-only text still counts as a file name.
            if (string.Compare(this.szSupFile, string.Empty) != 0)
            {
                // A single named file is returned as-is without checking that it exists; a missing
                // file only fails later, when GenerateRPDefs opens it.
                Array selectedItems = Array.CreateInstance(typeof(RPDefEntry), 1);
                RPDefEntry entry = new RPDefEntry();
                entry.Enabled = true;
                entry.SourceItem = this.szSupFile;
                selectedItems.SetValue(entry, 0);
                return selectedItems;
            }
            this.szPath = doc.SelectSingleNode("//Folder").InnerText;
            if (string.Compare(this.szPath, string.Empty) != 0)
            {
                Array items;
                int nCount;
                // Directory.GetFiles searches only the folder itself, not its subfolders. With a
                // three-letter extension pattern such as *.sup it also matches longer extensions
                // that begin with .sup. A folder that does not exist makes it throw, and that
                // exception reaches the caller.
                string[] supFileName = Directory.GetFiles(this.szPath, "*.sup");
                nCount = supFileName.Length;
                if (nCount == 0)
                {
                    // An empty folder gives null rather than an empty array, the same result as
                    // giving neither Files nor Folder.
                    return null;
                }
                items = Array.CreateInstance(typeof(RPDefEntry), nCount);
                int nLast = nCount - 1;
                // Entries keep the order GetFiles returned, which the framework does not promise
                // to be sorted.
                for (int i = 0; i <= nLast; i++)
                {
                    RPDefEntry entry = new RPDefEntry();
                    entry.Enabled = true;
                    entry.SourceItem = supFileName[i];
                    items.SetValue(entry, i);
                }
                return items;
            }
            return null;
        }
        
        /// <summary>
        /// Builds one RPDef per source entry, reading each entry's SourceItem as a .sup file. A
        /// file whose sensor type is recognised and whose main image exists yields an RPDefEntry;
        /// its SourceItem is the .sup path and its RPDefXml is the finished definition. Any
        /// exception while handling one source is caught and that source is dropped, and the loop
        /// goes on with the next. The method returns false only when the selected DEM file does not
        /// exist. Otherwise it stores the results for GeneratedRPDefs and returns true, even if no
        /// source succeeded.
        /// </summary>
        public override bool GenerateRPDefs(Array rasterSources)
        {
            // These parsed values are declared once, before the loop over sources. A key absent
            // from one .sup file therefore leaves whatever an earlier file in the same call set.
            int nAberration = 0;
            int nRefraction = 0;
            double dblFocal = 0.0;
            double dblHeightOffset = 0.0;
            double dblHeightScale = 0.0;
            double dblLatOffset = 0.0;
            double dblLatScale = 0.0;
            double dblLineOffset = 0.0;
            int nLines = 0;
            double dblLineScale = 0.0;
            double dblLonOffset = 0.0;
            double dblLonScale = 0.0;
            double dblSampleOffset = 0.0;
            int nSamples = 0;
            double dblSampleScale = 0.0;
            int nUseLensDistortion = 0;
            double dblXPOffset = 0.0;
            double dblXSOffset = 0.0;
            double dblYPOffset = 0.0;
            double dblYSOffset = 0.0;
            // nStart, nEnd and nIdx are shared scratch indices, reused by every parsing branch and
            // by several later loops. Each block sets them before use.
            int nStart = 0;
            int nEnd = 0;
            int nIdx = 0;
            XmlDocument document = new XmlDocument();
            try
            {
                // myProcessParameters supplies the user choices read further down by XPath:
                // TerrainType, DemSelection, FixedZValue, the two clip percentages, RasterSrs,
                // DEMID and the Ortho grid settings. Each must be present when its step runs, or
                // that source is dropped.
                document.LoadXml(this.myProcessParameters);
            }
            catch (IOException)
            {
                return false;
            }
            // Entries from an earlier call are discarded here. bTerrainDEM, szFlt and sFltInfo are
            // not reset, so a DEM chosen in one call is reused by later calls on the same
            // instance.
            this.mLstRet.Clear();
            string wightDownImg = string.Empty;
            string imageID = string.Empty;
            // Holds up to three reduced-resolution images listed after IMAGE_FILE_NAME 1, together
            // with their line and sample counts. Only files that exist on disk advance the count.
            string[] szPrevWID = new string[3];
            int[] nPrevLines = new int[3];
            int[] nPrevSamples = new int[3];
            string strGenerationTime = string.Empty;
            // Holds the 78 rational-polynomial coefficients in file order, later split into four
            // runs: 0 to 19 line numerator, 20 to 39 sample numerator, 40 to 58 line denominator
            // and 59 to 77 sample denominator. Each denominator run is written out with a literal
            // 1 in front of it.
            double[] dblCoefs = new double[78];
            // dblCoef holds the six LENSCO2 values; indices 0, 1, 2, 4 and 5 are written out as
            // K_0 to K_4.
            double[] dblCoef = new double[6];
            double[] dblIOCoefLine = new double[3];
            double[] dblIOCoefSample = new double[3];
            double[] dblMaxMinElevation = new double[2];
            double[] dblOPK = new double[3];
            double[] dblCameraPos = new double[3];
            double[] dblLSREphemeris = new double[3];
            // dblUSR2LSR2 is a 3 by 3 matrix in row order: cells 0 to 2 come from the first row
            // after USR_TO_LSR, 3 to 5 from the second and 6 to 8 from the third. They are written
            // out as M11 to M33.
            double[] dblUSR2LSR2 = new double[9];
            // An empty source array skips the loop and still ends with an empty result and true.
            int nSources = rasterSources.Length;
            int nLastSource = nSources - 1;
            // Sources are handled in array order, and each successful one adds exactly one entry
            // to mLstRet. The output therefore follows the input order, with failed sources left
            // out.
            for (int i = 0; i <= nLastSource; i++)
            {
                // Integer arithmetic and double-to-int casts in this block are checked. A rounded
                // value too large for int raises OverflowException, which the per-source catch
                // swallows, dropping only that source.
                checked
                {
                    try
                    {
                        // A SourceItem that cannot be opened makes the StreamReader throw, and
                        // that source is dropped.
                        string supFile = ((RPDefEntry)rasterSources.GetValue(i)).SourceItem;
                        StreamReader reader = new StreamReader(supFile);
                        bool bHasUSR2LSR = false;
                        // Only the USR position is cleared for each source, so a file without
                        // X0Y0Z0_USR writes zeros rather than an earlier file's values.
                        nStart = 0;
                        do
                        {
                            dblLSREphemeris[nStart] = 0.0;
                            nStart++;
                        }
                        while (nStart <= 2);
                        // nSensorType stays 0 when the SENSOR_TYPE line has neither FRAME nor
                        // CUBIC_RATIONAL_POLYNOMIAL, and such a source is skipped after reading. A
                        // value of 1 selects the frame camera model and 2 the rational-polynomial
                        // model.
                        int nSensorType = 0;
                        int nPrevCount = 0;
                        string line;
                        for (line = reader.ReadLine(); line != null; line = reader.ReadLine())
                        {
                            // Keywords are matched with a trailing space, so a keyword that only
                            // begins a longer word does not match. Only the first matching branch
                            // runs for a line, and lines with no known keyword are ignored.
                            if (line.StartsWith("SENSOR_TYPE "))
                            {
                                if (line.Contains("FRAME"))
                                {
                                    nSensorType = 1;
                                }
                                // When both words appear on one line, this check runs second and
                                // the rational-polynomial type wins.
                                if (line.Contains("CUBIC_RATIONAL_POLYNOMIAL"))
                                {
                                    nSensorType = 2;
                                }
                            }
                            else if (line.StartsWith("IMAGE_ID "))
                            {
                                // Quoted values run from just after the first double quote to the
                                // character before the last one, so the line must end with its
                                // closing quote. For IMAGE_ID "abc" the quote is at index 9, so
                                // nStart is 10 and the length is 14 minus 10 minus 1, which gives
                                // abc.
                                nStart = line.IndexOf("\"") + 1;
                                imageID = line.Substring(nStart, line.Length - nStart - 1);
                            }
                            else if (line.StartsWith("IMAGE_FILE_NAME 1 "))
                            {
                                // IMAGE_FILE_NAME 1 names the full-resolution image. It becomes
                                // the source of Raster 1 and must exist for the source to be kept.
                                nStart = line.IndexOf("\"") + 1;
                                wightDownImg = line.Substring(nStart, line.Length - nStart - 1);
                                // Only the next two file lines are checked for LINES and SAMPLES,
                                // so both counts must directly follow the file name; a count
                                // placed further on is not read.
                                nEnd = 0;
                                do
                                {
                                    line = reader.ReadLine();
                                    if (line != null)
                                    {
                                        if (line.StartsWith("LINES "))
                                        {
                                            nStart = line.IndexOf(" ") + 1;
                                            // Conversion.Val reads the leading number of the text
                                            // and gives 0 when there is none. The rounded result
                                            // is cast to int under the checked context.
                                            nLines = (int)Math.Round(Conversion.Val(line.Substring(nStart, line.Length - nStart)));
                                        }
                                        if (line.StartsWith("SAMPLES "))
                                        {
                                            nStart = line.IndexOf(" ") + 1;
                                            nSamples = (int)Math.Round(Conversion.Val(line.Substring(nStart, line.Length - nStart)));
                                        }
                                    }
                                    nEnd++;
                                }
                                while (nEnd <= 1);
                                // After the main image, further IMAGE_FILE_NAME lines are read as
                                // reduced-resolution copies. The run ends at the first line that
                                // is not one, or once three existing copies are stored. Setting
                                // line to null ends this inner loop, and the outer loop then
                                // carries on reading from the file line after it.
                                while (line != null)
                                {
                                    line = reader.ReadLine();
                                    if (line != null)
                                    {
                                        if (line.StartsWith("IMAGE_FILE_NAME "))
                                        {
                                            nStart = line.IndexOf("\"") + 1;
                                            // The name goes into the current slot and is kept only
                                            // if the file exists. Otherwise the next
                                            // IMAGE_FILE_NAME overwrites the same slot, along with
                                            // any counts found for it.
                                            szPrevWID[nPrevCount] = line.Substring(nStart, line.Length - nStart - 1);
                                            nEnd = 0;
                                            do
                                            {
                                                line = reader.ReadLine();
                                                if (line != null)
                                                {
                                                    if (line.StartsWith("LINES "))
                                                    {
                                                        nStart = line.IndexOf(" ") + 1;
                                                        nPrevLines[nPrevCount] = (int)Math.Round(Conversion.Val(line.Substring(nStart, line.Length - nStart)));
                                                    }
                                                    if (line.StartsWith("SAMPLES "))
                                                    {
                                                        nStart = line.IndexOf(" ") + 1;
                                                        nPrevSamples[nPrevCount] = (int)Math.Round(Conversion.Val(line.Substring(nStart, line.Length - nStart)));
                                                    }
                                                }
                                                nEnd++;
                                            }
                                            while (nEnd <= 1);
                                            // FileInfo.Exists is false for a missing file and for
                                            // a directory, so neither advances the count.
                                            if (new FileInfo(szPrevWID[nPrevCount]).Exists)
                                            {
                                                nPrevCount++;
                                                // There are only three slots, so reaching three
                                                // stops the run before an index can go out of range.
                                                if (nPrevCount == 3)
                                                {
                                                    line = null;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            line = null;
                                        }
                                    }
                                }
                            }
                            else if (line.StartsWith("MAX_AND_MIN_ELEVATION "))
                            {
                                // The two elevations are separated by single spaces. For
                                // MAX_AND_MIN_ELEVATION 800 200, index 0 gets 800 and index 1 gets
                                // 200, and their mean of 500 later becomes the average height.
                                nStart = line.IndexOf(" ") + 1;
                                nEnd = line.IndexOf(" ", nStart);
                                dblMaxMinElevation[0] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                nStart = nEnd + 1;
                                dblMaxMinElevation[1] = Conversion.Val(line.Substring(nStart, line.Length - nStart));
                            }
                            else if (line.StartsWith("PHOTO_DATE "))
                            {
                                // PHOTO_DATE is kept as text and used only as GenerationTime in
                                // the rational model.
                                nStart = line.IndexOf("\"") + 1;
                                strGenerationTime = line.Substring(nStart, line.Length - nStart - 1);
                            }
                            else if (line.StartsWith("LAT_REF "))
                            {
                                nStart = line.IndexOf(" ") + 1;
                                // Each *_REF value is stored exactly as read and used later as a
                                // normalisation offset.
                                dblLatOffset = Conversion.Val(line.Substring(nStart, line.Length - nStart));
                            }
                            else if (line.StartsWith("LAT_SCALE "))
                            {
                                nStart = line.IndexOf(" ") + 1;
                                // Each *_SCALE value is stored as its reciprocal, so LAT_SCALE 0.5
                                // gives 2.0. A zero value gives infinity from the floating-point
                                // division rather than an exception.
                                dblLatScale = 1.0 / Conversion.Val(line.Substring(nStart, line.Length - nStart));
                            }
                            else if (line.StartsWith("LON_REF "))
                            {
                                nStart = line.IndexOf(" ") + 1;
                                dblLonOffset = Conversion.Val(line.Substring(nStart, line.Length - nStart));
                            }
                            else if (line.StartsWith("LON_SCALE "))
                            {
                                nStart = line.IndexOf(" ") + 1;
                                dblLonScale = 1.0 / Conversion.Val(line.Substring(nStart, line.Length - nStart));
                            }
                            else if (line.StartsWith("H_REF "))
                            {
                                nStart = line.IndexOf(" ") + 1;
                                dblHeightOffset = Conversion.Val(line.Substring(nStart, line.Length - nStart));
                            }
                            else if (line.StartsWith("H_SCALE "))
                            {
                                nStart = line.IndexOf(" ") + 1;
                                dblHeightScale = 1.0 / Conversion.Val(line.Substring(nStart, line.Length - nStart));
                            }
                            else if (line.StartsWith("L_REF "))
                            {
                                nStart = line.IndexOf(" ") + 1;
                                dblLineOffset = Conversion.Val(line.Substring(nStart, line.Length - nStart));
                            }
                            else if (line.StartsWith("L_SCALE "))
                            {
                                nStart = line.IndexOf(" ") + 1;
                                dblLineScale = 1.0 / Conversion.Val(line.Substring(nStart, line.Length - nStart));
                            }
                            else if (line.StartsWith("S_REF "))
                            {
                                nStart = line.IndexOf(" ") + 1;
                                dblSampleOffset = Conversion.Val(line.Substring(nStart, line.Length - nStart));
                            }
                            else if (line.StartsWith("S_SCALE "))
                            {
                                nStart = line.IndexOf(" ") + 1;
                                dblSampleScale = 1.0 / Conversion.Val(line.Substring(nStart, line.Length - nStart));
                            }
                            else if (line.StartsWith("CUBIC_RATIONAL_POLY "))
                            {
                                // All 78 coefficients must sit on this one line, separated by
                                // single spaces. A double space produces an empty field that Val
                                // reads as 0, shifting nothing but inserting that 0. With fewer
                                // fields the search start passes the line end, IndexOf throws, and
                                // the source is dropped.
                                nStart = line.IndexOf(" ") + 1;
                                nEnd = line.IndexOf(" ", nStart);
                                dblCoefs[0] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                nIdx = 1;
                                do
                                {
                                    nStart = nEnd + 1;
                                    nEnd = line.IndexOf(" ", nStart);
                                    if (nEnd < 0)
                                    {
                                        // When no further space is found, the last field runs to
                                        // the end of the line.
                                        nEnd = line.Length;
                                    }
                                    dblCoefs[nIdx] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                    nIdx++;
                                }
                                while (nIdx <= 77);
                            }
                            else if (line.StartsWith("FOCAL "))
                            {
                                nStart = line.IndexOf(" ") + 1;
                                // FOCAL is stored as read and multiplied by 1000 wherever it is
                                // used.
                                dblFocal = Conversion.Val(line.Substring(nStart, line.Length - nStart));
                            }
                            else if (line.StartsWith("IOCOEF_LINE "))
                            {
                                // Reads three interior-orientation values per axis. Index 0 is
                                // later added to half the image size, and indices 1 and 2 are
                                // divided by 1000, both for the frame cell-size estimate and for
                                // the Affine element.
                                nStart = line.IndexOf(" ") + 1;
                                nEnd = line.IndexOf(" ", nStart);
                                dblIOCoefLine[0] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                nIdx = 1;
                                do
                                {
                                    nStart = nEnd + 1;
                                    nEnd = line.IndexOf(" ", nStart);
                                    if (nEnd < 0)
                                    {
                                        nEnd = line.Length;
                                    }
                                    dblIOCoefLine[nIdx] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                    nIdx++;
                                }
                                while (nIdx <= 2);
                            }
                            else if (line.StartsWith("IOCOEF_SAMPLE "))
                            {
                                nStart = line.IndexOf(" ") + 1;
                                nEnd = line.IndexOf(" ", nStart);
                                dblIOCoefSample[0] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                nIdx = 1;
                                do
                                {
                                    nStart = nEnd + 1;
                                    nEnd = line.IndexOf(" ", nStart);
                                    if (nEnd < 0)
                                    {
                                        nEnd = line.Length;
                                    }
                                    dblIOCoefSample[nIdx] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                    nIdx++;
                                }
                                while (nIdx <= 2);
                            }
                            else if (line.StartsWith("OPK_LSR "))
                            {
                                // The three OPK_LSR values are later multiplied by 180 and divided
                                // by pi, so they are taken as radians.
                                nStart = line.IndexOf(" ") + 1;
                                nEnd = line.IndexOf(" ", nStart);
                                dblOPK[0] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                nIdx = 1;
                                do
                                {
                                    nStart = nEnd + 1;
                                    nEnd = line.IndexOf(" ", nStart);
                                    if (nEnd < 0)
                                    {
                                        nEnd = line.Length;
                                    }
                                    dblOPK[nIdx] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                    nIdx++;
                                }
                                while (nIdx <= 2);
                            }
                            else if (line.StartsWith("LSR_CAMERA "))
                            {
                                // LSR_CAMERA gives the camera position. Its third value is the
                                // height used in the frame cell-size estimate, and all three
                                // become X, Y and Z of the Perspective element.
                                nStart = line.IndexOf(" ") + 1;
                                nEnd = line.IndexOf(" ", nStart);
                                dblCameraPos[0] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                nIdx = 1;
                                do
                                {
                                    nStart = nEnd + 1;
                                    nEnd = line.IndexOf(" ", nStart);
                                    if (nEnd < 0)
                                    {
                                        nEnd = line.Length;
                                    }
                                    dblCameraPos[nIdx] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                    nIdx++;
                                }
                                while (nIdx <= 2);
                            }
                            else if (line.StartsWith("LENSCO2 "))
                            {
                                // LENSCO2 must carry six values on the line, read into dblCoef in
                                // order.
                                nStart = line.IndexOf(" ") + 1;
                                nEnd = line.IndexOf(" ", nStart);
                                dblCoef[0] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                nIdx = 1;
                                do
                                {
                                    nStart = nEnd + 1;
                                    nEnd = line.IndexOf(" ", nStart);
                                    if (nEnd < 0)
                                    {
                                        nEnd = line.Length;
                                    }
                                    dblCoef[nIdx] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                    nIdx++;
                                }
                                while (nIdx <= 5);
                            }
                            else if (line.StartsWith("XPOFF "))
                            {
                                // The four offsets are multiplied by 1000 on output: XPOFF and
                                // YPOFF as the principal point, XSOFF and YSOFF as the Konrady PPS
                                // values.
                                nStart = line.IndexOf(" ") + 1;
                                dblXPOffset = Conversion.Val(line.Substring(nStart, line.Length - nStart));
                            }
                            else if (line.StartsWith("YPOFF "))
                            {
                                nStart = line.IndexOf(" ") + 1;
                                dblYPOffset = Conversion.Val(line.Substring(nStart, line.Length - nStart));
                            }
                            else if (line.StartsWith("XSOFF "))
                            {
                                nStart = line.IndexOf(" ") + 1;
                                dblXSOffset = Conversion.Val(line.Substring(nStart, line.Length - nStart));
                            }
                            else if (line.StartsWith("YSOFF "))
                            {
                                nStart = line.IndexOf(" ") + 1;
                                dblYSOffset = Conversion.Val(line.Substring(nStart, line.Length - nStart));
                            }
                            else if (line.StartsWith("USE_LENS_DISTORTION "))
                            {
                                nStart = line.IndexOf(" ") + 1;
                                // USE_LENS_DISTORTION, ABERR and ATMREF act as flags that only the
                                // exact value 1 turns on. ABERR drives EarthCurvature and ATMREF
                                // drives Refraction.
                                nUseLensDistortion = (int)Math.Round(Conversion.Val(line.Substring(nStart, line.Length - nStart)));
                            }
                            else if (line.StartsWith("ABERR "))
                            {
                                nStart = line.IndexOf(" ") + 1;
                                nAberration = (int)Math.Round(Conversion.Val(line.Substring(nStart, line.Length - nStart)));
                            }
                            else if (line.StartsWith("ATMREF "))
                            {
                                nStart = line.IndexOf(" ") + 1;
                                nRefraction = (int)Math.Round(Conversion.Val(line.Substring(nStart, line.Length - nStart)));
                            }
                            else if (line.StartsWith("USR_TO_LSR"))
                            {
                                // USR_TO_LSR is a header line, and the matrix rows are on the next
                                // three file lines. If the file ends before a row, continue moves
                                // on, the next read returns null and parsing stops, with the
                                // matrix not marked as present.
                                line = reader.ReadLine();
                                if (line == null)
                                {
                                    continue;
                                }
                                nStart = line.IndexOf("    ") + 1;
                                nEnd = line.IndexOf(" ", nStart);
                                dblUSR2LSR2[0] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                nIdx = 1;
                                do
                                {
                                    nStart = nEnd + 1;
                                    nEnd = line.IndexOf(" ", nStart);
                                    if (nEnd < 0)
                                    {
                                        nEnd = line.Length;
                                    }
                                    dblUSR2LSR2[nIdx] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                    nIdx++;
                                }
                                while (nIdx <= 2);
                                line = reader.ReadLine();
                                if (line == null)
                                {
                                    continue;
                                }
                                nStart = line.IndexOf("    ") + 1;
                                nEnd = line.IndexOf(" ", nStart);
                                dblUSR2LSR2[3] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                nIdx = 4;
                                do
                                {
                                    nStart = nEnd + 1;
                                    nEnd = line.IndexOf(" ", nStart);
                                    if (nEnd < 0)
                                    {
                                        nEnd = line.Length;
                                    }
                                    dblUSR2LSR2[nIdx] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                    nIdx++;
                                }
                                while (nIdx <= 5);
                                line = reader.ReadLine();
                                nStart = line.IndexOf("    ") + 1;
                                nEnd = line.IndexOf(" ", nStart);
                                dblUSR2LSR2[6] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                nIdx = 7;
                                do
                                {
                                    nStart = nEnd + 1;
                                    nEnd = line.IndexOf(" ", nStart);
                                    if (nEnd < 0)
                                    {
                                        nEnd = line.Length;
                                    }
                                    dblUSR2LSR2[nIdx] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                    nIdx++;
                                }
                                while (nIdx <= 8);
                                // The flag is set only after all three rows were read. For a frame
                                // source, it alone decides whether the LSR, Geodetic and optional
                                // SRS transforms are added.
                                bHasUSR2LSR = true;
                            }
                            else if (line.StartsWith("X0Y0Z0_USR "))
                            {
                                // X0Y0Z0_USR supplies the three values written as X, Y and Z of
                                // the LSR transform.
                                nStart = line.IndexOf(" ") + 1;
                                nEnd = line.IndexOf(" ", nStart);
                                dblLSREphemeris[0] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                nIdx = 1;
                                do
                                {
                                    nStart = nEnd + 1;
                                    nEnd = line.IndexOf(" ", nStart);
                                    if (nEnd < 0)
                                    {
                                        nEnd = line.Length;
                                    }
                                    dblLSREphemeris[nIdx] = Conversion.Val(line.Substring(nStart, nEnd - nStart));
                                    nIdx++;
                                }
                                while (nIdx <= 2);
                            }
                        }
                        reader.Close();
                        // A file without a recognised SENSOR_TYPE is skipped here and produces no
                        // entry.
                        if (nSensorType == 0)
                        {
                            continue;
                        }
                        string imagePath = wightDownImg;
                        // A main image that does not exist also skips the source. Because
                        // wightDownImg is declared outside the loop, a file without an
                        // IMAGE_FILE_NAME 1 line keeps the previous source's image name.
                        if (!new FileInfo(imagePath).Exists)
                        {
                            continue;
                        }
                        RPDefEntry entry = new RPDefEntry();
                        entry.SourceItem = imagePath;
                        entry.Enabled = true;
                        string rasterInfo = string.Empty;
                        // GetDemInfo runs another generator on the image and returns that
                        // generator's Raster elements as text; it also replaces entry with the
                        // generator's result. A failure throws here, which the per-source catch
                        // turns into a skipped source. Passing false lets the external parameters
                        // reach that generator.
                        if (!this.GetDemInfo(ref entry, ref rasterInfo, false))
                        {
                            throw new Exception("GetInfoExtractor");
                        }
                        XmlDocument xmlRasterInfo = new XmlDocument();
                        // The returned text can hold several sibling Raster elements, so it is
                        // wrapped in a root element to form a single document.
                        xmlRasterInfo.LoadXml("<root>" + rasterInfo + "</root>");
                        RPDefDocument rpDefDoc = new RPDefDocument();
                        // The generator's name is written both as the Author and as the group's
                        // generator-name property.
                        rpDefDoc.SetProperty("//Author", this.myRPDefGenName);
                        rpDefDoc.SetProperty(RPDefDocument.GroupProperty.RPDefGeneratorName, this.myRPDefGenName);
                        rpDefDoc.SetProperty("//CreationDateTime", DateTime.Now.ToString());
                        rpDefDoc.SetProperty("//Version", Assembly.GetExecutingAssembly().GetName().Version.ToString());
                        // Band count, pixel type and bit depth are copied from the image service
                        // definition's input settings, not read from the image itself.
                        rpDefDoc.SetProperty(RPDefDocument.GroupProperty.NBands, this.myISDefDocument.GetProperty(ISDefDocument.Property.InputNBands));
                        rpDefDoc.SetProperty(RPDefDocument.GroupProperty.PixelType, this.myISDefDocument.GetProperty(ISDefDocument.Property.InputPixelType));
                        rpDefDoc.SetProperty(RPDefDocument.GroupProperty.BitDepth, this.myISDefDocument.GetProperty(ISDefDocument.Property.InputBitDepth));
                        // The raster group's elements filled in below, empty until then.
                        rpDefDoc.SetProperty(RPDefDocument.GroupProperty.Name, string.Empty);
                        rpDefDoc.SetProperty(RPDefDocument.GroupProperty.LoPixelSize, string.Empty);
                        rpDefDoc.SetProperty(RPDefDocument.GroupProperty.HiPixelSize, string.Empty);
                        rpDefDoc.SetProperty("//Footprint", string.Empty);
                        rpDefDoc.SetProperty("//ProcessChain", string.Empty);
                        XmlDocument xmlRPDef = new XmlDocument();
                        // The RPDef is serialised and reloaded into an XmlDocument so the
                        // remaining steps can edit it with XPath.
                        string rpDefXml = rpDefDoc.ToString();
                        xmlRPDef.LoadXml(rpDefXml);
                        XmlNodeList rasterList = xmlRasterInfo.SelectNodes("//Raster");
                        // A source whose image info holds no Raster is skipped.
                        if (rasterList.Count == 0)
                        {
                            continue;
                        }
                        // xmlRPDef was taken before the Ortho process was added, so the chain's
                        // XML is copied across by hand. If the process cannot be added, the source
                        // is skipped.
                        ProcessChainDocument processChain = (ProcessChainDocument) rpDefDoc.GetProcessChain();
                        if (!processChain.AddProcess("Ortho"))
                        {
                            continue;
                        }
                        xmlRPDef.SelectSingleNode("//RasterGroup/ProcessChain").InnerXml = processChain.GetProcessXml();
                        XmlNode rastersNode = xmlRPDef.SelectSingleNode("//RasterGroup");
                        // Raster 1 is the main image. A new Raster element created in xmlRPDef
                        // takes the children of the first extracted raster, so no node has to be
                        // imported from the other document.
                        XmlNode rasterNode = xmlRPDef.CreateElement("Raster");
                        rasterNode.InnerXml = rasterList[0].InnerXml;
                        rastersNode.AppendChild(rasterNode);
                        // Each stored reduced-resolution image is described the same way and
                        // appended after Raster 1, in the same order as in the .sup file. A copy
                        // whose info has no Raster is left out.
                        for (nStart = 0; nStart <= nPrevCount - 1; nStart++)
                        {
                            RPDefEntry prevEntry = new RPDefEntry();
                            prevEntry.SourceItem = szPrevWID[nStart];
                            prevEntry.Enabled = true;
                            string prevInfo = string.Empty;
                            if (!this.GetDemInfo(ref prevEntry, ref prevInfo, false))
                            {
                                throw new Exception("GetInfoExtractor");
                            }
                            XmlDocument xmlPrevInfo = new XmlDocument();
                            xmlPrevInfo.LoadXml("<root>" + prevInfo + "</root>");
                            XmlNodeList prevRasterList = xmlPrevInfo.SelectNodes("//Raster");
                            if (prevRasterList.Count != 0)
                            {
                                XmlNode prevRasterNode = xmlRPDef.CreateElement("Raster");
                                prevRasterNode.InnerXml = prevRasterList[0].InnerXml;
                                rastersNode.AppendChild(prevRasterNode);
                            }
                        }
                        string terrainType = string.Empty;
                        // TerrainType must exist in the process parameters. It is compared
                        // case-insensitively with DEM here and with FixedZ further down.
                        terrainType = document.SelectSingleNode("//TerrainType").InnerText;
                        // Once a DEM terrain type has been seen, the flag stays on for later
                        // sources and later calls on this instance.
                        if (!this.bTerrainDEM)
                        {
                            this.bTerrainDEM = string.Compare(terrainType, "DEM", true) == 0;
                        }
                        // The TerrainType text is written unchanged into the TerrainType element
                        // of the Ortho process.
                        xmlRPDef.SelectSingleNode("//RasterGroup/ProcessChain/Process[Name='Ortho']/TerrainType").InnerText = terrainType;
                        // The DEM path is read from DemSelection only the first time it is needed,
                        // then kept in szFlt.
                        if (this.bTerrainDEM && (this.szFlt.Length == 0))
                        {
                            this.szFlt = document.SelectSingleNode("//DemSelection").InnerText;
                        }
                        if (this.bTerrainDEM)
                        {
                            FileInfo demFileInfo = new FileInfo(this.szFlt);
                            // A missing DEM file clears the flag and ends the whole call with
                            // false. Entries already built for earlier sources are not published,
                            // and GeneratedRPDefs keeps its earlier array.
                            if (!demFileInfo.Exists)
                            {
                                this.bTerrainDEM = false;
                                return false;
                            }
                        }
                        if (this.bTerrainDEM)
                        {
                            XmlNode demRastersNode = xmlRPDef.SelectSingleNode("//RasterGroup");
                            RPDefEntry demEntry = null;
                            bool bHaveDemInfo = false;
                            // The DEM raster XML is fetched once through GetDemInfo, with the
                            // external parameters ignored, and cached in sFltInfo for every later
                            // source and call.
                            if (this.sFltInfo.Length > 0)
                            {
                                bHaveDemInfo = true;
                            }
                            else
                            {
                                demEntry = new RPDefEntry();
                                demEntry.SourceItem = this.szFlt;
                                demEntry.Enabled = true;
                            }
                            // If fetching fails, the DEM raster is simply not added and the source
                            // goes on without it.
                            if (!bHaveDemInfo && this.GetDemInfo(ref demEntry, ref this.sFltInfo, true))
                            {
                                bHaveDemInfo = true;
                            }
                            if (bHaveDemInfo)
                            {
                                XmlNode demRasterNode = xmlRPDef.CreateElement("Raster");
                                XmlDocument xmlDemInfo = new XmlDocument();
                                // sFltInfo is loaded as its own document, and the children of its
                                // first element fill a new Raster. A deep copy of that Raster is
                                // appended to the raster group.
                                xmlDemInfo.LoadXml(this.sFltInfo);
                                demRasterNode.InnerXml = xmlDemInfo.FirstChild.InnerXml;
                                demRastersNode.AppendChild(demRasterNode.CloneNode(true));
                            }
                        }
                        // The average height is the mean of the two elevations, so 800 and 200
                        // give 500. With terrain type FixedZ it is replaced by FixedZValue; text
                        // that cannot be parsed leaves the mean in place.
                        double dblAverageZ = (dblMaxMinElevation[0] + dblMaxMinElevation[1]) / 2.0;
                        bool bFixedZ = string.Compare(terrainType, "FixedZ", true) == 0;
                        if (bFixedZ)
                        {
                            try
                            {
                                dblAverageZ = Convert.ToDouble(document.SelectSingleNode("//FixedZValue").InnerText.Trim());
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // dblCellSize stays 1.0 unless the sensor type yields an estimate.
                        // dblFootprint holds four corner x,y pairs plus a repeat of the first
                        // pair.
                        double dblCellSize = 1.0;
                        double[] dblFootprint = new double[10];
                        if (nSensorType == 1)
                        {
                            // Frame estimate: 2 over the sum of the absolute interior coefficients
                            // (each divided by 1000), times camera height minus average height,
                            // over focal times 1000. With A1 and B2 of 0.1 and the others 0 the
                            // first factor is 10. With camera Z 1500, average Z 500 and focal
                            // 0.15, the result is 10 times 1000 over 150, about 66.7.
                            double dblA1 = dblIOCoefSample[1] / 1000.0;
                            double dblA2 = dblIOCoefSample[2] / 1000.0;
                            double dblB1 = dblIOCoefLine[1] / 1000.0;
                            double dblB2 = dblIOCoefLine[2] / 1000.0;
                            double dblFocalMm = dblFocal * 1000.0;
                            double dblCameraZ = dblCameraPos[2];
                            dblCellSize = 2.0 / (Math.Abs(dblA1) + Math.Abs(dblA2) + Math.Abs(dblB1) + Math.Abs(dblB2)) * (dblCameraZ - dblAverageZ) / dblFocalMm;
                        }
                        if (nSensorType == 2)
                        {
                            double dblForwardClip = 0.0;
                            double dblSidewaysClip = 0.0;
                            try
                            {
                                // Both clip percentages default to 0. A forward value that cannot
                                // be read shows a message box with the error and carries on; an
                                // unreadable sideways value is ignored silently.
                                dblForwardClip = Convert.ToDouble(document.SelectSingleNode("//ForwardClipPercentage").InnerText.Trim());
                            }
                            catch (Exception ex)
                            {
                                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                            }
                            try
                            {
                                dblSidewaysClip = Convert.ToDouble(document.SelectSingleNode("//SidewaysClipPercentage").InnerText.Trim());
                            }
                            catch (Exception)
                            {
                            }
                            // The percentages become pixel counts, forward against samples and
                            // sideways against lines, so 5 percent of 10000 samples is 500.
                            dblForwardClip = nSamples * dblForwardClip / 100.0;
                            dblSidewaysClip = nLines * dblSidewaysClip / 100.0;
                            // Height is normalised with the file's offset and reciprocal scale.
                            // Since the scale was stored as a reciprocal, dividing by it
                            // multiplies by the H_SCALE value.
                            double dblNormHeight = (dblAverageZ - dblHeightOffset) / dblHeightScale;
                            double[] dblImageCorners = new double[8];
                            // The four image corners, inset by the clip counts and shifted by half
                            // a pixel, are normalised as sample, line pairs. The order is first
                            // sample and first line, last sample and first line, last sample and
                            // last line, then first sample and last line. With 500 clipped
                            // samples, S_REF 5000 and S_SCALE 0.0002, the first sample becomes
                            // (500 minus 0.5 minus 5000) times 0.0002, about minus 0.9.
                            dblImageCorners[0] = (dblForwardClip - 0.5 - dblSampleOffset) / dblSampleScale;
                            dblImageCorners[1] = (dblSidewaysClip - 0.5 - dblLineOffset) / dblLineScale;
                            dblImageCorners[2] = (nSamples - 0.5 - dblForwardClip - dblSampleOffset) / dblSampleScale;
                            dblImageCorners[3] = dblImageCorners[1];
                            dblImageCorners[4] = dblImageCorners[2];
                            dblImageCorners[5] = (nLines - 0.5 - dblSidewaysClip - dblLineOffset) / dblLineScale;
                            dblImageCorners[6] = dblImageCorners[0];
                            dblImageCorners[7] = dblImageCorners[5];
                            // Only four terms of each polynomial are used here: the constant,
                            // indices 1 and 2 as the ground x and y terms, and index 3 as the
                            // height term. The terms come from the index runs described at
                            // dblCoefs, and all higher-order terms are left out of this corner
                            // estimate.
                            double dblSampleNum0 = dblCoefs[20];
                            double dblSampleNum1 = dblCoefs[21];
                            double dblSampleNum2 = dblCoefs[22];
                            double dblSampleNum3 = dblCoefs[23];
                            double dblSampleDen1 = dblCoefs[59];
                            double dblSampleDen2 = dblCoefs[60];
                            double dblSampleDen3 = dblCoefs[61];
                            double dblLineNum0 = dblCoefs[0];
                            double dblLineNum1 = dblCoefs[1];
                            double dblLineNum2 = dblCoefs[2];
                            double dblLineNum3 = dblCoefs[3];
                            double dblLineDen1 = dblCoefs[40];
                            double dblLineDen2 = dblCoefs[41];
                            double dblLineDen3 = dblCoefs[42];
                            double[] dblGroundCorners = new double[8];
                            nIdx = 0;
                            do
                            {
                                // Multiplying each equation by its denominator, with height fixed,
                                // turns the sample and line equations into two linear equations of
                                // the form C plus X times x plus Y times y.
                                double dblSampleC = dblSampleNum0 + dblSampleNum3 * dblNormHeight - dblImageCorners[nIdx * 2] * (1.0 + dblSampleDen3 * dblNormHeight);
                                double dblSampleX = dblSampleNum1 - dblSampleDen1 * dblImageCorners[nIdx * 2];
                                double dblSampleY = dblSampleNum2 - dblSampleDen2 * dblImageCorners[nIdx * 2];
                                double dblLineC = dblLineNum0 + dblLineNum3 * dblNormHeight - dblImageCorners[nIdx * 2 + 1] * (1.0 + dblLineDen3 * dblNormHeight);
                                double dblLineX = dblLineNum1 - dblLineDen1 * dblImageCorners[nIdx * 2 + 1];
                                double dblLineY = dblLineNum2 - dblLineDen2 * dblImageCorners[nIdx * 2 + 1];
                                // dblInvDet is one over the determinant of the x and y
                                // coefficients. A zero determinant gives infinity rather than an
                                // exception.
                                double dblInvDet = 1.0 / (dblSampleY * dblLineX - dblSampleX * dblLineY);
                                double dblX0 = (dblSampleC * dblLineY - dblLineC * dblSampleY) * dblInvDet;
                                double dblXS = -1.0 * dblLineY * dblInvDet;
                                double dblXL = dblSampleY * dblInvDet;
                                double dblY0 = (dblLineC * dblSampleX - dblSampleC * dblLineX) * dblInvDet;
                                double dblYS = dblLineX * dblInvDet;
                                double dblYL = -1.0 * dblSampleX * dblInvDet;
                                // X0 and Y0, combined with the sample and line terms, give
                                // normalised ground coordinates. These are un-normalised with the
                                // reciprocal longitude and latitude scales and the offsets, and
                                // treated as WGS 1984 longitude and latitude.
                                dblGroundCorners[nIdx * 2] = dblX0 + dblXS * dblImageCorners[nIdx * 2] + dblXL * dblImageCorners[nIdx * 2 + 1];
                                dblGroundCorners[nIdx * 2 + 1] = dblY0 + dblYS * dblImageCorners[nIdx * 2] + dblYL * dblImageCorners[nIdx * 2 + 1];
                                dblFootprint[nIdx * 2] = dblGroundCorners[nIdx * 2] * dblLonScale + dblLonOffset;
                                dblFootprint[nIdx * 2 + 1] = dblGroundCorners[nIdx * 2 + 1] * dblLatScale + dblLatOffset;
                                nIdx++;
                            }
                            while (nIdx <= 3);
                            // The footprint is computed in WGS 1984 geographic coordinates. If
                            // RasterSrs is any other text, even a different spelling of the same
                            // system, each corner is projected separately through SrsUtility.
                            if (string.Compare(document.SelectSingleNode("//RasterSrs").InnerText, "GEOGCS[\"GCS_WGS_1984\",DATUM[\"D_WGS_1984\",SPHEROID[\"WGS_1984\",6378137,298.257223563]],PRIMEM[\"Greenwich\",0],UNIT[\"Degree\",0.017453292519943295]]", false) != 0)
                            {
                                nIdx = 0;
                                do
                                {
                                    ArrayList points = new ArrayList();
                                    points.Add(dblFootprint[nIdx * 2]);
                                    points.Add(dblFootprint[nIdx * 2 + 1]);
                                    string outputSrs = "<Srs><Prj>" + document.SelectSingleNode("//RasterSrs").InnerText + "</Prj></Srs>";
                                    string inputSrs = "<Srs><Prj>GEOGCS[\"GCS_WGS_1984\",DATUM[\"D_WGS_1984\",SPHEROID[\"WGS_1984\",6378137,298.257223563]],PRIMEM[\"Greenwich\",0],UNIT[\"Degree\",0.017453292519943295]]</Prj></Srs>";
                                    // The point count is the list length over two, rounded, which
                                    // is 1 here because each call carries one x,y pair.
                                    bool bConverted = SrsUtility.ConvertSpatialReference(points, (int)Math.Round(points.Count / 2.0), inputSrs, outputSrs);
                                    if (bConverted)
                                    {
                                        // Values are replaced only when the conversion succeeds; a
                                        // corner whose conversion fails keeps its geographic
                                        // values.
                                        dblFootprint[nIdx * 2] = Conversions.ToDouble(points[0]);
                                        dblFootprint[nIdx * 2 + 1] = Conversions.ToDouble(points[1]);
                                    }
                                    nIdx++;
                                }
                                while (nIdx <= 3);
                            }
                            // Repeating the first corner closes the ring, so the loop below sums
                            // all four edges. Edge nIdx runs from pair nIdx minus 1 to pair nIdx.
                            dblFootprint[8] = dblFootprint[0];
                            dblFootprint[9] = dblFootprint[1];
                            double dblPerimeter = 0.0;
                            nIdx = 1;
                            do
                            {
                                // Edge lengths are straight-line distances in footprint units.
                                // Corners (0,0), (0.1,0), (0.1,0.08) and (0,0.08) give 0.1, 0.08,
                                // 0.1 and 0.08, a perimeter of 0.36.
                                dblPerimeter += Math.Sqrt(Math.Pow(dblFootprint[nIdx * 2] - dblFootprint[nIdx * 2 - 2], 2.0) + Math.Pow(dblFootprint[nIdx * 2 + 1] - dblFootprint[nIdx * 2 - 1], 2.0));
                                nIdx++;
                            }
                            while (nIdx <= 4);
                            // The denominator is the pixel perimeter of the clipped image, twice
                            // the remaining lines plus twice the remaining samples, so the result
                            // is ground units per pixel. For 8000 lines, 10000 samples, no clip
                            // and a perimeter of 0.36, the result is 0.36 over 36000, or 0.00001.
                            dblCellSize = dblPerimeter / (2 * nLines - 4.0 * dblSidewaysClip + 2 * nSamples - 4.0 * dblForwardClip);
                        }
                        double dblPixelSize = 0.0;
                        try
                        {
                            // The RPDef name is the image file name without its last extension, so
                            // img.tif becomes img. Failures are ignored and the name stays empty.
                            FileInfo imageInfo = new FileInfo(wightDownImg);
                            string rpDefName = imageInfo.Name;
                            if (imageInfo.Extension.Length != 0)
                            {
                                rpDefName = rpDefName.Substring(0, rpDefName.Length - imageInfo.Extension.Length);
                            }
                            xmlRPDef.SelectSingleNode("//RasterGroup/Name").InnerText = rpDefName;
                        }
                        catch (Exception)
                        {
                        }
                        // XPath //Raster[1] matches Raster elements that come first among their
                        // siblings, and SelectSingleNode returns the first in document order,
                        // which is the main image. Setting its Id to 1, its format to TIFF and
                        // Enabled to True replaces the DEM label and the disabled state that
                        // GetDemInfo gave it.
                        XmlNode sourceNode = xmlRPDef.SelectSingleNode("//Raster[1]/Source");
                        sourceNode.InnerText = wightDownImg;
                        xmlRPDef.SelectSingleNode("//Raster[1]/Id").InnerText = "1";
                        xmlRPDef.SelectSingleNode("//Raster[1]/FormatName").InnerText = "TIFF";
                        xmlRPDef.SelectSingleNode("//Raster[1]/Enabled").InnerText = "True";
                        try
                        {
                            // Frame sources keep the estimated cell size as it is. Rational
                            // sources pass it, together with the WGS 1984 text, through
                            // SrsUtility.ConvertPixelSizeToMeters.
                            dblPixelSize = dblCellSize;
                            if (nSensorType == 2)
                            {
                                string wgsSrs = "<Srs><Prj>GEOGCS[\"GCS_WGS_1984\",DATUM[\"D_WGS_1984\",SPHEROID[\"WGS_1984\",6378137,298.257223563]],PRIMEM[\"Greenwich\",0],UNIT[\"Degree\",0.017453292519943295]]</Prj></Srs>";
                                dblPixelSize = SrsUtility.ConvertPixelSizeToMeters(dblPixelSize, wgsSrs);
                            }
                            // Format E writes scientific notation with six decimals under the
                            // current culture, so 66.6667 becomes 6.666667E+001.
                            xmlRPDef.SelectSingleNode("//LoPixelSize").InnerText = dblPixelSize.ToString("E");
                            xmlRPDef.SelectSingleNode("//HiPixelSize").InnerText = dblPixelSize.ToString("E");
                            xmlRPDef.SelectSingleNode("//Raster[1]/PixelSize").InnerText = dblPixelSize.ToString("E");
                            string transDefPath = "//Rasters/Raster[1]/ProcessChain/Process/GeoTransforms/GeoTransDef/";
                            // Raster 1 gets an identity affine transform: A1 and B2 are 1 and
                            // every other term is 0. A missing element throws, and the rest of
                            // this block is skipped silently.
                            xmlRPDef.SelectSingleNode(transDefPath + "A0").InnerText = "0.0";
                            xmlRPDef.SelectSingleNode(transDefPath + "A1").InnerText = "1.0";
                            xmlRPDef.SelectSingleNode(transDefPath + "A2").InnerText = "0.0";
                            xmlRPDef.SelectSingleNode(transDefPath + "B0").InnerText = "0.0";
                            xmlRPDef.SelectSingleNode(transDefPath + "B1").InnerText = "0.0";
                            xmlRPDef.SelectSingleNode(transDefPath + "B2").InnerText = "1.0";
                        }
                        catch (Exception)
                        {
                        }
                        // Reduced-resolution rasters are numbered from 2, and the stored names are
                        // indexed by nIdx minus 2. Each level's pixel size is the base size times
                        // its size ratio. That size also becomes the previous raster's
                        // MaxPixelSize, so neighbouring levels meet without a gap, and HiPixelSize
                        // ends as the coarsest level's size.
                        for (nIdx = 2; nIdx <= nPrevCount + 1; nIdx++)
                        {
                            XmlNode prevSourceNode = xmlRPDef.SelectSingleNode("//Raster[" + nIdx.ToString() + "]/Source");
                            prevSourceNode.InnerText = szPrevWID[nIdx - 2];
                            xmlRPDef.SelectSingleNode("//Raster[" + nIdx.ToString() + "]/Id").InnerText = nIdx.ToString();
                            xmlRPDef.SelectSingleNode("//Raster[" + nIdx.ToString() + "]/FormatName").InnerText = "TIFF";
                            xmlRPDef.SelectSingleNode("//Raster[" + nIdx.ToString() + "]/Enabled").InnerText = "True";
                            // The ratio is the main image's samples over the copy's samples,
                            // rounded by decimal.Round, which rounds halves to even. 10000 over
                            // 2500 gives 4, and 2.5 would give 2. A copy with zero samples gives
                            // an infinite ratio, new decimal throws OverflowException, and the
                            // source is dropped.
                            int nFactor = Convert.ToInt32(decimal.Round(new decimal((double)nSamples / (double)nPrevSamples[nIdx - 2])));
                            double dblLevelPixelSize = dblPixelSize * nFactor;
                            xmlRPDef.SelectSingleNode("//Raster[" + (nIdx - 1).ToString() + "]/MaxPixelSize").InnerText = dblLevelPixelSize.ToString("E");
                            xmlRPDef.SelectSingleNode("//Raster[" + nIdx.ToString() + "]/MinPixelSize").InnerText = dblLevelPixelSize.ToString("E");
                            xmlRPDef.SelectSingleNode("//Raster[" + nIdx.ToString() + "]/PixelSize").InnerText = dblLevelPixelSize.ToString("E");
                            xmlRPDef.SelectSingleNode("//HiPixelSize").InnerText = dblLevelPixelSize.ToString("E");
                            string levelPath = "//Rasters/Raster[" + nIdx.ToString() + "]/ProcessChain/Process/GeoTransforms/GeoTransDef/";
                            xmlRPDef.SelectSingleNode(levelPath + "A0").InnerText = "0.0";
                            // The level's affine transform scales by the factor, so one pixel of
                            // the copy spans nFactor pixels of Raster 1.
                            xmlRPDef.SelectSingleNode(levelPath + "A1").InnerText = nFactor.ToString();
                            xmlRPDef.SelectSingleNode(levelPath + "A2").InnerText = "0.0";
                            xmlRPDef.SelectSingleNode(levelPath + "B0").InnerText = "0.0";
                            xmlRPDef.SelectSingleNode(levelPath + "B1").InnerText = "0.0";
                            xmlRPDef.SelectSingleNode(levelPath + "B2").InnerText = nFactor.ToString();
                        }
                        // The Ortho settings are copied from the process parameters. Each path
                        // starts with //, which XPath evaluates from the document root even when
                        // called on orthoNode, so each sets the first element of that name
                        // anywhere in the RPDef. A setting absent from either document throws and
                        // drops the source.
                        XmlNode orthoNode = xmlRPDef.SelectSingleNode("//ProcessChain/Process[Name='Ortho']");
                        orthoNode.SelectSingleNode("//FixedZValue").InnerText = document.SelectSingleNode("//FixedZValue").InnerText;
                        orthoNode.SelectSingleNode("//MaxNumCells").InnerText = document.SelectSingleNode("//MaxNumCells").InnerText;
                        orthoNode.SelectSingleNode("//MinGridSpacing").InnerText = document.SelectSingleNode("//MinGridSpacing").InnerText;
                        orthoNode.SelectSingleNode("//AnchorSpacing").InnerText = document.SelectSingleNode("//AnchorSpacing").InnerText;
                        orthoNode.SelectSingleNode("//TerrainOffset1").InnerText = document.SelectSingleNode("//TerrainOffset1").InnerText;
                        orthoNode.SelectSingleNode("//TerrainScale").InnerText = document.SelectSingleNode("//TerrainScale").InnerText;
                        orthoNode.SelectSingleNode("//TerrainOffset2").InnerText = document.SelectSingleNode("//TerrainOffset2").InnerText;
                        // The DEM source id is taken from the DEMID element of the process
                        // parameters.
                        orthoNode.SelectSingleNode("//DemSourceID").InnerText = document.SelectSingleNode("//DEMID").InnerText;
                        orthoNode.SelectSingleNode("//Srs/Prj").InnerText = document.SelectSingleNode("//RasterSrs").InnerText;
                        // Every geometric transform for this source is appended to this one
                        // GeoTransforms element, in the order built below: the sensor model first,
                        // then any datum and SRS steps.
                        XmlNode geoTransformsNode = xmlRPDef.CreateElement("GeoTransforms");
                        orthoNode.AppendChild(geoTransformsNode);
                        // Frame model: a StdFrame definition made up of frame info, camera,
                        // interior orientation and exterior orientation groups, all filled from
                        // the values parsed above.
                        if (nSensorType == 1)
                        {
                            XmlNode transDefNode = xmlRPDef.CreateElement("GeoTransDef");
                            XmlAttribute attribute = xmlRPDef.CreateAttribute("class");
                            attribute.InnerText = "StdFrame";
                            transDefNode.Attributes.Append(attribute);
                            attribute = xmlRPDef.CreateAttribute("version");
                            attribute.InnerText = "1.2";
                            transDefNode.Attributes.Append(attribute);
                            geoTransformsNode.AppendChild(transDefNode);
                            XmlNode groupNode = xmlRPDef.CreateElement("Info");
                            transDefNode.AppendChild(groupNode);
                            XmlNode valueNode = xmlRPDef.CreateElement("FrameId");
                            // FrameId takes IMAGE_ID and Image takes the main image path, while
                            // Film, Run and FrameNum stay empty.
                            valueNode.InnerText = imageID;
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("Film");
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("Run");
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("FrameNum");
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("Image");
                            valueNode.InnerText = wightDownImg;
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("SRS");
                            valueNode.InnerText = document.SelectSingleNode("//RasterSrs").InnerText;
                            groupNode.AppendChild(valueNode);
                            groupNode = xmlRPDef.CreateElement("Camera");
                            transDefNode.AppendChild(groupNode);
                            XmlNode subNode = xmlRPDef.CreateElement("Info");
                            groupNode.AppendChild(subNode);
                            // The camera's identification elements (ID, Make, Model,
                            // CalibrationDate, Fiducials) are created empty, since the .sup file
                            // supplies no value for them.
                            valueNode = xmlRPDef.CreateElement("ID");
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("Make");
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("Model");
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("CalibrationDate");
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("Fiducials");
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("FocalLength");
                            // Focal length and the principal point offsets are multiplied by 1000
                            // before they are written.
                            valueNode.InnerText = Conversions.ToString(dblFocal * 1000.0);
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("PrincipalPointOffset_X");
                            valueNode.InnerText = Conversions.ToString(dblXPOffset * 1000.0);
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("PrincipalPointOffset_Y");
                            valueNode.InnerText = Conversions.ToString(dblYPOffset * 1000.0);
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("CameraDistortion");
                            // CameraDistortion is K, with a Konrady block, only when
                            // USE_LENS_DISTORTION is 1; otherwise it is N and no block is added.
                            if (nUseLensDistortion == 1)
                            {
                                valueNode.InnerText = "K";
                            }
                            else
                            {
                                valueNode.InnerText = "N";
                            }
                            groupNode.AppendChild(valueNode);
                            if (nUseLensDistortion == 1)
                            {
                                subNode = xmlRPDef.CreateElement("Konrady");
                                attribute = xmlRPDef.CreateAttribute("class");
                                attribute.InnerText = "Konrady";
                                subNode.Attributes.Append(attribute);
                                groupNode.AppendChild(subNode);
                                valueNode = xmlRPDef.CreateElement("PPS_X");
                                valueNode.InnerText = Conversions.ToString(dblXSOffset * 1000.0);
                                subNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("PPS_Y");
                                valueNode.InnerText = Conversions.ToString(dblYSOffset * 1000.0);
                                subNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("K_0");
                                valueNode.InnerText = Conversions.ToString(dblCoef[0]);
                                subNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("K_1");
                                // The K terms are rescaled from dblCoef: index 1 is divided by 10
                                // to the 6, index 2 by 10 to the 12, and indices 4 and 5 by 1000.
                                // Index 0 is written unchanged and index 3 is not written.
                                valueNode.InnerText = Conversions.ToString(dblCoef[1] / 1000000.0);
                                subNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("K_2");
                                valueNode.InnerText = Conversions.ToString(dblCoef[2] / 1E+12);
                                subNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("K_3");
                                valueNode.InnerText = Conversions.ToString(dblCoef[4] / 1000.0);
                                subNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("K_4");
                                valueNode.InnerText = Conversions.ToString(dblCoef[5] / 1000.0);
                                subNode.AppendChild(valueNode);
                            }
                            groupNode = xmlRPDef.CreateElement("InteriorOri");
                            transDefNode.AppendChild(groupNode);
                            subNode = xmlRPDef.CreateElement("Info");
                            groupNode.AppendChild(subNode);
                            valueNode = xmlRPDef.CreateElement("Fiducials");
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("IOTrans");
                            // IOTrans A pairs with the Affine block that follows; its Transforms
                            // value FG and the version attribute are fixed text.
                            valueNode.InnerText = "A";
                            groupNode.AppendChild(valueNode);
                            subNode = xmlRPDef.CreateElement("Affine");
                            attribute = xmlRPDef.CreateAttribute("class");
                            attribute.InnerText = "Affine";
                            subNode.Attributes.Append(attribute);
                            attribute = xmlRPDef.CreateAttribute("version");
                            attribute.InnerText = "1.1";
                            subNode.Attributes.Append(attribute);
                            groupNode.AppendChild(subNode);
                            valueNode = xmlRPDef.CreateElement("Transforms");
                            valueNode.InnerText = "FG";
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("A0");
                            // The affine origin is half the image size plus the constant
                            // coefficient, so 10000 samples and a coefficient of 1.5 give A0 of
                            // 5001.5. The other terms are their coefficients divided by 1000.
                            valueNode.InnerText = Conversions.ToString(nSamples / 2.0 + dblIOCoefSample[0]);
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("A1");
                            valueNode.InnerText = Conversions.ToString(dblIOCoefSample[1] / 1000.0);
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("A2");
                            valueNode.InnerText = Conversions.ToString(dblIOCoefSample[2] / 1000.0);
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("B0");
                            valueNode.InnerText = Conversions.ToString(nLines / 2.0 + dblIOCoefLine[0]);
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("B1");
                            valueNode.InnerText = Conversions.ToString(dblIOCoefLine[1] / 1000.0);
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("B2");
                            valueNode.InnerText = Conversions.ToString(dblIOCoefLine[2] / 1000.0);
                            subNode.AppendChild(valueNode);
                            groupNode = xmlRPDef.CreateElement("ExteriorOri");
                            transDefNode.AppendChild(groupNode);
                            valueNode = xmlRPDef.CreateElement("EOTrans");
                            // The exterior orientation uses fixed settings: EOTrans P, Polarity N,
                            // Orientation A and OPK rotation; only the camera position and the
                            // angles come from the file.
                            valueNode.InnerText = "P";
                            groupNode.AppendChild(valueNode);
                            subNode = xmlRPDef.CreateElement("Perspective");
                            attribute = xmlRPDef.CreateAttribute("class");
                            attribute.InnerText = "Perspective";
                            subNode.Attributes.Append(attribute);
                            groupNode.AppendChild(subNode);
                            valueNode = xmlRPDef.CreateElement("Transforms");
                            valueNode.InnerText = "FG";
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("X");
                            valueNode.InnerText = Conversions.ToString(dblCameraPos[0]);
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("Y");
                            valueNode.InnerText = Conversions.ToString(dblCameraPos[1]);
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("Z");
                            valueNode.InnerText = Conversions.ToString(dblCameraPos[2]);
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("Polarity");
                            valueNode.InnerText = "N";
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("Orientation");
                            valueNode.InnerText = "A";
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("OrientationAngles");
                            subNode.AppendChild(valueNode);
                            subNode = valueNode;
                            valueNode = xmlRPDef.CreateElement("RotationSystem");
                            valueNode.InnerText = "CW";
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("RotationSequence");
                            valueNode.InnerText = "OPK";
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("Omega");
                            // Angles are converted from radians to degrees, so 0.1 becomes about
                            // 5.7296.
                            valueNode.InnerText = Conversions.ToString((dblOPK[0] * 180.0) / 3.1415926535897931);
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("Phi");
                            valueNode.InnerText = Conversions.ToString((dblOPK[1] * 180.0) / 3.1415926535897931);
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("Kappa");
                            valueNode.InnerText = Conversions.ToString((dblOPK[2] * 180.0) / 3.1415926535897931);
                            subNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("Refraction");
                            // Refraction follows ATMREF and EarthCurvature follows ABERR; each is
                            // True only for the value 1.
                            if (nRefraction == 1)
                            {
                                valueNode.InnerText = "True";
                            }
                            else
                            {
                                valueNode.InnerText = "False";
                            }
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("EarthCurvature");
                            if (nAberration == 1)
                            {
                                valueNode.InnerText = "True";
                            }
                            else
                            {
                                valueNode.InnerText = "False";
                            }
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("EarthRadius");
                            // EarthRadius is the fixed text 6370000, and AverageZ is the height
                            // chosen above, either FixedZValue or the elevation mean.
                            valueNode.InnerText = "6370000";
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("AverageZ");
                            valueNode.InnerText = Conversions.ToString(dblAverageZ);
                            groupNode.AppendChild(valueNode);
                            // With a USR_TO_LSR matrix, the frame model is followed by an LSR
                            // transform that holds the X0Y0Z0_USR position and the matrix, and
                            // then by a Geodetic transform on the WGS 1984 ellipsoid.
                            if (bHasUSR2LSR)
                            {
                                transDefNode = xmlRPDef.CreateElement("GeoTransDef");
                                attribute = xmlRPDef.CreateAttribute("class");
                                attribute.InnerText = "LSR";
                                transDefNode.Attributes.Append(attribute);
                                attribute = xmlRPDef.CreateAttribute("version");
                                attribute.InnerText = "1.5";
                                transDefNode.Attributes.Append(attribute);
                                geoTransformsNode.AppendChild(transDefNode);
                                groupNode = xmlRPDef.CreateElement("Info");
                                transDefNode.AppendChild(groupNode);
                                valueNode = xmlRPDef.CreateElement("SRS");
                                valueNode.InnerText = "GEOGCS[\"GCS_WGS_1984\",DATUM[\"D_WGS_1984\",SPHEROID[\"WGS_1984\",6378137,298.257223563]],PRIMEM[\"Greenwich\",0],UNIT[\"Degree\",0.017453292519943295]]";
                                groupNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("X");
                                valueNode.InnerText = Conversions.ToString(dblLSREphemeris[0]);
                                transDefNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("Y");
                                valueNode.InnerText = Conversions.ToString(dblLSREphemeris[1]);
                                transDefNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("Z");
                                valueNode.InnerText = Conversions.ToString(dblLSREphemeris[2]);
                                transDefNode.AppendChild(valueNode);
                                groupNode = xmlRPDef.CreateElement("USR2LSR");
                                transDefNode.AppendChild(groupNode);
                                valueNode = xmlRPDef.CreateElement("M11");
                                valueNode.InnerText = Conversions.ToString(dblUSR2LSR2[0]);
                                groupNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("M12");
                                valueNode.InnerText = Conversions.ToString(dblUSR2LSR2[1]);
                                groupNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("M13");
                                valueNode.InnerText = Conversions.ToString(dblUSR2LSR2[2]);
                                groupNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("M21");
                                valueNode.InnerText = Conversions.ToString(dblUSR2LSR2[3]);
                                groupNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("M22");
                                valueNode.InnerText = Conversions.ToString(dblUSR2LSR2[4]);
                                groupNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("M23");
                                valueNode.InnerText = Conversions.ToString(dblUSR2LSR2[5]);
                                groupNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("M31");
                                valueNode.InnerText = Conversions.ToString(dblUSR2LSR2[6]);
                                groupNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("M32");
                                valueNode.InnerText = Conversions.ToString(dblUSR2LSR2[7]);
                                groupNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("M33");
                                valueNode.InnerText = Conversions.ToString(dblUSR2LSR2[8]);
                                groupNode.AppendChild(valueNode);
                                transDefNode = xmlRPDef.CreateElement("GeoTransDef");
                                attribute = xmlRPDef.CreateAttribute("class");
                                attribute.InnerText = "Geodetic";
                                transDefNode.Attributes.Append(attribute);
                                attribute = xmlRPDef.CreateAttribute("version");
                                attribute.InnerText = "1.6";
                                transDefNode.Attributes.Append(attribute);
                                geoTransformsNode.AppendChild(transDefNode);
                                groupNode = xmlRPDef.CreateElement("Info");
                                transDefNode.AppendChild(groupNode);
                                valueNode = xmlRPDef.CreateElement("datum");
                                valueNode.InnerText = "GCS[WGS84]";
                                groupNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("Transforms");
                                valueNode.InnerText = "TG";
                                transDefNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("a");
                                // a and denF are the WGS 1984 semi-major axis in metres and its
                                // inverse flattening; N is 0.
                                valueNode.InnerText = "6378137.0";
                                transDefNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("denF");
                                valueNode.InnerText = "298.257223563";
                                transDefNode.AppendChild(valueNode);
                                valueNode = xmlRPDef.CreateElement("N");
                                valueNode.InnerText = "0.0";
                                transDefNode.AppendChild(valueNode);
                                // A final SrsTransformer.Default step, from RasterSrs to WGS 1984,
                                // is added only when the RasterSrs text differs from the text
                                // compared here. The comparison is an exact, case-sensitive string
                                // match.
                                if (string.Compare(document.SelectSingleNode("//RasterSrs").InnerText, "GEOGCS[\"GCS_WGS_1984\",DATUM[\"D_WGS_1984\",SPHEROID[\"WGS_1984\",6378137.0,298.257223563]],PRIMEM[\"Greenwich\",0.0],UNIT[\"Degree\",0.0174532925199433]]", false) != 0)
                                {
                                    transDefNode = xmlRPDef.CreateElement("GeoTransDef");
                                    attribute = xmlRPDef.CreateAttribute("class");
                                    attribute.InnerText = "SrsTransformer.Default";
                                    transDefNode.Attributes.Append(attribute);
                                    attribute = xmlRPDef.CreateAttribute("version");
                                    attribute.InnerText = "1.0";
                                    transDefNode.Attributes.Append(attribute);
                                    geoTransformsNode.AppendChild(transDefNode);
                                    groupNode = xmlRPDef.CreateElement("InputSrs");
                                    transDefNode.AppendChild(groupNode);
                                    subNode = xmlRPDef.CreateElement("Srs");
                                    groupNode.AppendChild(subNode);
                                    valueNode = xmlRPDef.CreateElement("Prj");
                                    valueNode.InnerText = document.SelectSingleNode("//RasterSrs").InnerText;
                                    subNode.AppendChild(valueNode);
                                    groupNode = xmlRPDef.CreateElement("OutputSrs");
                                    transDefNode.AppendChild(groupNode);
                                    subNode = xmlRPDef.CreateElement("Srs");
                                    groupNode.AppendChild(subNode);
                                    valueNode = xmlRPDef.CreateElement("Prj");
                                    valueNode.InnerText = "GEOGCS[\"GCS_WGS_1984\",DATUM[\"D_WGS_1984\",SPHEROID[\"WGS_1984\",6378137,298.257223563]],PRIMEM[\"Greenwich\",0],UNIT[\"Degree\",0.017453292519943295]]";
                                    subNode.AppendChild(valueNode);
                                }
                            }
                        }
                        // Rational model: image normalisation from the sample and line offsets and
                        // scales, ground normalisation from the longitude, latitude and height
                        // ones, and the four coefficient lists.
                        if (nSensorType == 2)
                        {
                            XmlNode transDefNode = xmlRPDef.CreateElement("GeoTransDef");
                            XmlAttribute attribute = xmlRPDef.CreateAttribute("class");
                            attribute.InnerText = "Rational";
                            transDefNode.Attributes.Append(attribute);
                            attribute = xmlRPDef.CreateAttribute("version");
                            attribute.InnerText = "1.3";
                            transDefNode.Attributes.Append(attribute);
                            geoTransformsNode.AppendChild(transDefNode);
                            XmlNode groupNode = xmlRPDef.CreateElement("Info");
                            transDefNode.AppendChild(groupNode);
                            XmlNode valueNode = xmlRPDef.CreateElement("ID");
                            // ID takes IMAGE_ID and GenerationTime takes PHOTO_DATE, while SRS is
                            // the fixed text WGS84 DD.
                            valueNode.InnerText = imageID;
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("GenerationTime");
                            valueNode.InnerText = strGenerationTime;
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("SRS");
                            valueNode.InnerText = "WGS84 DD";
                            groupNode.AppendChild(valueNode);
                            groupNode = xmlRPDef.CreateElement("ImageNorm");
                            attribute = xmlRPDef.CreateAttribute("class");
                            attribute.InnerText = "Normalize";
                            groupNode.Attributes.Append(attribute);
                            transDefNode.AppendChild(groupNode);
                            valueNode = xmlRPDef.CreateElement("Transforms");
                            valueNode.InnerText = "TG";
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("xO");
                            // The scales written here are the reciprocals stored while parsing, so
                            // S_SCALE 0.0002 is written as 5000.
                            valueNode.InnerText = Conversions.ToString(dblSampleOffset);
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("yO");
                            valueNode.InnerText = Conversions.ToString(dblLineOffset);
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("xS");
                            valueNode.InnerText = Conversions.ToString(dblSampleScale);
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("yS");
                            valueNode.InnerText = Conversions.ToString(dblLineScale);
                            groupNode.AppendChild(valueNode);
                            groupNode = xmlRPDef.CreateElement("GroundNorm");
                            attribute = xmlRPDef.CreateAttribute("class");
                            attribute.InnerText = "Normalize";
                            groupNode.Attributes.Append(attribute);
                            transDefNode.AppendChild(groupNode);
                            valueNode = xmlRPDef.CreateElement("Transforms");
                            valueNode.InnerText = "FG";
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("xO");
                            // Ground normalisation uses longitude as x, latitude as y and height
                            // as z.
                            valueNode.InnerText = Conversions.ToString(dblLonOffset);
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("yO");
                            valueNode.InnerText = Conversions.ToString(dblLatOffset);
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("zO");
                            valueNode.InnerText = Conversions.ToString(dblHeightOffset);
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("xS");
                            valueNode.InnerText = Conversions.ToString(dblLonScale);
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("yS");
                            valueNode.InnerText = Conversions.ToString(dblLatScale);
                            groupNode.AppendChild(valueNode);
                            valueNode = xmlRPDef.CreateElement("zS");
                            valueNode.InnerText = Conversions.ToString(dblHeightScale);
                            groupNode.AppendChild(valueNode);
                            groupNode = xmlRPDef.CreateElement("Polynoms");
                            transDefNode.AppendChild(groupNode);
                            XmlNode subNode = xmlRPDef.CreateElement("LineNumCoef");
                            groupNode.AppendChild(subNode);
                            valueNode = xmlRPDef.CreateElement("AsList");
                            // Each numerator list joins the 20 coefficients of its run with
                            // commas. The first value goes through Conversions.ToString and the
                            // rest through double.ToString.
                            valueNode.InnerText = Conversions.ToString(dblCoefs[0]);
                            nIdx = 1;
                            do
                            {
                                valueNode.InnerText = valueNode.InnerText + ",";
                                valueNode.InnerText = valueNode.InnerText + dblCoefs[nIdx].ToString();
                                nIdx++;
                            }
                            while (nIdx <= 19);
                            subNode.AppendChild(valueNode);
                            subNode = xmlRPDef.CreateElement("SampleNumCoef");
                            groupNode.AppendChild(subNode);
                            valueNode = xmlRPDef.CreateElement("AsList");
                            valueNode.InnerText = Conversions.ToString(dblCoefs[20]);
                            nIdx = 21;
                            do
                            {
                                valueNode.InnerText = valueNode.InnerText + ",";
                                valueNode.InnerText = valueNode.InnerText + dblCoefs[nIdx].ToString();
                                nIdx++;
                            }
                            while (nIdx <= 39);
                            subNode.AppendChild(valueNode);
                            subNode = xmlRPDef.CreateElement("LineDenCoef");
                            groupNode.AppendChild(subNode);
                            valueNode = xmlRPDef.CreateElement("AsList");
                            // Each denominator list starts with the literal 1 followed by its 19
                            // stored coefficients, making 20 entries like the numerators.
                            valueNode.InnerText = "1";
                            nIdx = 40;
                            do
                            {
                                valueNode.InnerText = valueNode.InnerText + ",";
                                valueNode.InnerText = valueNode.InnerText + dblCoefs[nIdx].ToString();
                                nIdx++;
                            }
                            while (nIdx <= 58);
                            subNode.AppendChild(valueNode);
                            subNode = xmlRPDef.CreateElement("SampleDenCoef");
                            groupNode.AppendChild(subNode);
                            valueNode = xmlRPDef.CreateElement("AsList");
                            valueNode.InnerText = "1";
                            nIdx = 59;
                            do
                            {
                                valueNode.InnerText = valueNode.InnerText + ",";
                                valueNode.InnerText = valueNode.InnerText + dblCoefs[nIdx].ToString();
                                nIdx++;
                            }
                            while (nIdx <= 77);
                            subNode.AppendChild(valueNode);
                            // As with the footprint, any RasterSrs other than the exact WGS 1984
                            // text adds a SrsTransformer.Default step, from RasterSrs to WGS 1984,
                            // after the rational model.
                            if (string.Compare(document.SelectSingleNode("//RasterSrs").InnerText, "GEOGCS[\"GCS_WGS_1984\",DATUM[\"D_WGS_1984\",SPHEROID[\"WGS_1984\",6378137,298.257223563]],PRIMEM[\"Greenwich\",0],UNIT[\"Degree\",0.017453292519943295]]", false) != 0)
                            {
                                transDefNode = xmlRPDef.CreateElement("GeoTransDef");
                                attribute = xmlRPDef.CreateAttribute("class");
                                attribute.InnerText = "SrsTransformer.Default";
                                transDefNode.Attributes.Append(attribute);
                                attribute = xmlRPDef.CreateAttribute("version");
                                attribute.InnerText = "1.0";
                                transDefNode.Attributes.Append(attribute);
                                geoTransformsNode.AppendChild(transDefNode);
                                groupNode = xmlRPDef.CreateElement("InputSrs");
                                transDefNode.AppendChild(groupNode);
                                subNode = xmlRPDef.CreateElement("Srs");
                                groupNode.AppendChild(subNode);
                                valueNode = xmlRPDef.CreateElement("Prj");
                                valueNode.InnerText = document.SelectSingleNode("//RasterSrs").InnerText;
                                subNode.AppendChild(valueNode);
                                groupNode = xmlRPDef.CreateElement("OutputSrs");
                                transDefNode.AppendChild(groupNode);
                                subNode = xmlRPDef.CreateElement("Srs");
                                groupNode.AppendChild(subNode);
                                valueNode = xmlRPDef.CreateElement("Prj");
                                valueNode.InnerText = "GEOGCS[\"GCS_WGS_1984\",DATUM[\"D_WGS_1984\",SPHEROID[\"WGS_1984\",6378137,298.257223563]],PRIMEM[\"Greenwich\",0],UNIT[\"Degree\",0.017453292519943295]]";
                                subNode.AppendChild(valueNode);
                            }
                        }
                        // For frame sources the footprint comes from
                        // SocetSetFootprint.GenerateFootprint. It receives the finished RPDef, the
                        // main image's column and row counts, the average height and the clip
                        // percentages as read, not turned into pixel counts as in the rational
                        // branch.
                        if (nSensorType == 1)
                        {
                            double dblForwardClip = 0.0;
                            double dblSidewaysClip = 0.0;
                            try
                            {
                                dblForwardClip = Convert.ToDouble(document.SelectSingleNode("//ForwardClipPercentage").InnerText.Trim());
                            }
                            catch (Exception ex)
                            {
                                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                            }
                            try
                            {
                                dblSidewaysClip = Convert.ToDouble(document.SelectSingleNode("//SidewaysClipPercentage").InnerText.Trim());
                            }
                            catch (Exception)
                            {
                            }
                            // NCols and NRows come from the main image's extracted raster info; a
                            // missing or non-numeric value throws and drops the source.
                            int nCols = Convert.ToInt32(xmlRasterInfo.SelectSingleNode("//NCols").InnerText);
                            int nRows = Convert.ToInt32(xmlRasterInfo.SelectSingleNode("//NRows").InnerText);
                            SocetSetFootprint.GenerateFootprint(xmlRPDef, nCols, nRows, dblAverageZ, dblForwardClip, dblSidewaysClip);
                        }
                        if (nSensorType == 2)
                        {
                            // Rational footprints reuse the projected corners. Each pair is
                            // printed as x then y in invariant culture, so -117.5 and 34.2 become
                            // -117.5 34.2, and the fifth entry repeats the first to close the
                            // ring.
                            string[] corners = new string[5];
                            nIdx = 0;
                            do
                            {
                                corners[nIdx] = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1}", dblFootprint[nIdx * 2], dblFootprint[nIdx * 2 + 1]);
                                nIdx++;
                            }
                            while (nIdx <= 3);
                            corners[4] = corners[0];
                            XmlNode footprintNode = xmlRPDef.SelectSingleNode("//Footprint");
                            // The footprint is a GML polygon with five empty positions, filled in
                            // below.
                            string footprintXml = "<gml:Polygon xmlns:gml=\"http://www.opengis.net/gml\" gid=\"Footprint\"><gml:exterior><gml:LinearRing><gml:pos></gml:pos><gml:pos></gml:pos><gml:pos></gml:pos><gml:pos></gml:pos><gml:pos></gml:pos></gml:LinearRing></gml:exterior></gml:Polygon>";
                            footprintNode.InnerXml = footprintXml;
                            try
                            {
                                XmlNamespaceManager manager = new XmlNamespaceManager(xmlRPDef.NameTable);
                                manager.AddNamespace("gml", "http://www.opengis.net/gml");
                                // The positions are filled with corners 0, 3, 2, 1 and 0, walking
                                // the corners in the reverse of the order they were computed. Any
                                // failure leaves the positions as they are.
                                XmlNode posNode = xmlRPDef.SelectSingleNode("//gml:pos[1]", manager);
                                posNode.InnerXml = corners[0];
                                posNode = xmlRPDef.SelectSingleNode("//gml:pos[2]", manager);
                                posNode.InnerXml = corners[3];
                                posNode = xmlRPDef.SelectSingleNode("//gml:pos[3]", manager);
                                posNode.InnerXml = corners[2];
                                posNode = xmlRPDef.SelectSingleNode("//gml:pos[4]", manager);
                                posNode.InnerXml = corners[1];
                                posNode = xmlRPDef.SelectSingleNode("//gml:pos[5]", manager);
                                posNode.InnerXml = corners[4];
                            }
                            catch (Exception)
                            {
                            }
                        }
                        try
                        {
                            // Only the DEM raster still has Id DEM, because the image rasters were
                            // renumbered above, so the DEM alone is marked to skip group
                            // processing.
                            XmlNode skipNode = xmlRPDef.SelectSingleNode("//RasterGroup/Raster[Id='DEM']/SkipGroupProcess");
                            if (skipNode != null)
                            {
                                skipNode.InnerText = "True";
                            }
                        }
                        catch (SystemException)
                        {
                        }
                        // The result keeps the .sup path as its source and carries the finished
                        // RPDef XML.
                        RPDefEntry resultEntry = new RPDefEntry();
                        resultEntry.SourceItem = supFile;
                        resultEntry.RPDefXml = xmlRPDef.OuterXml;
                        resultEntry.Enabled = true;
                        this.mLstRet.Add(resultEntry);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // Accepted entries are copied into a new array for GeneratedRPDefs; the array is empty
            // when no source succeeded.
            this.myGeneratedRPDefs = Array.CreateInstance(typeof(RPDefEntry), this.mLstRet.Count);
            this.mLstRet.CopyTo(this.myGeneratedRPDefs);
            return true;
        }
        
        /// <summary>
        /// Describes szFlt through the raster info extractor named by the DemInfoExtractor entries
        /// of myDefnProperties. It returns, through szReturn, the inner XML of the first Raster,
        /// relabelled as a disabled DEM raster with SkipGroupProcess False. It returns false when
        /// the info has no Raster/Id or when anything throws.
        /// </summary>
        private bool GetInfoExtractor(string szFlt, string szFrmName, ref string szReturn)
        {
            bool bResult = false;
            try
            {
                bool bIsGdal;
                GenericRPDefGenerator generator = new GenericRPDefGenerator();
                Status status = new Status();
                IRasterInfoExtractor extractor = GenericRPDefGenerator.InitializeRasterInfoExtractor(Conversions.ToString(this.myDefnProperties["DemInfoExtractor-AssemblyName"]), Conversions.ToString(this.myDefnProperties["DemInfoExtractor-ObjectName"]), Conversions.ToString(this.myDefnProperties["DemInfoExtractor-InitXml"]), status);
                bIsGdal = string.Compare(szFrmName, "GDAL", true) == 0;
                string info = extractor.ExtractInfo(szFrmName, szFlt);
                XmlDocument document = new XmlDocument();
                document.LoadXml(info);
                XmlNode node = document.SelectSingleNode("//Raster/Id");
                if (node == null)
                {
                    return false;
                }
                // The Id is overwritten with DEM before any format-specific edits.
                node.InnerText = "DEM";
                // For the GDAL format name, the raster is marked RAW and given the same NBits and
                // float scaling entries that GetDemInfo adds. A missing FormatInfo or BitDepth
                // skips only these additions.
                if (bIsGdal)
                {
                    document.SelectSingleNode("//FormatName").InnerText = "RAW";
                    try
                    {
                        XmlNode formatInfoNode = document.SelectSingleNode("//FormatInfo");
                        XmlElement newChild = document.CreateElement("NBits");
                        newChild.InnerText = document.SelectSingleNode("//FormatInfo/BitDepth").InnerText;
                        formatInfoNode.AppendChild(newChild);
                        newChild = document.CreateElement("scale_float");
                        newChild.InnerText = "True";
                        formatInfoNode.AppendChild(newChild);
                        newChild = document.CreateElement("float_scale");
                        newChild.InnerText = "1.00";
                        formatInfoNode.AppendChild(newChild);
                        newChild = document.CreateElement("float_offset");
                        newChild.InnerText = "0.00";
                        formatInfoNode.AppendChild(newChild);
                        document.SelectSingleNode("//FormatName").InnerText = "RAW";
                    }
                    catch (Exception)
                    {
                    }
                }
                // //Enabled and //Raster select the first match in the document, so with several
                // rasters only the first is edited and returned.
                document.SelectSingleNode("//Enabled").InnerText = "False";
                node = document.CreateElement("SkipGroupProcess");
                node.InnerText = "False";
                document.SelectSingleNode("//Raster").AppendChild(node);
                node = document.SelectSingleNode("//Raster");
                if (node == null)
                {
                    return false;
                }
                szReturn = node.InnerXml;
                bResult = true;
            }
            catch (Exception)
            {
            }
            return bResult;
        }
        
        /// <summary>
        /// Describes oEntry's file by running another RPDef generator on it. It returns, through
        /// szRasterLyr, the OuterXml of every Raster in that generator's result, joined together.
        /// The factory is rebuilt from the image service definition path on each call, and the
        /// generator is picked by file extension. On success oEntry is replaced by the generated
        /// entry. Most failures append a status message, advance gnStatusId and return false.
        /// </summary>
        private bool GetDemInfo(ref RPDefEntry oEntry, ref string szRasterLyr, bool bIgnoreExtern)
        {
            bool bResult = false;
            try
            {
                try
                {
                    this.myRPDefGenFactory = new RPDefGeneratorFactory();
                }
                catch (Exception)
                {
                    this.myStatus.Append(this.gnStatusId, "Couldn't instantiate RPDefGeneratorFactory object", "GetDemInfo", "");
                    this.gnStatusId++;
                    return false;
                }
                // Init must succeed with myISDefFilePath before a generator can be requested from
                // the factory.
                if (!this.myRPDefGenFactory.Init(this.myISDefFilePath))
                {
                    this.myStatus.Append(this.gnStatusId, string.Format("RPDefGenFactory is not initialized with {0}", this.myISDefFilePath), "GetDemInfo", "");
                    this.gnStatusId++;
                    return false;
                }
                // Extensions that start with .TIF, such as .tif and .tiff, use Generic:Tiff, and
                // ones that start with .ISREF use ImageService. Anything else, including a path
                // FileInfo rejects, uses BinaryFlt.
                string func = "BinaryFlt";
                FileInfo info = null;
                try
                {
                    info = new FileInfo(oEntry.SourceItem);
                    if (info.Extension.ToUpper().StartsWith(".TIF"))
                    {
                        func = "Generic:Tiff";
                    }
                    if (info.Extension.ToUpper().StartsWith(".ISREF"))
                    {
                        func = "ImageService";
                    }
                }
                catch (Exception)
                {
                }
                this.myDefGen = this.myRPDefGenFactory.GetRPDefGenerator(func);
                if (this.myDefGen == null)
                {
                    this.myStatus.Append(this.gnStatusId, "Error creative " + func + " RPDefGenFactory", "GetDemInfo", "");
                    this.gnStatusId++;
                    return false;
                }
                ArrayList list = new ArrayList();
                oEntry.Enabled = true;
                list.Add(oEntry);
                // Unless bIgnoreExtern is set, the ExternalRPDefGenParameters part of this
                // generator's process parameters is handed on to the delegate. The DEM request
                // passes true and the image requests pass false.
                if (!bIgnoreExtern)
                {
                    XmlDocument parameters = new XmlDocument();
                    if (XmlUtility.LoadXml(myProcessParameters, parameters, myStatus))
                    {
                        myDefGen.ProcessParameters = XmlUtility.GetOuterXml(parameters, "//ExternalRPDefGenParameters", myStatus);
                    }
                }
                // The delegate processes a one-entry list, so its first generated entry is the
                // result for oEntry and replaces the caller's entry through the ref parameter. An
                // entry the delegate left disabled counts as a failure.
                this.myDefGen.GenerateRPDefs(list.ToArray());
                oEntry = (RPDefEntry)this.myDefGen.GeneratedRPDefs.GetValue(0);
                if (!oEntry.Enabled)
                {
                    this.myStatus.Append(this.gnStatusId, "Failed on file " + oEntry.SourceItem, "GetDemInfo", "");
                    this.gnStatusId++;
                    return false;
                }
                XmlDocument document = new XmlDocument();
                document.LoadXml(oEntry.RPDefXml);
                XmlNodeList rasterList = document.SelectNodes("//Raster");
                // A result with no Raster is rejected without a status message.
                if (rasterList.Count == 0)
                {
                    return false;
                }
                XmlNode node;
                int nCount = rasterList.Count;
                // XPath positions start at 1, so the rasters are addressed as Raster[1] up to
                // Raster[nCount].
                for (int nRaster = 1; nRaster <= nCount; nRaster++)
                {
                    node = document.SelectSingleNode("//Raster[" + Conversions.ToString(nRaster) + "]/Id");
                    if (node == null)
                    {
                        return false;
                    }
                    // Every raster is relabelled as a DEM. Unless the source is an image service
                    // reference, its format is also set to RAW.
                    node.InnerText = "DEM";
                    if (!info.Extension.ToUpper().StartsWith(".ISREF"))
                    {
                        document.SelectSingleNode("//Raster[" + Conversions.ToString(nRaster) + "]/FormatName").InnerText = "RAW";
                    }
                    try
                    {
                        // The scaling entries are appended under FormatInfo, with NBits copied
                        // from BitDepth. If FormatInfo or BitDepth is missing, the exception skips
                        // these additions for that raster only.
                        XmlNode formatInfoNode = document.SelectSingleNode("//Raster[" + Conversions.ToString(nRaster) + "]/FormatInfo");
                        XmlNode childNode = document.CreateElement("NBits");
                        childNode.InnerText = document.SelectSingleNode("//Raster[" + Conversions.ToString(nRaster) + "]/FormatInfo/BitDepth").InnerText;
                        formatInfoNode.AppendChild(childNode);
                        childNode = document.CreateElement("scale_float");
                        childNode.InnerText = "True";
                        formatInfoNode.AppendChild(childNode);
                        childNode = document.CreateElement("float_scale");
                        childNode.InnerText = "1.00";
                        formatInfoNode.AppendChild(childNode);
                        childNode = document.CreateElement("float_offset");
                        childNode.InnerText = "0.00";
                        formatInfoNode.AppendChild(childNode);
                        if (!info.Extension.ToUpper().StartsWith(".ISREF"))
                        {
                            document.SelectSingleNode("//Raster[" + Conversions.ToString(nRaster) + "]/FormatName").InnerText = "RAW";
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Rasters come back disabled with SkipGroupProcess False. GenerateRPDefs later
                    // re-enables the image rasters and sets SkipGroupProcess True on the DEM.
                    document.SelectSingleNode("//Raster[" + Conversions.ToString(nRaster) + "]/Enabled").InnerText = "False";
                    node = document.CreateElement("SkipGroupProcess");
                    node.InnerText = "False";
                    document.SelectSingleNode("//Raster[" + Conversions.ToString(nRaster) + "]").AppendChild(node);
                }
                // The RPDef holds its rasters in the raster group among the group's properties, so
                // the rasters alone are handed back, as the content of a Rasters element.
                szRasterLyr = string.Empty;
                foreach (XmlNode rasterNode in document.SelectNodes("//Raster"))
                {
                    szRasterLyr += rasterNode.OuterXml;
                }
                bResult = true;
            }
            catch (Exception)
            {
                // Any other exception, including generated XML that fails to parse, is reported
                // once to the console and to the status list, and yields false.
                Console.WriteLine("Failed on unspecified error at GetDemInfo");
                this.myStatus.Append(this.gnStatusId, "Failed on unspecified error at GetDemInfo", "GetDemInfo", "");
                this.gnStatusId++;
            }
            return bResult;
        }
        
        /// <summary>
        /// Rebuilt on each GetDemInfo call and initialised from the image service definition path.
        /// </summary>
        private IRPDefGeneratorFactory myRPDefGenFactory;
        /// <summary>
        /// The Files value from the add-data parameters, set by GetItemsToAdd.
        /// </summary>
        private string szSupFile;
        /// <summary>
        /// The Folder value, read only when the Files value is empty.
        /// </summary>
        private string szPath;
        /// <summary>
        /// Collects the finished entries of one GenerateRPDefs call before they are copied into
        /// myGeneratedRPDefs.
        /// </summary>
        private ArrayList mLstRet;
        /// <summary>
        /// Tells GenerateRPDefs to add the DEM raster. After the existence check it stays true only
        /// while szFlt names an existing file.
        /// </summary>
        private bool bTerrainDEM;
        /// <summary>
        /// The cached Raster XML of the DEM; an empty value means it has not been fetched yet.
        /// </summary>
        private string sFltInfo;
        /// <summary>
        /// The DEM file path from DemSelection, read once and then reused.
        /// </summary>
        private string szFlt;
        private int gnStatusId;
        /// <summary>
        /// The generator GetDemInfo used last; it is replaced on every call.
        /// </summary>
        private IRPDefGenerator myDefGen;
        
        /// <summary>
        /// Holds the entries stored by the last GenerateRPDefs call that ran to the end. A call
        /// that returned false for a missing DEM leaves the earlier array in place.
        /// </summary>
        public override Array GeneratedRPDefs
        {
            get
            {
                return this.myGeneratedRPDefs;
            }
        }
    }
}
