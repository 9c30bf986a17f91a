/*
 * Builds one raster process definition per source by opening it as an image service through a
 * client object and turning the service's info XML into definition properties. Init loads the
 * status messages and creates and initializes the client object, which UpdateRPDefDocument later
 * uses to open services. GenerateRPDefs makes a fresh entry and document for each source and calls
 * UpdateRPDefDocument. That method loads the service info into the shared myServiceInfoDom, copies
 * type, band, depth and projection values with defaults, builds a rectangular footprint through
 * UpdateFootprint, derives pixel sizes and raster dimensions, and adds a single raster. A source
 * that fails becomes a disabled entry with a status message instead of stopping the run.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Xml;
using ESRI.ImageServer.ArcUtility;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.ISClient;

namespace ESRI.ImageServer.RPDefGenerator
{
    [CLSCompliant(false)]
    public class ImageServiceRPDefGen : BasicRPDefGenerator
    {
		#region fields
        /// <summary>
        /// Numeric codes passed to Append and Prepend next to the resource-table text for the same
        /// condition.
        /// </summary>
        internal enum StatusID : int
        {
            OK = 0,
            CantUpdateRPDef = 46337,
            CantOpenImageService = 46338,
            CantInitClientObject = 46339,

            FatalError = 46590,
            Undefined = 46591
        }

        private ResourceUtility     myResourceTable;
        /// <summary>
        /// Replaced by each OpenImageService call, so it refers only to the service most recently
        /// opened.
        /// </summary>
        private IImageService       myImageService;
        private IClientObject       myClientObject;
        /// <summary>
        /// Shared across sources; UpdateRPDefDocument reloads it from each service's info before
        /// any XPath is read.
        /// </summary>
        private XmlDocument         myServiceInfoDom;

        /// <summary>
        /// Each path begins with "//", so it matches the element at any depth of the service-info
        /// document.
        /// </summary>
        private const string XPath_SrsPrj           = "//Srs/Prj";
        private const string XPath_Name             = "//Name";
        
        /// <summary>
        /// The envelope bounds are read twice: once for the footprint and again to compute the
        /// column and row counts.
        /// </summary>
        private const string XPath_XMin             = "//ClientEnvelope/XMin";
        private const string XPath_XMax             = "//ClientEnvelope/XMax";
        private const string XPath_YMin             = "//ClientEnvelope/YMin";
        private const string XPath_YMax             = "//ClientEnvelope/YMax";

        private const string XPath_PixelType        = "//PixelType";
        private const string XPath_BitDepth         = "//BitDepth";
        private const string XPath_NBands           = "//NBands";
        private const string XPath_ColorSpace       = "//ColorSpace";

        /// <summary>
        /// PixelSize feeds LoPixelSize and the raster pixel size; MaxPixelSize feeds HiPixelSize.
        /// </summary>
        private const string XPath_PixelSize        = "//PixelSize";
        private const string XPath_MaxPixelSize     = "//MaxPixelSize";


        #endregion

        public ImageServiceRPDefGen()
            : base()
        {
            myResourceTable		= new ResourceUtility();
            myServiceInfoDom    = new XmlDocument();
        }

        /// <summary>
        /// Steps run in order: base, status, resources, client object. A client-object failure
        /// appends this generator's message and then the client's own status.
        /// </summary>
        public override bool Init(
			string rpDefGenName,
            string rpDefGenFilePath,
            string isDefFilePath)
		{
			// Call parent
			//
            if (!base.Init(rpDefGenName, rpDefGenFilePath, isDefFilePath))
			{
				return false;
			}

            // Initialize status
            myStatus.Clear(this.GetType().ToString() + ".GenerateRPDefs");

            // Load status resources
            string resourceTableId = "ESRI.ImageServer.RPDefGenerator.StatusResource";
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            if (!myResourceTable.Load(resourceTableId, assembly))
            {
                myStatus.Append(myResourceTable.Status);
                return false;
            }           

            // Initialize CISInfo
            //
            myClientObject = new CClientObjectClass();
            if (!myClientObject.Init(""))
            {
                myStatus.Append(
                    (long)StatusID.CantInitClientObject,
                    myResourceTable.GetValue("ImageService.CantInitClientObject"),
                    "",
                    myResourceTable.GetValue("ImageService.CantInitClientObject.Details"));
                myStatus.Append(myClientObject.Status);
                return false;
            }

			return true;
		}

        public override bool GenerateRPDefs(Array rasterSources)
        {
            try
            {
                myStatus.Clear(this.GetType().ToString() + ".GenerateRPDefs");
                // Sized to the input, so result index i always matches source i, whether that
                // source succeeded or failed.
                myGeneratedRPDefs = Array.CreateInstance(typeof(RPDefEntry),rasterSources.Length);
                // Collects failure messages; its text is copied onto each entry that fails.
                IStatus    status = new ESRI.ImageServer.GeneralUtility.Status();
                XmlDocument pMetDataDom = new XmlDocument();
                MetFileReader pMetReader = new MetFileReader();
                

                // Holds the last index, not the count. For 3 sources it is 2, and the loop runs i
                // = 0, 1, 2.
                int numSources = rasterSources.Length - 1;

                for (int i = 0; i <= numSources; i++)
                {
                    RPDefEntry defEntry = new RPDefEntry();

                    RPDefEntry sourceInfo = (RPDefEntry)rasterSources.GetValue(i);
                    // Only SourceItem is taken from the input entry; its string form is the
                    // address passed to OpenImageService.
                    defEntry.SourceItem = sourceInfo.SourceItem.ToString();
                    // Each entry starts disabled and becomes enabled only once its document is
                    // fully built.
                    defEntry.Enabled = false;

                    IRPDefDocument    rpDefDoc = new RPDefDocument();

                    if (!UpdateRPDefDocument(
                        defEntry.SourceItem, ref rpDefDoc))
                    {
                        // Update status
                        defEntry.Enabled = false;
                        status.Prepend(
                            (long)StatusID.CantUpdateRPDef,
                            myResourceTable.GetValue("ImageService.CantUpdateRPDef"),
                            "",
                            myResourceTable.GetValue("ImageService.CantUpdateRPDef.Details"));
                        defEntry.Status = status.ToString();
                    }
                    else
                    {
                        defEntry.Enabled = true;
                        defEntry.RPDefXml = rpDefDoc.ToString();
                    }

                    myGeneratedRPDefs.SetValue(defEntry, i);
                    // The percentage is index over last index. With 3 sources, progress reads 0,
                    // 50 and then 100.
                    UpdateRPDefGenerationProgress((i * 100.0) / (numSources), defEntry);
                }

                return true;
            }
            catch (System.Exception e)
            {
                // An exception stops the loop, leaves later sources without entries and returns
                // false with FatalError.
                myStatus.Append(
                    (long)StatusID.FatalError,
                    myResourceTable.GetValue("ImageService.FatalError"),
                    "",
                    e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Fills the document step by step and returns false at the first failed step, leaving the
        /// document partly filled. Group properties are set first, then one raster is added and its
        /// properties set. Any failure detail goes to myStatus, not to the entry.
        /// </summary>
        private bool UpdateRPDefDocument(string sourceItem, ref IRPDefDocument rpDefDoc)
        {
            // The group name is the file-name part of the source without extension; for example,
            // "folder/elev.tif" gives "elev".
            rpDefDoc.SetProperty(RPDefDocument.GroupProperty.Name, System.IO.Path.GetFileNameWithoutExtension(sourceItem));


            rpDefDoc.SetProperty(
                RPDefDocument.GroupProperty.RPDefGeneratorName,
                "ImageService");

            //Connect to the ImageService
            //
            myImageService = myClientObject.OpenImageService(sourceItem, "");
            // A null service means the source couldn't be opened, so no further properties are
            // set.
            if (null == myImageService)
            {
                myStatus.Append(
                    (long)StatusID.CantOpenImageService,
                    myResourceTable.GetValue("ImageService.CantOpenImageService"),
                    "",
                    myResourceTable.GetValue("ImageService.CantOpenImageService.Details"));
                return false;
            }

            // Get dom for ISInfo XML string
            //
            if (!XmlUtility.LoadXml(myImageService.ServiceInfo, myServiceInfoDom, myStatus))
            {
                // myStatus is passed to the load, so a parse failure leaves its own message there.
                return false;
            }

            // Add ISInfo as metadata
            //
            rpDefDoc.SetMetadata(myImageService.ServiceInfo);

            // Each read supplies a default used when the node is absent: Byte pixel type, Unknown
            // color space, 1 band and 8 bits.
            rpDefDoc.SetProperty(
                RPDefDocument.GroupProperty.PixelType,
                XmlUtility.GetNodeText(
                myServiceInfoDom, XPath_PixelType,
                RPDefDocument.PixelType.Byte));

            
            rpDefDoc.SetProperty(
                RPDefDocument.GroupProperty.ColorSpace,
                XmlUtility.GetNodeText(
                myServiceInfoDom, XPath_ColorSpace,
                RPDefDocument.ColorSpace.Unknown));


            rpDefDoc.SetProperty(
                RPDefDocument.GroupProperty.NBands,
                XmlUtility.GetNodeText(
                myServiceInfoDom, XPath_NBands, "1"));
            
            
            rpDefDoc.SetProperty(
                RPDefDocument.GroupProperty.BitDepth,
                XmlUtility.GetNodeText(
                myServiceInfoDom, XPath_BitDepth, "8"));

            // The projection defaults to an empty string when the info has no Srs/Prj node.
            string srsPrj = XmlUtility.GetNodeText(myServiceInfoDom, XPath_SrsPrj, "");
            rpDefDoc.SetProperty(
                RPDefDocument.GroupProperty.SrsPrj,
                srsPrj);

            // An absent envelope node yields the default 0.0 for that bound. A false result from
            // SetFootprint fails the whole source.
            if (!UpdateFootprint(
                StringUtility.ToDouble(
                    XmlUtility.GetNodeText(myServiceInfoDom, XPath_XMin, ""),0.0),
                StringUtility.ToDouble(
                    XmlUtility.GetNodeText(myServiceInfoDom, XPath_YMin, ""),0.0),
                StringUtility.ToDouble(
                    XmlUtility.GetNodeText(myServiceInfoDom, XPath_XMax, ""),0.0),
                StringUtility.ToDouble(
                    XmlUtility.GetNodeText(myServiceInfoDom, XPath_YMax, ""),0.0),
                ref rpDefDoc))
            {
                return false;
            }

            // PixelSize defaults to 1.0, and MaxPixelSize defaults to whatever PixelSize resolved
            // to, so an absent maximum equals the minimum.
            double loPixelSize =  StringUtility.ToDouble(
                XmlUtility.GetNodeText(myServiceInfoDom, XPath_PixelSize, ""),1.0);

            double hiPixelSize =  StringUtility.ToDouble(
                XmlUtility.GetNodeText(myServiceInfoDom, XPath_MaxPixelSize, ""), loPixelSize);

            // The high size is raised to the low size before the near-zero checks. For example,
            // low 30 and high 10 end as 30 and 30.
            if (hiPixelSize < loPixelSize)
            {
                hiPixelSize = loPixelSize;
            }

            // Values below 1e-10, including zero and negatives, become 1.0. For example, PixelSize
            // 0 with no maximum gives 1.0 for both sizes.
            if (loPixelSize < 1e-10)
            {
                loPixelSize = 1.0;
            }

            if (hiPixelSize < 1e-10)
            {
                hiPixelSize = 1.0;
            }

            // Formatted with twelve decimals, so 30 is written as "30.000000000000".
            rpDefDoc.SetProperty(
                RPDefDocument.GroupProperty.HiPixelSize,
                String.Format("{0:F12}", hiPixelSize));

            rpDefDoc.SetProperty(
                RPDefDocument.GroupProperty.LoPixelSize,
                String.Format("{0:F12}", loPixelSize));

            // Wraps the document's Srs property in an <Srs> element to form the fragment
            // SrsUtility receives.
            string srs = String.Format(
                "<Srs>{0}</Srs>", rpDefDoc.GetProperty(RPDefDocument.GroupProperty.Srs));

            // This converted size is the divisor for the extent in the width and height below.
            double pixelSizeM = SrsUtility.ConvertPixelSizeFromMeters(loPixelSize, srs);
            long numRows;
            long numCols;

            try
            {
                // Width is the X extent divided by the converted pixel size. For example, (1000 -
                // 0) / 30 = 33.33, which Convert.ToInt64 rounds to 33 columns.
                double width = 
                    (StringUtility.ToDouble(
                        XmlUtility.GetNodeText(myServiceInfoDom, XPath_XMax, ""), 0.0) 
                    - 
                    StringUtility.ToDouble(
                        XmlUtility.GetNodeText(myServiceInfoDom, XPath_XMin, ""), 0.0))
                    / pixelSizeM;

                numCols = Convert.ToInt64(width);

                double height = 
                    (StringUtility.ToDouble(
                        XmlUtility.GetNodeText(myServiceInfoDom, XPath_YMax, ""), 0.0) 
                    - 
                    StringUtility.ToDouble(
                        XmlUtility.GetNodeText(myServiceInfoDom, XPath_YMin, ""), 0.0))
                    / pixelSizeM;

                numRows = Convert.ToInt64(height);
            }
            catch (System.Exception e)
            {
                // If computing either dimension throws, both counts become -1, and that value is
                // then written to the raster.
                numCols = -1;
                numRows = -1;
            }

            // The raster-level properties that follow are set only after AddRaster succeeds; a
            // failure here abandons the source.
            if (!rpDefDoc.AddRaster())
            {
                return false;
            }

            rpDefDoc.SetProperty(
                RPDefDocument.RasterProperty.Cols,
                Convert.ToString(numCols));

            rpDefDoc.SetProperty(
                RPDefDocument.RasterProperty.Rows,
                Convert.ToString(numRows));

            // The document always holds exactly one raster with Id "1", read from the source
            // address through the ISClient format.
            rpDefDoc.SetProperty(
                RPDefDocument.RasterProperty.Id,
                "1");

            rpDefDoc.SetProperty(
                RPDefDocument.RasterProperty.Source,
                sourceItem);

            rpDefDoc.SetProperty(
                RPDefDocument.RasterProperty.FormatName,
                "ISClient");

            rpDefDoc.SetProperty(
                RPDefDocument.RasterProperty.PixelSize,
                String.Format("{0:F12}", loPixelSize));

            rpDefDoc.SetProperty(
                RPDefDocument.RasterProperty.BitDepth,
                XmlUtility.GetNodeText(
                    myServiceInfoDom, XPath_BitDepth, "8"));

            // The raster band count defaults to "3", while the group-level band count above
            // defaults to "1".
            rpDefDoc.SetProperty(
                RPDefDocument.RasterProperty.NBands,
                XmlUtility.GetNodeText(
                    myServiceInfoDom, XPath_NBands, "3"));

            rpDefDoc.SetProperty(
                RPDefDocument.RasterProperty.PixelType,
                XmlUtility.GetNodeText(
                    myServiceInfoDom, XPath_PixelType, RPDefDocument.PixelType.Byte));


            rpDefDoc.SetProperty(
                RPDefDocument.RasterProperty.ColorSpace,
                XmlUtility.GetNodeText(
                    myServiceInfoDom, XPath_ColorSpace, RPDefDocument.ColorSpace.Unknown));

            // Interleave is fixed to BIP whatever the service reports.
            rpDefDoc.SetProperty(
                RPDefDocument.RasterProperty.Interleave,
                "BIP");
           
            return true;
        }
        /// <summary>
        /// Builds a closed rectangular ring from the envelope. The corners are (xMin,yMin),
        /// (xMax,yMin), (xMax,yMax) and (xMin,yMax), each with z 0, then the first corner again.
        /// This gives 15 values with a one-element part array holding 0. Returns the result of
        /// SetFootprint.
        /// </summary>
        private bool UpdateFootprint(
            double xMin, double yMin, double xMax, double yMax, ref IRPDefDocument rpDefDoc)
        {
            Array partCount = Array.CreateInstance(typeof(long),1);
            partCount.SetValue(0,0);

            ArrayList xyz = new ArrayList(15);
            xyz.Add(xMin);
            xyz.Add(yMin);
            xyz.Add(0.0);
            xyz.Add(xMax);
            xyz.Add(yMin);
            xyz.Add(0.0);
            xyz.Add(xMax);
            xyz.Add(yMax);
            xyz.Add(0.0);
            xyz.Add(xMin);
            xyz.Add(yMax);
            xyz.Add(0.0);

            // Close polygon
            xyz.Add(xyz[0]);
            xyz.Add(xyz[1]);
            xyz.Add(xyz[2]);

            return rpDefDoc.SetFootprint(
                RPDefDocument.CreatePolygonGml(
                partCount,(Array)xyz.ToArray(),"Footprint"));
        }

        /// <summary>
        /// Shows no dialog and always returns 1.
        /// </summary>
        public override int ShowProcessParametersDialog()
        {
            return 1;
        }
    }
}
