/*
 * Builds an exportable feature collection from an Excel geo-join layer and its map: the
 * constructor fills a layer definition and a feature set from the same layer, then, when layer
 * info exists, assembles a popup description holding a title template and one entry per field.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;

using LayerInfo = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.LayerInfo;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
	public class wpfimport_FeatureCollection
	{
		public wpfimport_FeatureCollection(ExcelGeoJoinLayer egjl, Map map)  
		{
			layerDefinition = new wpfimport_LayerDefinition(egjl,map);
			featureSet = new wpfimport_featureSet(egjl,map);

            LayerInfo li = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.LayerExtensibility.GetLayerInfo(egjl);

            if (li != null)
            {
                Dictionary<string, object> pinfo = new Dictionary<string, object>();
                if (!string.IsNullOrEmpty(li.HeaderField))
                    pinfo["title"] = string.Format("{{{0}}}", li.HeaderField);
                List<object> fieldinfos = new List<object>();
                foreach (Column col in li.Fields)
                {
                    Dictionary<string, object> fieldinfo = new Dictionary<string, object>();
                    fieldinfo["fieldName"] = col.Id;
                    fieldinfo["label"] = col.Name;
                    fieldinfo["visible"] = col.VisibleOnMapTip;
                    fieldinfos.Add(fieldinfo);
                }
                // Stored as an array, empty when the layer has no fields; popupInfo stays null
                // when no layer info exists.
                pinfo["fieldInfos"] = fieldinfos.ToArray();
                this.popupInfo = pinfo;
            }
		}

        public Object popupInfo
        {
            get;
            set;
        }

		public wpfimport_LayerDefinition layerDefinition
		{
			get;
			set;
		}

		public wpfimport_featureSet featureSet
		{
			get;
			set;
		}

	}
}
