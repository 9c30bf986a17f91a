/*
 * Builds a geo-join layer's query parameters: its ID as the table id, plus a list of output
 * fields. Columns from the layer's info that are lookup columns or shown in map tips are listed by
 * Id, and objectId is always appended last.
 */
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Serialization;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class wpfimport_queryParameters
    {
        public wpfimport_queryParameters(ExcelGeoJoinLayer egjl, Map map)
        {
            tableId = egjl.ID;

            List<string> outFields = new List<string>();
            ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.LayerInfo layerInfo = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.LayerExtensibility.GetLayerInfo(egjl);
            // When the layer has no layer info, outFields holds only objectId.
            if (layerInfo != null)
            {
                foreach (Column column in layerInfo.Fields)
                {
                    if (column.IsLookupColumn || column.VisibleOnMapTip)
                    {
                        outFields.Add(column.Id);
                    }
                }
            }
            outFields.Add("objectId");
            this.outFields = outFields.ToArray();
        }
        public string tableId { get; set; }
        public object[] outFields { get; set; }
    }
}
