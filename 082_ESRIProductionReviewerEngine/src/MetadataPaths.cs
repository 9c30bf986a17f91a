using System.IO;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using IPLTSUtils = ESRI.PLTS.Framework.COM.IPLTSUtils;
using PLTSUtilsClass = ESRI.PLTS.Framework.COM.PLTSUtilsClass;
using System;

namespace ESRI.Production.Reviewer.Engine
{
    /// <summary>
    /// A utility class for holding data about the available Metadata XML Files
    /// and Utilities. The class has to deal with the installation folder for the 
    /// Engine and for the Server. The known folders are:
    ///      Dekstop:    ArcGIS=C:\Program Files\ArcGIS
    ///                  Data= C:\Users\<user>\AppData\Roaming
    ///      Server:     ArcGIS=C:\Program Files\ArcGIS\Server
    ///                  Data= C:\Users\<user>\AppData\Local
    ///</summary>
    public class MetadataPaths
    {
        /// <summary>
        /// Constructor 
        /// </summary>
        public MetadataPaths()
        {
            Init();
        }

        /// <summary>
        /// The product being used (Desktop, Engine, or Server)
        /// </summary>
        public enumWhichProduct WhichProduct { get; set; }

        /// <summary>
        /// The installation path to the ArcGIS product (help isn't included in this path)
        /// </summary>
        public String InstallPath { get; set; }

        /// <summary>
        /// The common application data folder. This is common among all users.
        /// </summary>
        public String AppDataPath { get; set; }

        /// <summary>
        /// The path to the translators in the installation folders
        /// </summary>
        public String TranslatorPath { get; set; }

        /// <summary>
        /// The path tho the metadata schemas
        /// </summary>
        public String SchemaPath { get; set; }

        /// <summary>
        /// The path to the standalone xml files used for product specific
        /// elements which are imported/exported when a file is
        /// transfered to a feature class.
        /// </summary>
        public String StandAloneXMLPath { get; set; }

        /// <summary>
        /// Figure out the installation paths for the various executables and folders
        /// </summary>
        private void Init()
        {
            // The empty defaults keep every path non-null even when Init returns early.
            InstallPath = "";
            AppDataPath = "";
            TranslatorPath = "";
            SchemaPath = "";
            StandAloneXMLPath = "";

            IPLTSUtils plts = new PLTSUtilsClass();

            IAoInitialize aoi = new AoInitializeClass();
            esriLicenseProductCode code = aoi.InitializedProduct();
            aoi = null;

            // check the product code
            if (code <= esriLicenseProductCode.esriLicenseProductCodeEngineGeoDB)
            {
                // This relies on the license product code ordering, so every code up to
                // EngineGeoDB counts as Engine. Returning here leaves all paths empty, so
                // ConvertPath then combines file names with empty folders and returns bare names.
                WhichProduct = enumWhichProduct.Engine; // ArcGISDeveloper
                return;
            }
            else if (code == esriLicenseProductCode.esriLicenseProductCodeArcServer)
            {
                WhichProduct = enumWhichProduct.Server;
                // PM is always installed on the server
                String productionAppPath = plts.GetDirectoryPath(productionDirectoryPath.productionAppDirectory);
                // /bin or something equivalent is at the end of the path, need to remove it
                if (productionAppPath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                {
                    // Trimming a trailing separator first makes LastIndexOf below find the
                    // separator before the last folder, not the trailing one.
                    productionAppPath = productionAppPath.Substring(0, productionAppPath.Length - System.IO.Path.DirectorySeparatorChar.ToString().Length);
                }
                int lastIndex = productionAppPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar); // get rid of server as we see "bin"
                // Substring keeps only the text before the last separator, so the final folder
                // (the "bin" equivalent) is dropped.
                productionAppPath = productionAppPath.Substring(0, lastIndex);

                InstallPath = Path.Combine(productionAppPath, "Server");
                AppDataPath = plts.GetDirectoryPath(productionDirectoryPath.commonApplicationData);
            }
            else
            {
                WhichProduct = enumWhichProduct.Desktop;
                InstallPath = plts.GetDirectoryPath(productionDirectoryPath.gisIinstallationDirectory);
                AppDataPath = plts.GetDirectoryPath(productionDirectoryPath.commonApplicationData);
            }

            // Translators come from the install folder, while schemas and standalone XML come from
            // the application data folder.
            TranslatorPath = Path.Combine(InstallPath, Path.Combine("Metadata", "Translator"));
            SchemaPath = Path.Combine(AppDataPath, Path.Combine("Metadata", "Schemas"));
            StandAloneXMLPath = Path.Combine(AppDataPath, Path.Combine("Metadata", "Xml"));
        }
        
        /// <summary>
        /// Converts an XML path to an absolute path of it exists.
        /// </summary>
        /// <param name="pathToItem">The complete or partial path to the item</param>
        /// <param name="what">What type of object the path is referring to</param>
        /// <returns>The new XML path</returns>
        public string ConvertPath(string pathToItem, enumPathToWhat what)
        {
            // an existing file is returned unchanged
            if (System.IO.File.Exists(pathToItem))
            {
                return pathToItem;
            }

            string newPath = pathToItem;
            // For Translator, ShapeFile and Xml, any folder in the stored path is discarded and
            // only the file name is kept.
            string fileName = System.IO.Path.GetFileName(pathToItem);
            int index = 0;
            string key = "";
            

            // An unlisted value leaves the input path unchanged.
            switch (what)
            {
                case enumPathToWhat.Translator:
                    newPath = System.IO.Path.Combine(TranslatorPath, fileName);
                    break;
                case enumPathToWhat.ShapeFile:
                    // ".xml" is appended to the whole file name, so "roads.shp" becomes
                    // "roads.shp.xml".
                    newPath = System.IO.Path.Combine(StandAloneXMLPath, fileName) + ".xml";
                    break;
                case enumPathToWhat.Schema:
                    // The schemas are being saved/read from an entry stored in the document xml. These entries
                    // are relative paths referenced from %AppData. If we detect the Schemas folder, we assume this
                    // is the full relative path and set it accordingly.
                    index = pathToItem.IndexOf(Path.Combine("Metadata", "Schemas"));
                    if (index >= 0)
                    {
                        // This keeps the path from the Schemas folder on, e.g.
                        // "D:\x\Metadata\Schemas\a.xsd" becomes "Metadata\Schemas\a.xsd", which is
                        // then rooted at AppDataPath.
                        fileName = pathToItem.Substring(index);
                    }
                    else
                    {
                        // The schemas may also be referenced from the desktop installation path if there was some prior work done that referenced it.
                        // This is to keep legacy documents from blowing up.
                        key = @"ISO_19139_Schemas";
                        index = pathToItem.IndexOf(key, StringComparison.OrdinalIgnoreCase);
                        if (index >= 0)
                        {
                            // The added length skips the key and the one separator after it, and
                            // the match ignores case. For example
                            // "C:/GIS/ISO_19139_Schemas/gmd/gmd.xsd" becomes
                            // "Metadata\Schemas\iso_19139\gmd\gmd.xsd" once the slashes are
                            // replaced.
                            fileName = @"Metadata\Schemas\iso_19139\" + pathToItem.Substring(index += key.Length + 1); // skip key and slash
                            fileName = fileName.Replace("/", @"\");
                        }
                    }


                    newPath = System.IO.Path.Combine(AppDataPath, fileName);
                    break;
                case enumPathToWhat.Xml:
                    newPath = System.IO.Path.Combine(StandAloneXMLPath, fileName);
                    break;
            }

            // The result is not checked for existence.
            return newPath;
        }
    }
}
