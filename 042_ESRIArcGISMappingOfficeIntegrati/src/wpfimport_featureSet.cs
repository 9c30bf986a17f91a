/*
 * Describes an empty feature set for an Excel geo-join layer. Its geometry type is the layer's
 * geometry type as a JSON type string, its feature array starts empty, and nextObjectId starts at
 * 0.
 */
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Serialization;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class wpfimport_featureSet
    {
        public wpfimport_featureSet(ExcelGeoJoinLayer egjl, Map map)
        {
            GeometryType geometryType = LayerHelper.GetGeometryType(egjl);
            this.geometryType = PublishPortalDataUtils.GetJSONGeometryType(geometryType);

            nextObjectId = 0;

            features = new List<object>().ToArray();
        }
        public string geometryType { get; set; }
        public object[] features { get; set; }
        public int nextObjectId { get; set; }
    }
}
