/*
 * Declares an internal contract for grid managers: given a polygon extent, each returns a grid
 * description as XML text and names its product type.
 */
using System.Xml.Serialization;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.ConversionTools;
using ESRI.Production.Engine;

namespace ESRI.Production.Defense.Engine.Classes {
    interface IGridManager {
        /// <summary>
        /// The result is a string, so callers must parse it themselves to read the XML.
        /// </summary>
        string GetGridXmlDocument(ESRI.ArcGIS.Geometry.IPolygon polygonExtent);
        string ProductType { get; }
    }

}
