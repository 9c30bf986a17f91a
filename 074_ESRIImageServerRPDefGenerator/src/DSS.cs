/*
 * Builds raster process definitions (RPDefs) for aerial frame images listed in the project file
 * that Applanix reads. GenerateRPDefs reads paths and camera parameters from the base class's
 * myAddDataParameters and myProcessParameters XML. It then fills a copy of the standard frame
 * template for each exposure: camera data, interior and exterior orientation, up to three
 * resolution levels (the full image plus "-2" and "-4" overview TIFFs), and a ground footprint
 * found by projecting four image corners onto a fixed height. When the terrain type is DEM,
 * GetDemInfo runs a second generator on the DEM file and its raster is appended. Entries collect
 * in mLstRet and are published through GeneratedRPDefs only when a run completes.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using ESRI.ImageServer.GeneralUtility;
using System.Reflection;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// DSS Class implements Applanix for 322 DSS camera
	/// </summary>
	[CLSCompliant(false)]
	public class DSS : BasicRPDefGenerator
	{

        #region "Class Level Variables"

        /// <summary>
        /// Created anew on every GetDemInfo call and initialised from myISDefFilePath before a
        /// generator is requested from it.
        /// </summary>
        private IRPDefGeneratorFactory myRPDefGenFactory;
        /// <summary>
        /// Text of the Files element in the add-data XML; Applanix reads it, and it becomes the
        /// SourceItem of every entry produced.
        /// </summary>
        private string sProject;

        /// <summary>
        /// Folder where each full-resolution image is expected as "&lt;ID&gt;.tif".
        /// </summary>
        private string sImages;

        /// <summary>
        /// Folder searched for the "&lt;ID&gt;-2.tif" and "&lt;ID&gt;-4.tif" overview levels of
        /// each exposure.
        /// </summary>
        private string sOverviews;

        //for status reporting
        private int gnStatusId;

        //for RPDef generation of DEM
        private IRPDefGenerator myDefGen;

        /// <summary>
        /// Holds one RPDefEntry per exposure during GenerateRPDefs; cleared at the start of each
        /// run and copied into myGeneratedRPDefs at the end.
        /// </summary>
        private System.Collections.ArrayList mLstRet;

        #endregion

        #region "Constructor"

        public DSS()
        {
            // Starting id for status messages; GetDemInfo post-increments it, so each message it
            // appends gets its own id.
            gnStatusId = 80000;
            mLstRet = new System.Collections.ArrayList();
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Main process to generate RPDef(s) from the Applanix file
        /// </summary>
        public override bool GenerateRPDefs(System.Array rasterSources)
        {
            // A missing Files, ImageFolder or OverviewFolder element makes SelectSingleNode return
            // null and InnerText throw, so any bad add-data XML ends the run with false before
            // other work.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(myAddDataParameters);

                sProject = ((XmlNode)doc.SelectSingleNode("//Files")).InnerText;
                sImages = ((XmlNode)doc.SelectSingleNode("//ImageFolder")).InnerText;
                sOverviews = ((XmlNode)doc.SelectSingleNode("//OverviewFolder")).InnerText;
            }
            catch (Exception ex)
            {
                return false;
            }

            Console.WriteLine("Working...");

            // Drops entries from an earlier call so this run's output holds only its own
            // exposures.
            mLstRet.Clear();

            //get process parameters
            double dFocalLength = 0;
            double dA0;
            double dA1;
            double dA2;
            double dB0;
            double dB1;
            double dB2;
            double dFixedZValue;

            string sFocalLength;
            string sPrincipalPointOffsetX;
            string sPrincipalPointOffsetY;
            string sCameraDistortion;
            string sKPPSX;
            string sKPPSY;
            string sK0;
            string sK1;
            string sK2;
            string sK3;
            string sK4;
            string sPrj;

            var procParamDoc = new XmlDocument();
            // Only IOException is caught here; other exceptions, such as from a missing element
            // (null node) or a non-numeric value, propagate to the caller.
            try
            {
                procParamDoc.LoadXml(myProcessParameters);

                sFocalLength = procParamDoc.SelectSingleNode("//FocalLength").InnerText;
                // An empty FocalLength becomes "1", so both the text written to the camera node
                // and the number used for pixel size and footprint are 1.
                if (sFocalLength.Length == 0)
                    sFocalLength = "1";
                dFocalLength = System.Convert.ToDouble(sFocalLength);
                 sPrj = procParamDoc.SelectSingleNode("//RasterSrs").InnerText;

                 // A0..B2 are the interior affine coefficients; they are written to InteriorOri
                 // and also inverted below to turn pixel positions into film coordinates for the
                 // footprint.
                 dA0 = System.Convert.ToDouble(procParamDoc.SelectSingleNode("//A0").InnerText);
                 dA1 = System.Convert.ToDouble(procParamDoc.SelectSingleNode("//A1").InnerText);
                 dA2 = System.Convert.ToDouble(procParamDoc.SelectSingleNode("//A2").InnerText);
                 dB0 = System.Convert.ToDouble(procParamDoc.SelectSingleNode("//B0").InnerText);
                 dB1 = System.Convert.ToDouble(procParamDoc.SelectSingleNode("//B1").InnerText);
                 dB2 = System.Convert.ToDouble(procParamDoc.SelectSingleNode("//B2").InnerText);

                 dFixedZValue = System.Convert.ToDouble(procParamDoc.SelectSingleNode("//FixedZValue").InnerText);
                 // These camera values stay as text and are copied into the template unchanged.
                 sPrincipalPointOffsetX = procParamDoc.SelectSingleNode("//PrincipalPointOffset_X").InnerText;
                 sPrincipalPointOffsetY = procParamDoc.SelectSingleNode("//PrincipalPointOffset_Y").InnerText;

                 sCameraDistortion = procParamDoc.SelectSingleNode("//CameraDistortion").InnerText;

                 sKPPSX = procParamDoc.SelectSingleNode("//PPS_X").InnerText;
                 sKPPSY = procParamDoc.SelectSingleNode("//PPS_Y").InnerText;
                 sK0 = procParamDoc.SelectSingleNode("//K_0").InnerText;
                 sK1 = procParamDoc.SelectSingleNode("//K_1").InnerText;
                 sK2 = procParamDoc.SelectSingleNode("//K_2").InnerText;
                 sK3 = procParamDoc.SelectSingleNode("//K_3").InnerText;
                 sK4 = procParamDoc.SelectSingleNode("//K_4").InnerText;
                
            }
            catch (IOException ex)
            {
                Interaction.MsgBox(ex.Message);
                return false;
            }

            // read input file
            Applanix ap = new Applanix();
            ap.File = sProject;
            // Parses the project file; if that fails the run returns false and no entries are
            // published.
            if (!ap.Process())
                return false;

            System.Collections.ArrayList Entries = new System.Collections.ArrayList();
            // Each item is an AEntry whose ID, EASTING, NORTHING, ORTHOMETRIC_HEIGHT, OMEGA, PHI
            // and KAPPA strings feed the template below.
            Entries = ap.Data;

            // load std RPDef body from ArcGIS System folder to make sure the XML tags are right since all aerial photos share the same RPDef body
            string str_system_dir = SystemUtility.GetSpecialFolderPath(SystemUtility.SpecialFolderPath.ArcGISApplicationData);
            string stdframe_path = Path.Combine(str_system_dir, "StdFrame.XADef");
            // StdFrame.XADef must exist in the ArcGIS application data folder; without it no RPDef
            // can be built.
            if (!File.Exists(stdframe_path))
            {
                return false;
            }
            XmlDocument geotransDoc = new XmlDocument();

            IStatus tempStatus;
            tempStatus = new Status();

            // An empty result from CreateDefaultXml means the template could not be expanded.
            string ret = MmlUtility.CreateDefaultXml(stdframe_path, tempStatus);
            if (ret.Length == 0)
            {
                return false;
            }

            geotransDoc.LoadXml(ret);
            // ret now holds only the GeoTransDef element's outer XML and is reused unchanged as
            // the GeoTransforms content for every exposure.
            ret = geotransDoc.SelectSingleNode("//GeoTransDef").OuterXml;

            double fGroundPixelSize = 0;
            // Any return false inside this loop ends the run, and entries built for earlier
            // exposures are not published.
            for (int count = 0; count <=Entries.Count -1; count++)
            {
                var e = (AEntry)Entries[count];

                // If the height does not convert, fGroundPixelSize keeps the previous exposure's
                // value, or 0 for the first one.
                try
                {
                    double dZ = System.Convert.ToDouble(e.ORTHOMETRIC_HEIGHT);
                    // The ground pixel size scales with flying height over focal length, with a
                    // fixed pixel pitch of 0.009 mm. For example, Z = 1200 and focal length 60 give
                    // 1200 * 0.009 / 60 = 0.18.
                    fGroundPixelSize = dZ * 0.009 / dFocalLength;
                }
                catch (Exception ex)
                {
                }

                // generate RPDef body from standard frame XADef
                var doc = new RPDefDocument();

                doc.SetProperty("//Author", myRPDefGenName);
                doc.SetProperty(RPDefDocument.GroupProperty.RPDefGeneratorName, myRPDefGenName);
                doc.SetProperty("//CreationDateTime", DateTime.Now.ToString());
                doc.SetProperty("//Version", Assembly.GetExecutingAssembly().GetName().Version.ToString());
                doc.SetProperty("//Prj", sPrj);


                // Three raster slots, one per resolution level, each with a Warp-Affine process
                // whose coefficients are set in step 5. The chain is fetched, extended and set
                // back so the change lands in the document.
                for (int i = 1; i <= 3; i++)
                {
                    if (!doc.AddRaster())
                        return false;


                    var pc = (ProcessChainDocument)doc.GetProcessChain();
                    pc.AddProcess("Warp-Affine");
                    if (!doc.SetProcessChain((IProcessChainDocument)pc))
                        return false;
                }

                // add ortho process
                var r = new XmlDocument();
                // r is a DOM copy of doc taken now; all later edits go to r, and doc is used only
                // for its process chain.
                r.LoadXml(doc.ToString());

                // Ortho is added to doc's chain after r was copied, so the chain XML is written
                // back into r's ProcessChain below.
                var procchain = (ProcessChainDocument)doc.GetProcessChain();
                if (!procchain.AddProcess("Ortho"))
                    return false;

                r.SelectSingleNode("//RasterProcessDefinition/ProcessChain").InnerXml = procchain.GetProcessXml();
                // Selects the Ortho process element by its Name child.
                var processNode = r.SelectSingleNode("//ProcessChain/Process[Name='Ortho']");

                // An XPath starting with "//" is evaluated from the document root even when called
                // on processNode, so each of these selects the first matching element anywhere in
                // r. Values are copied from the process parameters as raw text.
                processNode.SelectSingleNode("//FixedZValue").InnerText = procParamDoc.SelectSingleNode("//FixedZValue").InnerText;
                processNode.SelectSingleNode("//AnchorSpacing").InnerText = procParamDoc.SelectSingleNode("//AnchorSpacing").InnerText;
                processNode.SelectSingleNode("//MinGridSpacing").InnerText = procParamDoc.SelectSingleNode("//MinGridSpacing").InnerText;
                processNode.SelectSingleNode("//MaxNumCells").InnerText = procParamDoc.SelectSingleNode("//MaxNumCells").InnerText;
                processNode.SelectSingleNode("//TerrainSamplingMethod").InnerText = procParamDoc.SelectSingleNode("//TerrainSamplingMethod").InnerText;

                // set dem raster - reserve a raster id 0: dem (source not assigned here)
                processNode.SelectSingleNode("//TerrainOffset1").InnerText = procParamDoc.SelectSingleNode("//TerrainOffset1").InnerText;
                processNode.SelectSingleNode("//TerrainScale").InnerText = procParamDoc.SelectSingleNode("//TerrainScale").InnerText;
                processNode.SelectSingleNode("//TerrainOffset2").InnerText = procParamDoc.SelectSingleNode("//TerrainOffset2").InnerText;
                // Matches the Id that GetDemInfo writes to each DEM raster it returns.
                processNode.SelectSingleNode("//DemSourceID").InnerText = "DEM";

                //add geotrans defs
                var geotrans = r.CreateElement("GeoTransforms");
                // The new GeoTransforms element goes under the Ortho process and is then filled
                // with the template GeoTransDef.
                processNode.AppendChild(geotrans);
                // Finds the first GeoTransforms element in r in document order.
                var geoTransformsNode = r.SelectSingleNode("//GeoTransforms");

                geoTransformsNode.InnerXml = ret;

                double dWarpA0, dWarpA1, dWarpA2, dWarpB0, dWarpB1, dWarpB2;

                // Identity warp for the full-resolution level: A1 = B2 = 1, all other terms 0.
                dWarpA0 = 0f;
                dWarpA1 = 1.0;
                dWarpA2 = 0f;
                dWarpB0 = 0f;
                dWarpB1 = 0f;
                dWarpB2 = 1.0;

                // default image size
                int lWidth = 5436;
                int lHeight = 4096;

                // 0. prepare raster source info
                double fCellSize = fGroundPixelSize, fHiCellSize = fGroundPixelSize * 2, fLoCellSize = 0f;

                string sImgPath = Path.Combine(sImages, e.ID) + ".tif";


                // 1. raster information
                r.SelectSingleNode("//GeoTransDef/Info/FrameId").InnerXml = e.ID;
                r.SelectSingleNode("//GeoTransDef/Info/Film").InnerXml = "DSS";
                r.SelectSingleNode("//GeoTransDef/Info/FrameNum").InnerXml = e.ID;
                r.SelectSingleNode("//GeoTransDef/Info/Image").InnerXml = sImgPath;
                r.SelectSingleNode("//GeoTransDef/Info/Run").InnerXml = "_";

                // 2. camera info
                r.SelectSingleNode("//GeoTransDef/Camera/Info/ID").InnerXml = "DSS322";
                r.SelectSingleNode("//GeoTransDef/Camera/Info/Make").InnerXml = "DSS322";
                r.SelectSingleNode("//GeoTransDef/Camera/Info/Model").InnerXml = "DSS";
                r.SelectSingleNode("//GeoTransDef/Camera/FocalLength").InnerXml = sFocalLength;
                r.SelectSingleNode("//GeoTransDef/Camera/PrincipalPointOffset_X").InnerXml = sPrincipalPointOffsetX;
                r.SelectSingleNode("//GeoTransDef/Camera/PrincipalPointOffset_Y").InnerXml = sPrincipalPointOffsetY;
                r.SelectSingleNode("//GeoTransDef/Camera/CameraDistortion").InnerXml = "K";
                r.SelectSingleNode("//GeoTransDef/Camera/Konrady/PPS_X").InnerXml = sKPPSX;
                r.SelectSingleNode("//GeoTransDef/Camera/Konrady/PPS_Y").InnerXml = sKPPSY;
                r.SelectSingleNode("//GeoTransDef/Camera/Konrady/K_0").InnerXml = sK0;
                r.SelectSingleNode("//GeoTransDef/Camera/Konrady/K_1").InnerXml = sK1;
                r.SelectSingleNode("//GeoTransDef/Camera/Konrady/K_2").InnerXml = sK2;
                r.SelectSingleNode("//GeoTransDef/Camera/Konrady/K_3").InnerXml = sK3;
                r.SelectSingleNode("//GeoTransDef/Camera/Konrady/K_4").InnerXml = sK4;

                // 3. interior orientation
                r.SelectSingleNode("//GeoTransDef/InteriorOri/Affine/Transforms").InnerXml = procParamDoc.SelectSingleNode("//Transforms").InnerText;
                r.SelectSingleNode("//GeoTransDef/InteriorOri/Affine/A0").InnerXml = dA0.ToString();
                r.SelectSingleNode("//GeoTransDef/InteriorOri/Affine/A1").InnerXml = dA1.ToString();
                r.SelectSingleNode("//GeoTransDef/InteriorOri/Affine/A2").InnerXml = dA2.ToString();
                r.SelectSingleNode("//GeoTransDef/InteriorOri/Affine/B0").InnerXml = dB0.ToString();
                r.SelectSingleNode("//GeoTransDef/InteriorOri/Affine/B1").InnerXml = dB1.ToString();
                r.SelectSingleNode("//GeoTransDef/InteriorOri/Affine/B2").InnerXml = dB2.ToString();

                // 4. exterior orientation
                r.SelectSingleNode("//GeoTransDef/ExteriorOri/Perspective/X").InnerXml = e.EASTING;
                r.SelectSingleNode("//GeoTransDef/ExteriorOri/Perspective/Y").InnerXml = e.NORTHING;
                r.SelectSingleNode("//GeoTransDef/ExteriorOri/Perspective/Z").InnerXml = e.ORTHOMETRIC_HEIGHT;

                r.SelectSingleNode("//GeoTransDef/ExteriorOri/Perspective/Orientation").InnerXml = procParamDoc.SelectSingleNode("//Orientation").InnerText;

                r.SelectSingleNode("//GeoTransDef/ExteriorOri/Perspective/Polarity").InnerXml = procParamDoc.SelectSingleNode("//Polarity").InnerText;
                r.SelectSingleNode("//GeoTransDef/ExteriorOri/Perspective/OrientationAngles/RotationSystem").InnerXml = procParamDoc.SelectSingleNode("//RotationSystem").InnerText;
                r.SelectSingleNode("//GeoTransDef/ExteriorOri/Perspective/OrientationAngles/RotationSequence").InnerXml = procParamDoc.SelectSingleNode("//RotationSequence").InnerText;

                r.SelectSingleNode("//GeoTransDef/ExteriorOri/Perspective/OrientationAngles/Omega").InnerXml = e.OMEGA;
                r.SelectSingleNode("//GeoTransDef/ExteriorOri/Perspective/OrientationAngles/Phi").InnerXml = e.PHI;
                r.SelectSingleNode("//GeoTransDef/ExteriorOri/Perspective/OrientationAngles/Kappa").InnerXml = e.KAPPA;

                r.SelectSingleNode("//GeoTransDef/ExteriorOri/Refraction").InnerXml = "False";
                r.SelectSingleNode("//GeoTransDef/ExteriorOri/EarthCurvature").InnerXml = "False";
                // AverageZ copies the FixedZValue already written into r, which is the
                // process-parameter value.
                r.SelectSingleNode("//GeoTransDef/ExteriorOri/AverageZ").InnerXml = processNode.SelectSingleNode("//FixedZValue").InnerText;

                // 5. Output image information
                int ii;
                // top counts levels whose image exists. It starts at 1 for the full-resolution
                // image, which is not checked, and grows by one for each overview file found. It
                // decides below whether overviews are kept.
                int top = 1;
                for (ii = 1; ii <= 3; ii++)
                {
                    // XPath positions are 1-based, so Raster[ii] is the ii-th slot added above.
                    string prefix = "//Rasters/Raster[" + ii.ToString() + "]/";
                    r.SelectSingleNode(prefix + "Id").InnerText = ii.ToString();
                    r.SelectSingleNode(prefix + "FormatName").InnerText = "TIFF";

                    if (ii > 1)
                    {
                        // ii == 2 looks for "<ID>-2.tif" and ii == 3 for "<ID>-4.tif". A missing
                        // file skips the rest of the iteration, leaving that slot with only Id and
                        // FormatName; the removal step after the loop deals with it.
                        sImgPath = string.Format("{0}-{1}.tif", Path.Combine(sOverviews, e.ID), (ii == 2 ? ii : 4));
                        if (!File.Exists(sImgPath)) continue;
                        top += 1;
                    }

                    if (ii == 2)
                    {
                        // Half-resolution level: scale 2 with offset -0.25. Size 2718 is half of
                        // 5436, and all cell sizes double. With g = 0.18 this gives pixel 0.36,
                        // minimum 0.36, maximum 0.72.
                        dWarpA0 = -0.25;
                        dWarpA1 = 2.0;
                        dWarpA2 = 0.0;
                        dWarpB0 = -0.25;
                        dWarpB1 = 0.0;
                        dWarpB2 = 2.0;

                        lWidth = 2718;
                        lHeight = 2046;

                        fCellSize = fGroundPixelSize * 2;
                        fLoCellSize = fGroundPixelSize * 2;
                        fHiCellSize = fGroundPixelSize * 4;
                    }
                    else if (ii == 3)
                    {
                        // Quarter-resolution level: scale 4 with offset -0.375. Size 1359 is a
                        // quarter of 5436; pixel and minimum are 4g, for example 0.72 when g =
                        // 0.18.
                        dWarpA0 = -0.375;
                        dWarpA1 = 4.0;
                        dWarpA2 = 0.0;
                        dWarpB0 = -0.375;
                        dWarpB1 = 0.0;
                        dWarpB2 = 4.0;

                        lWidth = 1359;
                        lHeight = 1023;

                        fCellSize = fGroundPixelSize * 4;
                        fLoCellSize = fGroundPixelSize * 4;
                        fHiCellSize = -999.0;
                    }

                    r.SelectSingleNode(prefix + "Source").InnerText = sImgPath;
                    r.SelectSingleNode(prefix + "PixelSize").InnerText = fCellSize.ToString();
                    r.SelectSingleNode(prefix + "MinPixelSize").InnerText = fLoCellSize.ToString();
                    // Only levels 1 and 2 get a maximum pixel size; level 3 is written as empty
                    // text whatever fHiCellSize holds.
                    r.SelectSingleNode(prefix + "MaxPixelSize").InnerText = (ii <= 2 ? fHiCellSize.ToString() : "");

                    string sGeoTransXmlPrefix = "GeoTransforms/";

                    // These coefficients go into the GeoTransDef inside this raster's own
                    // Warp-Affine process, not the frame GeoTransDef filled in steps 1 to 4.
                    r.SelectSingleNode(prefix + "ProcessChain/Process/" + sGeoTransXmlPrefix + "GeoTransDef/A0").InnerText = dWarpA0.ToString();
                    r.SelectSingleNode(prefix + "ProcessChain/Process/" + sGeoTransXmlPrefix + "GeoTransDef/A1").InnerText = dWarpA1.ToString();
                    r.SelectSingleNode(prefix + "ProcessChain/Process/" + sGeoTransXmlPrefix + "GeoTransDef/A2").InnerText = dWarpA2.ToString();
                    r.SelectSingleNode(prefix + "ProcessChain/Process/" + sGeoTransXmlPrefix + "GeoTransDef/B0").InnerText = dWarpB0.ToString();
                    r.SelectSingleNode(prefix + "ProcessChain/Process/" + sGeoTransXmlPrefix + "GeoTransDef/B1").InnerText = dWarpB1.ToString();
                    r.SelectSingleNode(prefix + "ProcessChain/Process/" + sGeoTransXmlPrefix + "GeoTransDef/B2").InnerText = dWarpB2.ToString();

                    r.SelectSingleNode(prefix + "FormatInfo/NCols").InnerText = lWidth.ToString();
                    r.SelectSingleNode(prefix + "FormatInfo/NRows").InnerText = lHeight.ToString();

                    // footprint
                    if (ii == 1)
                    {
                        // GML ring with five positions; {0}..{9} are x y pairs, and the fifth
                        // repeats the first to close the ring.
                        string template = "<gml:Polygon xmlns:gml='http://www.opengis.net/gml' gid='Footprint'><gml:exterior><gml:LinearRing><gml:pos>{0} {1}</gml:pos><gml:pos>{2} {3}</gml:pos><gml:pos>{4} {5}</gml:pos><gml:pos>{6} {7}</gml:pos><gml:pos>{8} {9}</gml:pos></gml:LinearRing></gml:exterior></gml:Polygon>";

                        double a1, a2, a3, m11, m12, m13, m21, m22, m23, m31, m32, m33, det;
                        double xl, yl, zl, x, y, z, xt, yt, zt, temp1, temp2, temp3;
                        double xs, ys, alpha, beta, gamma, f, Zg;


                        // Omega, phi and kappa are read as degrees and converted to radians below.
                        a1 = System.Convert.ToDouble(e.OMEGA);
                        a2 = System.Convert.ToDouble(e.PHI);
                        a3 = System.Convert.ToDouble(e.KAPPA);

                        // x, y, z, xt, yt and zt solve i = A0 + A1·u + A2·v, j = B0 + B1·u + B2·v
                        // for (u, v), so temp1 = y·i + z·j + x and temp2 = yt·i + zt·j + xt give
                        // film coordinates of pixel (i, j). With identity coefficients (A1 = B2 =
                        // 1, others 0), det = -1 and temp1 = i, temp2 = j. If A2·B1 equals A1·B2,
                        // the double division gives infinity rather than throwing.
                        det = 1 / (dA2 * dB1 - dA1 * dB2);
                        x = (dA0 * dB2 - dB0 * dA2) * det;
                        y = -1 * dB2 * det;
                        z = dA2 * det;
                        xt = (dB0 * dA1 - dA0 * dB1) * det;
                        yt = dB1 * det;
                        zt = -1 * dA1 * det;



                        // Degrees to radians with pi rounded to 11 decimals; 90 degrees gives
                        // about 1.5707963268.
                        alpha = a1 * 3.14159265358 / 180;
                        beta = a2 * 3.14159265358 / 180;
                        gamma = a3 * 3.14159265358 / 180;

                        // These ±1 factors set the sign of each sine term in the rotation matrix
                        // below.
                        int opposite_rotational_direction = 1, latitude_direction = -1;

                        xl = System.Convert.ToDouble(e.EASTING);
                        yl = System.Convert.ToDouble(e.NORTHING);
                        zl = System.Convert.ToDouble(e.ORTHOMETRIC_HEIGHT);

                        // Rotation matrix from alpha (omega), beta (phi) and gamma (kappa). With
                        // all three angles 0 every sine is 0, so M is the identity.
                        m11 = Math.Cos(gamma) * Math.Cos(beta);
                        m12 = opposite_rotational_direction * Math.Sin(gamma) * Math.Cos(alpha) + Math.Cos(gamma) * latitude_direction * Math.Sin(beta) * latitude_direction * Math.Sin(alpha);
                        m13 = opposite_rotational_direction * Math.Sin(gamma) * opposite_rotational_direction * Math.Sin(alpha) + Math.Cos(gamma) * latitude_direction * Math.Sin(beta) * Math.Cos(alpha);
                        m21 = latitude_direction * Math.Sin(gamma) * Math.Cos(beta);
                        m22 = Math.Cos(gamma) * Math.Cos(alpha) + latitude_direction * Math.Sin(gamma) * latitude_direction * Math.Sin(beta) * latitude_direction * Math.Sin(alpha);
                        m23 = +Math.Cos(gamma) * opposite_rotational_direction * Math.Sin(alpha) + latitude_direction * Math.Sin(gamma) * latitude_direction * Math.Sin(beta) * Math.Cos(alpha);
                        m31 = opposite_rotational_direction * Math.Sin(beta);
                        m32 = +Math.Cos(beta) * latitude_direction * Math.Sin(alpha);
                        m33 = Math.Cos(beta) * Math.Cos(alpha);

                        f = dFocalLength;

                        // Five x y pairs: NW, SW, SE and NE corners, then NW again.
                        var footPrintPixelGround = new double[10];

                        // NW corner ground
                        double pixelGround_NW_i = 0.0, pixelGround_NW_j = 0.0;
                        // The film vector (temp1, temp2, f) is multiplied by the transpose of M;
                        // xs uses column m11, m21, m31. Zg then scales the ray so its vertical
                        // part reaches FixedZValue. Example with zero angles: xs = temp1, ys =
                        // temp2, temp3 = f, and Z = 1200, FixedZValue 0 and f = 60 give Zg = -20,
                        // so ground = film · (-20) + station position.
                        temp1 = y * pixelGround_NW_i + z * pixelGround_NW_j + x;
                        temp2 = yt * pixelGround_NW_i + zt * pixelGround_NW_j + xt;
                        xs = temp1 * m11 + temp2 * m21 + f * m31;
                        ys = temp1 * m12 + temp2 * m22 + f * m32;
                        temp3 = temp1 * m13 + temp2 * m23 + f * m33;
                        Zg = (dFixedZValue - zl) / temp3;

                        footPrintPixelGround[0] = xs * Zg + xl;
                        footPrintPixelGround[1] = ys * Zg + yl;

                        // SW corner ground
                        double pixelGround_SW_i = 0.0, pixelGround_SW_j = 4096 - 4;
                        // Corner pixels are fixed constants: columns 0 and 5436, rows 0 and 4092
                        // (4096 - 4), independent of the level sizes set above.
                        temp1 = y * pixelGround_SW_i + z * pixelGround_SW_j + x;
                        temp2 = yt * pixelGround_SW_i + zt * pixelGround_SW_j + xt;
                        xs = temp1 * m11 + temp2 * m21 + f * m31;
                        ys = temp1 * m12 + temp2 * m22 + f * m32;
                        temp3 = temp1 * m13 + temp2 * m23 + f * m33;
                        Zg = (dFixedZValue - zl) / temp3;

                        footPrintPixelGround[2] = xs * Zg + xl;
                        footPrintPixelGround[3] = ys * Zg + yl;

                        // SE corner ground
                        double pixelGround_SE_i = 5436, pixelGround_SE_j = 4096 - 4;
                        // The SE corner takes the largest column and the largest row.
                        temp1 = y * pixelGround_SE_i + z * pixelGround_SE_j + x;
                        temp2 = yt * pixelGround_SE_i + zt * pixelGround_SE_j + xt;
                        xs = temp1 * m11 + temp2 * m21 + f * m31;
                        ys = temp1 * m12 + temp2 * m22 + f * m32;
                        temp3 = temp1 * m13 + temp2 * m23 + f * m33;
                        Zg = (dFixedZValue - zl) / temp3;

                        footPrintPixelGround[4] = xs * Zg + xl;
                        footPrintPixelGround[5] = ys * Zg + yl;

                        // NE corner ground
                        double pixelGround_NE_i = 5436, pixelGround_NE_j = 0.0;
                        temp1 = y * pixelGround_NE_i + z * pixelGround_NE_j + x;
                        temp2 = yt * pixelGround_NE_i + zt * pixelGround_NE_j + xt;
                        xs = temp1 * m11 + temp2 * m21 + f * m31;
                        ys = temp1 * m12 + temp2 * m22 + f * m32;
                        temp3 = temp1 * m13 + temp2 * m23 + f * m33;
                        Zg = (dFixedZValue - zl) / temp3;

                        footPrintPixelGround[6] = xs * Zg + xl;
                        footPrintPixelGround[7] = ys * Zg + yl;


                        //close the polygon
                        footPrintPixelGround[8] = footPrintPixelGround[0];
                        footPrintPixelGround[9] = footPrintPixelGround[1];

                        // InvariantCulture keeps '.' as the decimal separator in the GML on any
                        // locale; the other numbers in r use the current culture.
                        string footprint = string.Format(template, footPrintPixelGround[0].ToString(System.Globalization.CultureInfo.InvariantCulture),
                        footPrintPixelGround[1].ToString(System.Globalization.CultureInfo.InvariantCulture),
                        footPrintPixelGround[2].ToString(System.Globalization.CultureInfo.InvariantCulture),
                        footPrintPixelGround[3].ToString(System.Globalization.CultureInfo.InvariantCulture),
                        footPrintPixelGround[4].ToString(System.Globalization.CultureInfo.InvariantCulture),
                        footPrintPixelGround[5].ToString(System.Globalization.CultureInfo.InvariantCulture),
                        footPrintPixelGround[6].ToString(System.Globalization.CultureInfo.InvariantCulture),
                        footPrintPixelGround[7].ToString(System.Globalization.CultureInfo.InvariantCulture),
                        footPrintPixelGround[8].ToString(System.Globalization.CultureInfo.InvariantCulture),
                        footPrintPixelGround[9].ToString(System.Globalization.CultureInfo.InvariantCulture));

                        // Replaces the contents of the first Footprint element in r.
                        r.SelectSingleNode("//Footprint").InnerXml = footprint;
                    }
                }

                var rasterNode = r.SelectSingleNode("//Rasters");


                // no overview. remove node
                if (top < 3)
                {
                    // Overviews are kept only when both files exist (top == 3). Otherwise rasters
                    // are removed from the end until one remains; for example, if only "-2"
                    // exists, top is 2 and slots 2 and 3 go. Using the child count as the XPath
                    // index needs every child of Rasters to be a Raster.
                    while (rasterNode.ChildNodes.Count > 1)
                        rasterNode.RemoveChild(r.SelectSingleNode("//Rasters/Raster[" + (rasterNode.ChildNodes.Count).ToString() + "]"));


                    // With one level, the low and high pixel sizes both equal level 1's pixel
                    // size.
                    r.SelectSingleNode("//LoPixelSize").InnerText = r.SelectSingleNode("//Rasters/Raster[1]/PixelSize").InnerText;
                    r.SelectSingleNode("//HiPixelSize").InnerText = r.SelectSingleNode("//LoPixelSize").InnerText;
                }
                else
                {
                    // With three levels, the low size comes from level 1 (g) and the high size
                    // from the last level (4g); g = 0.18 gives 0.18 and 0.72.
                    r.SelectSingleNode("//LoPixelSize").InnerText = r.SelectSingleNode("//Rasters/Raster[1]/PixelSize").InnerText;
                    r.SelectSingleNode("//HiPixelSize").InnerText = r.SelectSingleNode("//Rasters/Raster[" + (rasterNode.ChildNodes.Count).ToString() + "]/PixelSize").InnerText;
                }

                // clear max pixel size of the last raster
                {
                    // Clears the last remaining raster's maximum pixel size; the null check covers
                    // a raster without that element.
                    XmlNode node = r.SelectSingleNode("//Rasters/Raster[" + (rasterNode.ChildNodes.Count).ToString() + "]/MaxPixelSize");
                    if (node != null) node.InnerText = "";
                }

                // Each RPDef is named after the exposure ID and describes a 3-band, 8-bit Byte
                // image.
                r.SelectSingleNode("//Name").InnerText = e.ID;
                r.SelectSingleNode("//NBands").InnerText = 3.ToString();
                r.SelectSingleNode("//PixelType").InnerText = "Byte";
                r.SelectSingleNode("//BitDepth").InnerText = 8.ToString();

                // get DEM Raster for DEM info.
                bool bSuccessful;
                string demType = procParamDoc.SelectSingleNode("//TerrainType").InnerText;
                // TerrainType is compared with "DEM" ignoring case; any other value skips the DEM
                // block.
                bSuccessful = string.Compare(demType, "DEM", true) == 0;
                string szDemSelection = procParamDoc.SelectSingleNode("//DemSelection").InnerText;
                if (bSuccessful)
                {
                    FileInfo fi = new FileInfo(szDemSelection);
                    // A missing DEM file ends the whole run with false, and entries built so far
                    // are not published.
                    if (!fi.Exists)
                    {
                        bSuccessful = false;
                        return false;
                    }

                    string szRasterLyr = "";
                    var entry = new RPDefEntry();
                    entry.SourceItem = szDemSelection;
                    entry.Enabled = true;

                    // bIgnoreExtern is true, so ExternalRPDefGenParameters are not forwarded. If
                    // GetDemInfo fails, the entry is still produced, without a DEM raster.
                    if (GetDemInfo(ref entry, ref szRasterLyr, true))
                    {
                        var newRsNode = r.CreateElement("Raster");
                        var rInstance = new XmlDocument();
                        // szRasterLyr is the inner XML of the DEM's Rasters node. It is wrapped in
                        // a single root element, and the first Raster's content becomes the body of
                        // a new Raster node.
                        rInstance.LoadXml("<Rasters>" + szRasterLyr + "</Rasters>");
                        szRasterLyr = rInstance.FirstChild.FirstChild.InnerXml;
                        newRsNode.InnerXml = szRasterLyr;
                        // The DEM raster is appended after the pixel-size and MaxPixelSize steps,
                        // so it does not change them.
                        rasterNode.AppendChild(newRsNode.CloneNode(true));
                    }
                }

                var rasterEntry = new RPDefEntry();
                // Every entry shares the project file as SourceItem; RPDefXml holds the full
                // serialized copy r.
                rasterEntry.SourceItem = sProject;
                rasterEntry.RPDefXml = r.OuterXml;
                rasterEntry.Enabled = true;
                mLstRet.Add(rasterEntry);

            }

            // Builds a typed RPDefEntry array, replacing the previous result only once every
            // exposure has been processed.
            myGeneratedRPDefs = Array.CreateInstance(typeof(RPDefEntry), mLstRet.Count);
            mLstRet.CopyTo(myGeneratedRPDefs);
            return true;
        }

        /// <summary>
        /// Gets the RPDef options that include the input photos and the orientation
        /// information.
        /// </summary>
        /// <value>An array of the RPs to be processed.</value>
        public override Array GeneratedRPDefs
        {
            get
            {
                // Holds the array from the last GenerateRPDefs call that completed; calls that
                // returned false leave it unchanged.
                return myGeneratedRPDefs;
            }
        }

        /// <summary>
        /// Runs another RPDef generator on oEntry's source. It rewrites each raster it returns as a
        /// disabled DEM raster and hands back the Rasters inner XML in szRasterLyr. oEntry is
        /// replaced by the generated entry. Any failure returns false, and most failures also
        /// append a message to myStatus.
        /// </summary>
        private bool GetDemInfo(ref RPDefEntry oEntry, ref string szRasterLyr, bool bIgnoreExtern)
        {
            try
            {
                try
                {
                    // A new factory is built on every call, so nothing from earlier calls is
                    // reused.
                    myRPDefGenFactory = new RPDefGeneratorFactory();
                }
                catch (Exception ex)
                {
                    myStatus.Append(gnStatusId++, "Couldn't instantiate RPDefGeneratorFactory object", "GetDemInfo", "");
                    return false;
                }

                // RPDef Gen name, RPDef file path
                if (!myRPDefGenFactory.Init(myISDefFilePath))
                {
                    myStatus.Append(gnStatusId++, string.Format("RPDefGenFactory is not initialized with {0}", myISDefFilePath), "GetDemInfo", "");
                    return false;
                }

                // instantiate RPDef generator
                string genName = "BinaryFlt"; // or ImageService , Generic:Tiff
                // StartsWith means ".TIF" and ".TIFF" both map to Generic:Tiff and ".ISREF" maps
                // to ImageService; any other extension keeps BinaryFlt. If the path can't be
                // parsed, fi stays null, and the later extension checks then throw into the outer
                // catch.
                FileInfo fi = null;
                try
                {
                    fi = new FileInfo(oEntry.SourceItem);
                    if (fi.Extension.ToUpper().StartsWith(".TIF"))
                        genName = "Generic:Tiff";
                    if (fi.Extension.ToUpper().StartsWith(".ISREF"))
                        genName = "ImageService";
                }
                catch (Exception ex)
                {
                }

                // A null result means the factory has no generator under that name.
                myDefGen = myRPDefGenFactory.GetRPDefGenerator(genName);
                if (myDefGen == null)
                {
                    myStatus.Append(gnStatusId++, string.Format("Error creative {0} RPDefGenFactory", genName), "GetDemInfo", "");
                    return false;
                }


                // The generator is run on this single entry.
                var rpEntries = new ArrayList();

                oEntry.Enabled = true;
                rpEntries.Add(oEntry);

                // Only when bIgnoreExtern is false does the generator get the
                // ExternalRPDefGenParameters block from the process parameters.
                if (!bIgnoreExtern)
                {
                    var sDoc = new XmlDocument();
                    if (XmlUtility.LoadXml(myProcessParameters, sDoc, myStatus))
                    {
                        myDefGen.ProcessParameters = XmlUtility.GetOuterXml(sDoc, "//ExternalRPDefGenParameters", myStatus);
                    }
                }

                bool bGenerated = myDefGen.GenerateRPDefs((Array)rpEntries.ToArray());
                // Success is judged by the Enabled flag of the first generated entry, which is
                // assigned back through the ref parameter.
                oEntry = (RPDefEntry)myDefGen.GeneratedRPDefs.GetValue(0);

                if (!((RPDefEntry)oEntry).Enabled)
                {
                    myStatus.Append(gnStatusId++, string.Format("Failed on file {0}", oEntry.SourceItem), "GetDemInfo", "");
                    return false;
                }

                var doc = new XmlDocument();
                XmlNodeList Raster_List;

                doc.LoadXml(oEntry.RPDefXml);

                // Selects every Raster element; the loop then addresses each by 1-based position.
                Raster_List = doc.SelectNodes("//Raster");
                if (Raster_List.Count == 0)
                    return false;

                int xCountInt;
                for (xCountInt = 1; xCountInt <= Raster_List.Count; xCountInt++)
                {

                    // SetRasterName
                    var node = doc.SelectSingleNode("//Raster[" + xCountInt.ToString() + "]/Id");

                    if (node == null)
                    {
                        return false;
                    }

                    // Every returned raster gets Id "DEM", matching the DemSourceID written into
                    // the Ortho process.
                    node.InnerText = "DEM";

                    bool bSuccessful = true;

                    if (bSuccessful)
                    {
                        // FormatName becomes RAW except for .ISREF sources.
                        if (!fi.Extension.ToUpper().StartsWith(".ISREF"))
                            doc.SelectSingleNode("//Raster[" + xCountInt.ToString() + "]/FormatName").InnerText = "RAW";

                        // NBits is copied from BitDepth, with scale 1.00 and offset 0.00. If
                        // BitDepth is missing, the exception is swallowed and the nodes after it
                        // are not added.
                        try
                        {
                            // Set NBits for the dem
                            var formatInfoNode = doc.SelectSingleNode("//Raster[" + xCountInt.ToString() + "]/FormatInfo");
                            XmlNode n;
                            n = doc.CreateElement("NBits");
                            n.InnerText = doc.SelectSingleNode("//Raster[" + xCountInt.ToString() + "]/FormatInfo/BitDepth").InnerText;
                            formatInfoNode.AppendChild(n);

                            // set scale_float
                            n = doc.CreateElement("scale_float");
                            n.InnerText = "True";
                            formatInfoNode.AppendChild(n);

                            // set float_scale 
                            n = doc.CreateElement("float_scale");
                            n.InnerText = "1.00";
                            formatInfoNode.AppendChild(n);

                            // set float_offset
                            n = doc.CreateElement("float_offset");
                            n.InnerText = "0.00";
                            formatInfoNode.AppendChild(n);

                            if (!fi.Extension.ToUpper().StartsWith(".ISREF"))
                                doc.SelectSingleNode("//Raster[" + xCountInt.ToString() + "]/FormatName").InnerText = "RAW";
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    // Each DEM raster is stored disabled and carries SkipGroupProcess set to True.
                    doc.SelectSingleNode("//Raster[" + xCountInt.ToString() + "]/Enabled").InnerText = "False";

                    node = doc.CreateElement("SkipGroupProcess");
                    node.InnerText = bool.TrueString;
                    doc.SelectSingleNode("//Raster[" + xCountInt.ToString() + "]").AppendChild(node);
                }

                var rasterNode = doc.SelectSingleNode("//Rasters");
                if (rasterNode == null)
                    return false;


                // Returns the first Rasters element's inner XML; the caller wraps it in a root
                // element before parsing.
                szRasterLyr = rasterNode.InnerXml;
                return true;
            }
            catch (Exception ex)
            {
                // Any other exception is logged to the console and to myStatus, and the method
                // falls through to return false.
                System.Console.WriteLine("Failed on unspecified error at GetDemInfo");
                myStatus.Append(gnStatusId++, "Failed on unspecified error at GetDemInfo", "GetDemInfo", "");

            }
            return false;
        }
        #endregion

	}
}
