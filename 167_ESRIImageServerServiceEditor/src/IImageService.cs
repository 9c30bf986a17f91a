// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ImageServer.ServiceEditor
{
    /// <summary>
    /// An image service definition (ISDef file) open in the service editor.
    /// </summary>
    [ComVisible(true), Guid("71AE0DF2-29E3-4EFC-8576-0C296E655348")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IImageService
    {
        /// <summary>
        /// In ImageService, Name falls back to the definition file's name while no name has been
        /// set.
        /// </summary>
        string Name { get; set; }
        string FilePath { get; }
        /// <summary>
        /// HomeFolder and the three shapefile paths below it come from the ServiceHomeFolder
        /// property.
        /// </summary>
        string HomeFolder { get; }
        string FootprintFilePath { get; }
        string BoundaryFilePath { get; }
        string SeamlineFilePath { get; }
        string RasterSourceFieldName { get; }
        bool EditMode { get; set; }
        object ServiceLayer { get; set; }

        /// <summary>
        /// Names are the ImageService.ServiceProperty constants, and values are strings in both
        /// directions.
        /// </summary>
        string GetServiceProperty(string name);
        bool SetServiceProperty(string name, string value);
        ISpatialReference GetServiceSrs();
        /// <summary>
        /// In ImageService, a failed load keeps the previous definition and leaves the reason in
        /// Status.
        /// </summary>
        bool SetServiceDefinition(string serviceDefinition);
        bool SaveServiceDefinition();
        string GetRasterSourceFieldValue(IFeature feature);
        string GetRelativePath(string basePath, string path);
        bool RemoveRaster(bool removeRPDef, bool removeImage);
        /// <summary>
        /// The result is typed object, so callers must cast it; ImageService returns its
        /// ServiceEditorWorkspace.
        /// </summary>
        object GetServiceWorkspace();
    }
}
