/*
 * Works out which ArcGIS product hosts the process and, from that, the folders where metadata
 * translators, schemas and standalone XML files are kept. ConvertPath then maps a stored path onto
 * those folders. The constructor runs Init, so every property is set before the instance is handed
 * out. Init chooses Engine, Server or Desktop from the initialized license product and reads the
 * Reviewer bin and config directories for Server and Desktop. It then builds the three Metadata
 * subfolder paths from them, while the Engine branch returns early. MissingMetadataException is a
 * plain ApplicationException subclass with the three usual constructors.
 */
using System;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Engine
{
    public class MetadataPaths
    {
        public MetadataPaths()
            : base()
        {
            Init();
        }

        public enumWhichProduct WhichProduct
        { get; set; }

        public string InstallPath
        { get; set; }

        public string AppDataPath
        { get; set; }

        public string TranslatorPath
        { get; set; }

        public string SchemaPath
        { get; set; }

        public string StandAloneXMLPath
        { get; set; }

        private void Init()
        {
            // Every path starts as an empty string, so the Engine branch, which returns before the
            // Combine calls below, leaves empty strings rather than nulls.
            InstallPath = "";
            AppDataPath = "";
            TranslatorPath = "";
            SchemaPath = "";
            StandAloneXMLPath = "";

            ISystemUtilities sysUtils = new SystemUtilitiesClass();

            // The product code comes from InitializedProduct on a new AoInitialize object, that
            // is, the product the application was initialized with, and it alone decides which
            // branch below runs.
            esriLicenseProductCode product = (new AoInitializeClass() as IAoInitialize).InitializedProduct();
            if ((int)product <= 20) // Application is Engine Runtime only
            {
                WhichProduct = enumWhichProduct.Engine;
                return;
            }
            else if (product == esriLicenseProductCode.esriLicenseProductCodeArcServer) // Application is Server
            {
                WhichProduct = enumWhichProduct.Server;

                // The trailing separator is trimmed first; otherwise LastIndexOf would find that
                // separator and no folder would be dropped. For example, C:\X\Reviewer\Bin\
                // becomes C:\X\Reviewer\Bin, then C:\X\Reviewer, and the install path becomes
                // C:\X\Reviewer\Server.
                string s = sysUtils.GetDirectoryPath(reviewerDirectoryPath.reviewerServerBin);
                if (s.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                    s = s.Substring(0, s.Length - System.IO.Path.DirectorySeparatorChar.ToString().Length);
                int index = s.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                // Cuts at the last separator, so the final folder is dropped. With no separator
                // left, index is -1 and Substring throws.
                s = s.Substring(0, index);

                InstallPath = System.IO.Path.Combine(s, "Server");
                AppDataPath = sysUtils.GetDirectoryPath(reviewerDirectoryPath.reviewerConfig);
            }
            else // Application is Desktop 
            {
                WhichProduct = enumWhichProduct.Desktop;
                InstallPath = sysUtils.GetDirectoryPath(reviewerDirectoryPath.reviewerBin);
                AppDataPath = sysUtils.GetDirectoryPath(reviewerDirectoryPath.reviewerConfig);
            }

            // Translators are looked up under the install path, while schemas and standalone XML
            // are looked up under the app data (config) path.
            TranslatorPath = System.IO.Path.Combine(InstallPath, System.IO.Path.Combine("Metadata", "Translator"));
            SchemaPath = System.IO.Path.Combine(AppDataPath, System.IO.Path.Combine("Metadata", "Schemas"));
            StandAloneXMLPath = System.IO.Path.Combine(AppDataPath, System.IO.Path.Combine("Metadata", "Xml"));
        }

        /// <summary>
        /// Returns the input unchanged when a file already exists there; otherwise rebuilds it
        /// under the folder for the requested kind. For any enum value not handled below, the input
        /// comes back as is.
        /// </summary>
        public string ConvertPath(string pathToItem, enumPathToWhat what)
        {
            if (System.IO.File.Exists(pathToItem))
                return pathToItem;

            string newPath = pathToItem;
            string fileName = System.IO.Path.GetFileName(pathToItem);

            switch (what)
            {
                case enumPathToWhat.Translator:
                    newPath = System.IO.Path.Combine(this.TranslatorPath, fileName);
                    break;
                case enumPathToWhat.ShapeFile:
                    // The .xml suffix is appended to the whole file name, so parcels.shp becomes
                    // StandAloneXMLPath\parcels.shp.xml.
                    newPath = System.IO.Path.Combine(this.StandAloneXMLPath, fileName) + ".xml";
                    break;
                case enumPathToWhat.Schema:
                    // Keeps the relative part from Metadata\Schemas onward. For example,
                    // D:\old\Metadata\Schemas\fgdc\a.xsd gives
                    // AppDataPath\Metadata\Schemas\fgdc\a.xsd.
                    int index = pathToItem.IndexOf(System.IO.Path.Combine("Metadata", "Schemas"));
                    if (index >= 0)
                    {
                        fileName = pathToItem.Substring(index);
                    }
                    else
                    {
                        string sfindToken = "ISO_19139_Schemas";
                        index = pathToItem.IndexOf(sfindToken, System.StringComparison.OrdinalIgnoreCase);
                        if (index >= 0)
                        {
                            // Skips the token and the one character after it, so
                            // x/ISO_19139_Schemas/gmd/gmd.xsd becomes
                            // Metadata\Schemas\iso_19139\gmd\gmd.xsd once slashes are turned into
                            // backslashes.
                            fileName = @"Metadata\Schemas\iso_19139\" + pathToItem.Substring(index + sfindToken.Length + 1);
                            fileName = fileName.Replace("/", @"\");
                        }
                    }

                    // When neither token is found, fileName is still the bare file name, so the
                    // result is that name directly under AppDataPath.
                    newPath = System.IO.Path.Combine(this.AppDataPath, fileName);
                    break;
                case enumPathToWhat.Xml:
                    newPath = System.IO.Path.Combine(this.StandAloneXMLPath, fileName);
                    break;
            }

            return newPath;
        }
    }

    public class MissingMetadataException : System.ApplicationException
    {
        public MissingMetadataException() { }

        public MissingMetadataException(string message) : base(message) { }

        public MissingMetadataException(string message, Exception inner) : base(message, inner) { }
    }
}
