// Written from its callers: the service editor's view of one image service definition (ISDef file). Its
// properties are read from and set into the definition (an ISDefDocument) and saved with it; work on
// rasters is done by the image server's native engine, which is not here, so those calls report that in
// Status and fail.
using System;
using System.Collections;
using System.IO;
using System.Xml;
using Path = System.IO.Path;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.RPDefGenerator;

namespace ESRI.ImageServer.ServiceEditor
{
    /// <summary>
    /// The class gets its Status from PropertyStatusSupport. SetServiceDefinition,
    /// SaveServiceDefinition and every engine call clear Status before writing, so it holds only
    /// the latest such call's report.
    /// </summary>
    public class ImageService : PropertyStatusSupport, IImageService
    {
        /// <summary>
        /// Names of the service properties read and set through GetServiceProperty/SetServiceProperty.
        /// </summary>
        public struct ServiceProperty
        {
            /// <summary>
            /// Each constant's text equals its name, and that text is the key passed to the
            /// definition.
            /// </summary>
            public const string ServiceTable = "ServiceTable";
            public const string ServiceSrs = "ServiceSrs";
            /// <summary>
            /// The constructor fills this in when it is empty, and HomeFolder and every shapefile
            /// path are built from it.
            /// </summary>
            public const string ServiceHomeFolder = "ServiceHomeFolder";
            public const string ServiceDefnColorSpace = "ServiceDefnColorSpace";
            public const string ServiceColorSpace = "ServiceColorSpace";
            public const string ServiceBitDepth = "ServiceBitDepth";
            public const string ServiceNBands = "ServiceNBands";
            public const string ServicePixelType = "ServicePixelType";
            public const string ServiceDefSeamlineGranularity = "ServiceDefSeamlineGranularity";
            public const string BoundaryShapeSource = "BoundaryShapeSource";
            public const string SeamlineShapeSource = "SeamlineShapeSource";
            public const string MosaicMethod = "MosaicMethod";
            public const string ClientIntAllowedMosaicMethod = "ClientIntAllowedMosaicMethod";
            public const string ClientPropertiesXDefs = "ClientPropertiesXDefs";
            public const string DefaultClientProperties = "DefaultClientProperties";
            public const string DisplayRotationAngle = "DisplayRotationAngle";
            public const string GeographicEnvelopeXMin = "GeographicEnvelopeXMin";
            public const string GeographicEnvelopeYMin = "GeographicEnvelopeYMin";
            public const string GeographicEnvelopeXMax = "GeographicEnvelopeXMax";
            public const string GeographicEnvelopeYMax = "GeographicEnvelopeYMax";
        }

        /// <summary>
        /// File and folder names of a service's home folder.
        /// </summary>
        public struct ServiceFolderStructure
        {
            public const string ImageServiceFileName = "ImageService";
            public const string ImageServiceFileExt = ".ISDef";
            public const string ImageServiceFolderExt = ".ISDefs";
            public const string CompiledServiceFileExt = ".ISCDef";
            public const string RPDefsFolder = "RPDefs";
            public const string FootprintFileName = "Footprint.shp";
            public const string BoundaryFileName = "Boundary.shp";
            public const string SeamlineFileName = "Seamline.shp";
        }

        /// <summary>
        /// This is where the definition is saved. It is fixed at construction and is also the
        /// source of the default Name.
        /// </summary>
        private string myFilePath;
        private string myName;
        /// <summary>
        /// Holds all service properties. SetServiceDefinition swaps it out whole, and
        /// SaveServiceDefinition writes it to myFilePath.
        /// </summary>
        private ISDefDocument myDefinition;
        private object myServiceLayer;
        private bool myEditMode;
        private ArrayList myUnAddedRasters;
        private ServiceEditorWorkspace myWorkspace;

        public event AddRasterProgressHandler AddRasterProgressing;
        public event CompileProgressHandler CompileProgressing;

        /// <summary>
        /// Order matters: myDefinition must exist before the home-folder check, because
        /// GetServiceProperty reads it.
        /// </summary>
        public ImageService(ServiceEditorWorkspace workspace, string filePath)
        {
            myWorkspace = workspace;
            myFilePath = filePath;
            myUnAddedRasters = new ArrayList();
            myDefinition = new ISDefDocument();
            // A missing file is not an error: the service starts from an empty definition. Only an
            // existing file that fails to open throws, with the document's status as the message.
            if (File.Exists(filePath) && !myDefinition.Open(filePath))
            {
                throw new XmlException(myDefinition.GetStatus());
            }
            // Only an empty-string result triggers the default. For example,
            // D:\svc\ImageService.ISDef sets the home folder to D:\svc, while a bare file name
            // gives an empty directory.
            if (GetServiceProperty(ServiceProperty.ServiceHomeFolder) == "")
            {
                SetServiceProperty(ServiceProperty.ServiceHomeFolder, Path.GetDirectoryName(filePath));
            }
        }

        /// <summary>
        /// The service's name: the definition file's name until another is set.
        /// </summary>
        public string Name
        {
            // ?? falls back only on null, so a name set to an empty string stays empty. For
            // example, D:\svc\Ortho.ISDef with no name set gives Ortho.
            get { return myName ?? Path.GetFileNameWithoutExtension(myFilePath); }
            set { myName = value; }
        }

        public string FilePath
        {
            get { return myFilePath; }
        }

        public string HomeFolder
        {
            // The value is read from the definition on every access, so loading another definition
            // moves the home folder and every path built from it.
            get { return GetServiceProperty(ServiceProperty.ServiceHomeFolder); }
        }

        public string FootprintFilePath
        {
            // With an empty home folder, Path.Combine returns just Footprint.shp, a path relative
            // to the current directory; the same holds for the two paths below.
            get { return Path.Combine(HomeFolder, ServiceFolderStructure.FootprintFileName); }
        }

        public string BoundaryFilePath
        {
            get { return Path.Combine(HomeFolder, ServiceFolderStructure.BoundaryFileName); }
        }

        public string SeamlineFilePath
        {
            get { return Path.Combine(HomeFolder, ServiceFolderStructure.SeamlineFileName); }
        }

        public string RasterSourceFieldName
        {
            get { return "Raster"; }
        }

        public bool EditMode
        {
            get { return myEditMode; }
            set { myEditMode = value; }
        }

        public object ServiceLayer
        {
            get { return myServiceLayer; }
            set { myServiceLayer = value; }
        }

        /// <summary>
        /// Rasters the last AddRaster could not add.
        /// </summary>
        public ArrayList UnAddedRasters
        {
            // Returns the live list, not a copy, so changes made by callers change the service's
            // list.
            get { return myUnAddedRasters; }
        }

        public object GetServiceWorkspace()
        {
            return myWorkspace;
        }

        public string GetServiceProperty(string name)
        {
            return myDefinition.GetProperty(name);
        }

        public bool SetServiceProperty(string name, string value)
        {
            return myDefinition.SetProperty(name, value);
        }

        /// <summary>
        /// The spatial reference object is made by the engine from the ServiceSrs text; without it there is none.
        /// </summary>
        public ISpatialReference GetServiceSrs()
        {
            // Always returns null, so callers must handle a missing spatial reference.
            return null;
        }

        public bool SetServiceDefinition(string serviceDefinition)
        {
            Status.Clear(GetType().ToString() + ".SetServiceDefinition");
            // The definition loads into a fresh document and is swapped in only on success, so a
            // failed load leaves the current definition in place.
            ISDefDocument definition = new ISDefDocument();
            if (!definition.Open(serviceDefinition))
            {
                // The failure is logged under code EngineNotAvailable with the bare type name as
                // source, without the method suffix used by Clear.
                Status.Append(EngineStatus.EngineNotAvailable, definition.GetStatus(), GetType().ToString(), "");
                return false;
            }
            myDefinition = definition;
            return true;
        }

        public bool SaveServiceDefinition()
        {
            Status.Clear(GetType().ToString() + ".SaveServiceDefinition");
            // Always saves to the constructor's file path; setting Name does not change where the
            // file goes.
            if (!myDefinition.Save(myFilePath))
            {
                Status.Append(EngineStatus.EngineNotAvailable, myDefinition.GetStatus(), GetType().ToString(), myFilePath);
                return false;
            }
            return true;
        }

        public string GetRasterSourceFieldValue(IFeature feature)
        {
            // A negative index, taken as a missing field, gives an empty string; Convert.ToString
            // also turns a null value into an empty string.
            int index = feature.Fields.FindField(RasterSourceFieldName);
            return index < 0 ? "" : Convert.ToString(feature.get_Value(index));
        }

        /// <summary>
        /// The path relative to basePath (the home folder when blank), or the path itself when it lies elsewhere.
        /// </summary>
        public string GetRelativePath(string basePath, string path)
        {
            // Blank means null, empty or whitespace only; in that case the home folder is the
            // base.
            string root = (basePath == null || basePath.Trim() == "") ? HomeFolder : basePath;
            // Trailing slashes are trimmed and exactly one separator is added. On Windows, D:\svc
            // and D:\svc\ both become D:\svc\, so the prefix test cannot match a sibling such as
            // D:\svc2.
            root = root.TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            // This is an ordinal, case-insensitive prefix test, and path must not be null. A path
            // written with / where root ends in \ comes back unchanged.
            if (path.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                // For example, base D:\svc and path d:\SVC\RPDefs\a.RPDef give RPDefs\a.RPDef.
                return path.Substring(root.Length);
            }
            return path;
        }

        public int AddRaster(Array rpDefs)
        {
            // Adds nothing: it records the not-available status and returns -1.
            return EngineCall("AddRaster");
        }

        public bool RemoveRaster(bool removeRPDef, bool removeImage)
        {
            // EngineCall always returns -1, so this method and DeleteRasterDataset return false.
            return EngineCall("RemoveRaster") > 0;
        }

        public bool DeleteRasterDataset(bool removeImage)
        {
            return EngineCall("DeleteRasterDataset") > 0;
        }

        private int EngineCall(string name)
        {
            // EngineStatus.NotAvailable clears Status, appends the not-available entry with this
            // type's name plus the method name as source, and returns -1.
            return EngineStatus.NotAvailable(this, name);
        }
    }
}
