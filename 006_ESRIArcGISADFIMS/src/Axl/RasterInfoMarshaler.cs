/*
 * Asks the map server for raster band values at one point of one layer. Marshal builds a
 * GET_RASTER_INFO request, sends it over the stored connection and turns the reply into a
 * MultibandCollection. The request and response documents are also handed to
 * AxlHelper.OutputXmlDocToFile along the way.
 */
using System.Xml;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;
using ESRI.ArcGIS.ADF.IMS.Axl.Serializer;
using ESRI.ArcGIS.ADF.IMS.Administration;

namespace ESRI.ArcGIS.ADF.IMS.Axl
{
  class RasterInfoMarshaler
  {
    private ESRI.ArcGIS.ADF.Connection.IMS.IMSServerConnection connection;

    public RasterInfoMarshaler(ESRI.ArcGIS.ADF.Connection.IMS.IMSServerConnection Connection)
    {
      connection = Connection;
    }

    public MultibandCollection Marshal(ESRI.ArcGIS.ADF.IMS.Geometry.Point Point, string LayerID)
    {
      string req = this.BuildRequest(Point,LayerID);
      string response = connection.Send(req);
      return this.HandleReponse(response);
    }

    /// <summary>
    /// The request element goes under the first child of the template document's root. A COORDSYS
    /// child is imported into the request document only when the point carries a spatial reference.
    /// </summary>
    private string BuildRequest(ESRI.ArcGIS.ADF.IMS.Geometry.Point point, string layerID)
    {
      XmlDocument reqDoc = AxlHelper.CreateRequestDocument();
      XmlNode node = reqDoc.DocumentElement.FirstChild;
      XmlElement getRasterInfo = reqDoc.CreateElement("GET_RASTER_INFO");
      // ToString uses the invariant culture, so the decimal separator is always a period.
      getRasterInfo.SetAttribute("x",point.X.ToString(System.Globalization.CultureInfo.InvariantCulture));
      getRasterInfo.SetAttribute("y",point.Y.ToString(System.Globalization.CultureInfo.InvariantCulture));
      getRasterInfo.SetAttribute("layerid",layerID);
      node.AppendChild(getRasterInfo);
      if (point.SpatialReference != null)
      {
        getRasterInfo.AppendChild(reqDoc.ImportNode(SpatialReferenceSerializer.WriteAxl(point.SpatialReference, "COORDSYS"),true));
      }
      AxlHelper.OutputXmlDocToFile(reqDoc,@"c:\temp\get_raster_info_request.xml");
      return AxlHelper.DocToString(reqDoc);
            
    }

    private MultibandCollection HandleReponse(string response)
    {
      XmlDocument resDoc = new XmlDocument();
      resDoc.LoadXml(response);

      AxlHelper.OutputXmlDocToFile(resDoc,@"c:\temp\get_raster_info_response.xml");
	    AxlHelper.CheckAxlForErrors(resDoc);

      // Only the first RASTER_INFO element is read. A reply that passes CheckAxlForErrors but has
      // none makes the loop below throw.
      XmlElement rasterInfoNode = (XmlElement)resDoc.GetElementsByTagName("RASTER_INFO")[0];
      MultibandCollection mbc = new MultibandCollection();
      for (int i = 0; i < rasterInfoNode.ChildNodes.Count; i++)
      {
        // Each child is cast to XmlElement unchecked. Each BANDS child adds one entry, and other
        // elements are skipped.
        XmlElement el = (XmlElement)rasterInfoNode.ChildNodes[i];
        if (el.Name == "BANDS")
        {
          mbc.Add(MultibandSerializer.ReadAxl(el));
        }
      }
      return mbc;
    }
  }
}
