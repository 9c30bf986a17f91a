/*
 * Wraps another definition generator, named in this generator's own configuration file, and
 * rewrites each definition it produces as single-band 32-bit elevation. Init reads the
 * SourceRPDefGen name and gets that generator through a factory created on first use.
 * GenerateRPDefs passes its add-data and process parameters to the inner generator, runs it, and
 * edits every returned definition's XML directly. The group is set to one band, unknown color
 * space, elevation pixel type and 32 bits, and each raster gets an ApplyConvert element unless the
 * first raster's format bit depth is already 32, in which case it gets ApplyOffsetScale. The
 * edited array is kept in myRasterSources, which GeneratedRPDefs returns.
 */
using System;
using System.Xml;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
    [CLSCompliant(false)]
    public class RasterElevation : BasicRPDefGenerator
    {
        /// <summary>
        /// The name of the inner generator now loaded. It is compared case-insensitively, so the
        /// same name doesn't reload the generator.
        /// </summary>
        private string myBandRPDefGenName;
        /// <summary>
        /// Created on the first load and kept for any later loads.
        /// </summary>
        private IRPDefGeneratorFactory myRPDefGenFactory;
        private int myNumBandsInService;
        private XmlDocument myRPDefGenDom;
        private IRPDefGenerator myBandRPDefGen;
        /// <summary>
        /// The inner generator's output array after editing; it stays null until GenerateRPDefs has
        /// run the inner generator.
        /// </summary>
        private Array myRasterSources;

        /// <summary>
        /// Read from the file at rpDefGenFilePath; its text names the inner generator.
        /// </summary>
        private const  string SourceRPDefGenxpath
            = "//ImageServer/RPDefGenerator/SourceRPDefGen";

        private const  string FormatInfoxpath
            = "//ImageServer/RasterProcessDefinition/Rasters/Raster/FormatInfo";

        public RasterElevation()
        {
        }

        /// <summary>
        /// Returns false if the base Init or the inner generator load fails. Exceptions from
        /// loading the configuration file are not caught here.
        /// </summary>
        public override bool Init(
            string rpDefGenName,
            string rpDefGenFilePath,
            string isDefFilePath)
        {
            // Init base
            //
            if (!base.Init(rpDefGenName, rpDefGenFilePath, isDefFilePath))
            {
                return false;
            }

            // Find out source RP def generator
            //
            XmlDocument doc = new XmlDocument();
            doc.Load(rpDefGenFilePath);
            // Throws if the SourceRPDefGen node is missing; a false return from LoadRPDefGenerator
            // fails Init.
            if (!LoadRPDefGenerator(
                doc.SelectSingleNode(SourceRPDefGenxpath).InnerText))
            {
                return false;
            }

            myISDefFilePath = isDefFilePath;

            return true;
        }

        public override bool GenerateRPDefs(Array rasterSources)
        {
            try
            {
                XmlDocument rpDefXmlDom = new XmlDocument();
                XmlNode applyConvertNode;
                XmlNode applyOffsetScaleNode;
                XmlNode treatAsFloatNode;
                RPDefEntry rpDefEntry;

                // Copied before every run so the inner generator works with this generator's
                // current parameters.
                myBandRPDefGen.AddDataParameters = myAddDataParameters;
                myBandRPDefGen.ProcessParameters = myProcessParameters;

                // An inner failure returns false without adding any status here.
                if (!myBandRPDefGen.GenerateRPDefs(rasterSources))
                {
                    return false;
                }

                myRasterSources = myBandRPDefGen.GeneratedRPDefs;
                int numBands = myRasterSources.Length;

                // Every entry is parsed, enabled or not. LoadXml replaces the shared document's
                // content each time, and an exception on any entry sends the method to its catch,
                // which returns false.
                for (int i = 0; i <= numBands - 1; i++)
                {
                    rpDefEntry  = (RPDefEntry)myRasterSources.GetValue(i);
                    rpDefXmlDom.LoadXml(rpDefEntry.RPDefXml);

                    // Each of these group nodes must exist; SelectSingleNode returns null for a
                    // missing one, the assignment throws, and the method returns false.
                    rpDefXmlDom.SelectSingleNode(
                        "//ImageServer/RasterProcessDefinition/NBands").InnerText = "1";
                    rpDefXmlDom.SelectSingleNode(
                        "//ImageServer/RasterProcessDefinition/ColorSpace").InnerText = RPDefDocument.ColorSpace.Unknown;
                    rpDefXmlDom.SelectSingleNode(
                        "//ImageServer/RasterProcessDefinition/PixelType").InnerText = RPDefDocument.PixelType.Elevation;
                    rpDefXmlDom.SelectSingleNode(
                        "//ImageServer/RasterProcessDefinition/BitDepth").InnerText = "32";
                                            

                    // The branch is chosen by the first Raster's FormatInfo/BitDepth, compared
                    // case-insensitively with "32". For example, "16" takes the ApplyConvert
                    // branch.
                    if (String.Compare(
                        rpDefXmlDom.SelectSingleNode(
                        "//ImageServer/RasterProcessDefinition/Rasters/Raster/FormatInfo/BitDepth").InnerText, "32", true) != 0)
                    {
                        // j starts at 1 because XPath positional predicates are 1-based; with two
                        // child nodes under Rasters, the loop visits Raster[1] and Raster[2].
                        for (int j = 1; j <= rpDefXmlDom.SelectSingleNode(
                            "//ImageServer/RasterProcessDefinition/Rasters").ChildNodes.Count; j++)
                        {
                            applyConvertNode = rpDefXmlDom.CreateNode(
                                XmlNodeType.Element, "ApplyConvert", "");
                            applyConvertNode.InnerText
                                = "int16to32withscaleoffset";

                            // Appends a new element to each raster's FormatInfo on every call, so
                            // the whole edit relies on this XML coming fresh from the inner
                            // generator.
                            rpDefXmlDom.SelectSingleNode(
                                    "//Rasters/Raster[" + j + "]/FormatInfo").AppendChild(applyConvertNode);
                        }
                    }
                    else
                    {
                        // it is already 32 bit, apply offset and scale instead
                        //
                        for (int j = 1; j <= rpDefXmlDom.SelectSingleNode(
                            "//ImageServer/RasterProcessDefinition/Rasters").ChildNodes.Count; j++)
                        {
                            applyOffsetScaleNode = rpDefXmlDom.CreateNode(
                                XmlNodeType.Element, "ApplyOffsetScale", "");
                            applyOffsetScaleNode.InnerText = "true";

                            treatAsFloatNode = rpDefXmlDom.CreateNode(
                                XmlNodeType.Element, "TreatAsFloat", "");
                            treatAsFloatNode.InnerText = "true";

                            // Only the ApplyOffsetScale element is appended to FormatInfo.
                            rpDefXmlDom.SelectSingleNode(
                                    "//Rasters/Raster[" + j + "]/FormatInfo").AppendChild(applyOffsetScaleNode);
                        }

                    }

                    // InnerXml holds the edited document; SetValue stores the entry back at the
                    // same index of the array that GeneratedRPDefs returns.
                    rpDefEntry.RPDefXml = rpDefXmlDom.InnerXml;
                    myRasterSources.SetValue(rpDefEntry,i);
                }

                return true;
            }
            catch (System.Exception e)
            {
                // Any exception returns false without recording status.
                return false;
            }
        }

        public override Array GeneratedRPDefs
        {
            get
            {
                return myRasterSources;
            }
        }

        /// <summary>
        /// Swaps the inner generator only when the name differs case-insensitively from the current
        /// one. It creates and initializes the factory once with myISDefFilePath and appends the
        /// factory's status when initialization or lookup fails. Exceptions return false.
        /// </summary>
        private bool LoadRPDefGenerator(string RpDefGenName)
        {
            try
            {
                string newRpDefGenName = RpDefGenName;
                if (String.Compare(myBandRPDefGenName, newRpDefGenName, true) != 0)
                {
                    // The name is stored before the lookup, so it is updated even if the lookup
                    // below returns null.
                    myBandRPDefGenName = newRpDefGenName;

                    if (null == myRPDefGenFactory)
                    {
                        myRPDefGenFactory = new RPDefGeneratorFactory();
                        if (!myRPDefGenFactory.Init(myISDefFilePath))
                        {
                            myStatus.Append(myRPDefGenFactory.Status);
                            return false;
                        }
                    }

                    myBandRPDefGen = myRPDefGenFactory.GetRPDefGenerator(myBandRPDefGenName);
                    if (null == myBandRPDefGen)
                    {
                        myStatus.Append(myRPDefGenFactory.Status);
                        return false;
                    }
                }

                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
        }
    }
}
