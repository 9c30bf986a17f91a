/*
 * Reads an AXL BANDS element into a Multiband that carries the element's raster id and one double
 * for each BAND child, in document order.
 */
using System;
using System.Xml;

using ESRI.ArcGIS.ADF.Connection.IMS;
using ESRI.ArcGIS.ADF.IMS.Administration;
using ESRI.ArcGIS.ADF.IMS.Carto;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;
using ESRI.ArcGIS.ADF.IMS.Geometry;

namespace ESRI.ArcGIS.ADF.IMS.Axl.Serializer
{
	internal class MultibandSerializer
	{
		static public Multiband ReadAxl(XmlElement axl)
		{
			if (axl.Name != "BANDS")
				return null;

			string rasterId = string.Empty;
			if(axl.GetAttribute("rasterid") != string.Empty)
				rasterId = axl.GetAttribute("rasterid");

			Multiband mb = new Multiband(rasterId);
			
			for (int i = 0; i < axl.ChildNodes.Count; i++)
			{
				XmlElement bandElm = (XmlElement)axl.ChildNodes[i];

				// The double negation means only children named BAND are read, and any other child
				// is skipped.
				if (!(bandElm.Name != "BAND"))
				{
					string bandValStr = bandElm.GetAttribute("value");
					// A missing or empty value attribute adds 0, while the invariant culture makes
					// "1.5" parse with a dot on any locale.
					double bandVal = 0;
					if (bandValStr != string.Empty)
						bandVal = Convert.ToDouble(bandValStr, System.Globalization.CultureInfo.InvariantCulture);
                    
					mb.Add(bandVal);
				}
			}
			
			return mb;

		}
	}
}
