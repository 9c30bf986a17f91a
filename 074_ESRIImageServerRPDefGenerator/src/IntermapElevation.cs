/*
 * Wraps another raster process definition generator, named in the generator config, and rewrites
 * each definition it produces so every raster is described as a single-band 32-bit integer source
 * with offset/scale applied and treated as float. Init runs the base setup, reads the inner
 * generator's name from the SourceRPDefGen node and obtains that generator from a factory.
 * GenerateRPDefs hands the add-data and process parameters to the inner generator, runs it, then
 * edits each returned entry's XML and keeps the array for GeneratedRPDefs. Init must succeed
 * first, because the inner generator is only created there.
 */
using System;
using System.Xml;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
    [CLSCompliant(false)]
    public class IntermapElevation: BasicRPDefGenerator
    {
        String myBandRPDefGenName;
        IRPDefGeneratorFactory myRPDefGenFactory;
        int myNumBandsInService;
        XmlDocument myRPDefGenDom;
        IRPDefGenerator myBandRPDefGen;
        Array myRasterSources;

        /// <summary>
        /// Its inner text is the name of the generator whose output this class post-processes.
        /// </summary>
        const string SourceRPDefGenxpath = "//ImageServer/RPDefGenerator/SourceRPDefGen";
        const string FormatInfoxpath = "//ImageServer/RasterProcessDefinition/Rasters/Raster/FormatInfo";

        public IntermapElevation() { }

        #region RPDefGenerator implementations

        public override bool Init(string rpDefGenName, string rpDefGenFilePath, string isDefFilePath)
        {
            if (!base.Init(rpDefGenName, rpDefGenFilePath, isDefFilePath)) return false;

            XmlDocument RpDefGenDom = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while the config loads.
            RpDefGenDom.XmlResolver = null;
            RpDefGenDom.Load(rpDefGenFilePath);

            // If the config lacks this node, SelectSingleNode returns null and this line throws
            // instead of returning false.
            if (!LoadRPDefGenerator(RpDefGenDom.SelectSingleNode(SourceRPDefGenxpath).InnerText)) return false;

            myISDefFilePath = isDefFilePath;

            return true;
        }

        public override bool GenerateRPDefs(Array rasterSources)
        {
            try
            {
                XmlDocument rpDefDom = new XmlDocument();
                rpDefDom.XmlResolver = null;
                // The inner generator sees the same parameters this one was given, so its entries
                // match what a direct call would produce.
                myBandRPDefGen.AddDataParameters = myAddDataParameters;
                myBandRPDefGen.ProcessParameters = myProcessParameters;
                if (!myBandRPDefGen.GenerateRPDefs(rasterSources)) return false;

                // Entries are edited and written back into this same array, so GeneratedRPDefs
                // returns the rewritten XML.
                myRasterSources = myBandRPDefGen.GeneratedRPDefs;

                int numEntries = myRasterSources.Length, i;

                for (i = 0; i <= numEntries - 1; i++)
                {
                    RPDefEntry entry = (RPDefEntry)(myRasterSources.GetValue(i));
                    // One document is reused; LoadXml replaces its whole content for each entry.
                    rpDefDom.LoadXml(entry.RPDefXml);

                    rpDefDom.SelectSingleNode("//ImageServer/RasterProcessDefinition/NBands").InnerText = "1";
                    rpDefDom.SelectSingleNode("//ImageServer/RasterProcessDefinition/ColorSpace").InnerText = " 255";
                    rpDefDom.SelectSingleNode("//ImageServer/RasterProcessDefinition/PixelType").InnerText = " Int32";
                    rpDefDom.SelectSingleNode("//ImageServer/RasterProcessDefinition/BitDepth").InnerText = "32";
                    // XPath positions are 1-based, so the loop runs from 1 to the count: with 3
                    // children, Raster[1] through Raster[3] are edited.
                    int numRasters = rpDefDom.SelectSingleNode("//ImageServer/RasterProcessDefinition/Rasters").ChildNodes.Count, ii;

                    for (ii = 1; ii <= numRasters; ii++)
                    {
                        rpDefDom.SelectSingleNode("//Rasters/Raster[" + ii +"]/FormatInfo/PixelType").InnerText = "Int32"  ;
                        rpDefDom.SelectSingleNode("//Rasters/Raster[" + ii +  "]/FormatInfo/BitDepth").InnerText = "32";
                        rpDefDom.SelectSingleNode("//Rasters/Raster[" + ii +  "]/FormatInfo/ColorSpace  ").InnerText = "255";
                        rpDefDom.SelectSingleNode("//Rasters/Raster[" + ii +  "]/FormatInfo/Interleave ").InnerText = " BIL";

                        // New elements are appended without checking for existing ones, so a
                        // FormatInfo that already has them gains a second copy.
                        XmlNode node = rpDefDom.CreateNode(XmlNodeType.Element, "ApplyOffsetScale", "");
                        node.InnerText = "True";
                        rpDefDom.SelectSingleNode("//Rasters/Raster[" + ii + "]/FormatInfo").AppendChild(node);

                        XmlNode node2 = rpDefDom.CreateNode(XmlNodeType.Element,"TreatAsFloat", "");
                        node2.InnerText = "True";
                        rpDefDom.SelectSingleNode("//Rasters/Raster[" + ii + "]/FormatInfo").AppendChild(node2);
                    } 

                    // The serialized document replaces the entry's XML, and the entry is stored
                    // back at index i.
                    entry.RPDefXml = rpDefDom.InnerXml;
                    myRasterSources.SetValue(entry, i);
                }

                return true;
            }
            catch (Exception e)
            {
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

        private bool LoadRPDefGenerator(String RpDefGenName)
        {

            try
            {
                String tmp = RpDefGenName;

                // The comparison ignores case; if the name matches the generator already loaded,
                // it is kept and nothing is rebuilt.
                if (String.Compare(myBandRPDefGenName, tmp, true) != 0)
                {
                    myBandRPDefGenName = tmp;

                    // The factory is created once and reused for later name changes.
                    if (myRPDefGenFactory == null)
                    {
                        myRPDefGenFactory = new RPDefGeneratorFactory();

                        if (!myRPDefGenFactory.Init(myISDefFilePath))
                        {
                            // The factory's status text is copied so the caller can see why
                            // loading failed.
                            this.myStatus.Append(myRPDefGenFactory.Status);
                            return false;
                        }
                    }

                    myBandRPDefGen = myRPDefGenFactory.GetRPDefGenerator(myBandRPDefGenName);

                    if (myBandRPDefGen == null)
                    {
                        myStatus.Append(myRPDefGenFactory.Status);
                        return false;
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
    #endregion
     }
}
