using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.SpatialReference;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;

namespace ESRI.ArcGIS.ADF.Web.DataSources.Graphics
{
  /// <summary>
  /// Providers information about a Map Resource Item
  /// </summary>
  [Serializable]
  public class MapInformation : IMapInformation, IRotationInformation, IXmlSerializable
  {
    private string dataFrame = string.Empty;
    private ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference defaultSpatialReference;
    private TileCacheInfo tileCacheInfo;
    private GraphicsDataSet graphics;

    /// <summary>
    /// The default constructor
    /// </summary>
    public MapInformation()
    {    
        
    }

    /// <summary>
    /// This constructor allows information about the mapinformation to be passed along
    /// </summary>
    /// <param name="graphics"></param>
    public MapInformation(GraphicsDataSet graphics)
    {
        this.graphics = graphics;
    }

    #region IMapInformation Members

    /// <summary>
    /// The data frame for the serive
    /// </summary>
    public string DataFrame
    {
        get { return dataFrame; }
    }


    /// <summary>
    /// The spatial reference for the service
    /// </summary>
    public ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference DefaultSpatialReference
    {
        get { return defaultSpatialReference; }
    }

    /// <summary>
    /// The specified default extent
    /// </summary>
    public ESRI.ArcGIS.ADF.Web.Geometry.Envelope DefaultExtent
    {
        get
        {
            if (graphics == null)
                return null;
            ESRI.ArcGIS.ADF.Web.Geometry.Envelope env = graphics.DefaultExtent;
           // A NaN width or height marks an unset extent; the full extent of the graphics stands
           // in for it.
           if (env == null || double.IsNaN(env.Width) || double.IsNaN(env.Height))
             env = graphics.FullExtent;
            return env;
        }
        set
        {
            if (graphics == null)
                return;
            graphics.DefaultExtent = value;
        }
    }

    /// <summary>
    /// The full extent for the service
    /// </summary>
    public ESRI.ArcGIS.ADF.Web.Geometry.Envelope FullExtent
    {
      get { if (graphics == null) return null; return graphics.FullExtent; }
    }

    /// <summary>
    /// TileCacheInformation the specifies where the cache is
    /// </summary>
    public TileCacheInfo TileCacheInfo
    {
        get { return tileCacheInfo; }
        set { tileCacheInfo = value; }
    }

    /// <summary>
    /// The current rotation properties
    /// </summary>
    public double DefaultRotation
    {
        // Graphics sources are never rotated.
        get {return 0;}
    }

    #endregion

    #region IXmlSerializable Members

    /// <summary>
    /// Initializes this object from xml
    /// </summary>
    /// <param name="reader">The xml reader</param>
    public void ReadXml(XmlReader reader)
    {
        // The attribute is read before Read() moves off the start element, since GetAttribute only
        // sees the current element's attributes.
        dataFrame = reader.GetAttribute("DataFrame");
        bool isEmpty = reader.IsEmptyElement;
        reader.Read(); // move the start
        if (isEmpty)
            return;

        // Child elements are expected in the order WriteXml emits them: DefaultExtent before
        // TileCacheInfo. A different order skips TileCacheInfo.
        if (reader.Name == "DefaultExtent")
        {
            // ReadElementContentAsString also advances past the end tag, so the next check sees
            // the following sibling.
            string extent = reader.ReadElementContentAsString();
            // The setter ignores the value when no GraphicsDataSet is attached, so a deserialized
            // instance built by the default constructor keeps no default extent.
            DefaultExtent = Utility.DeserializeXml(extent, typeof(ESRI.ArcGIS.ADF.Web.Geometry.Envelope)) as ESRI.ArcGIS.ADF.Web.Geometry.Envelope;
        }
        if (reader.Name == "TileCacheInfo")
        {
            this.TileCacheInfo = new TileCacheInfo();
            // Its ReadXml steps past the TileCacheInfo end tag.
            ((IXmlSerializable)this.TileCacheInfo).ReadXml(reader);
        }
        // Consumes the closing element of this object so the outer reader continues after it.
        reader.Read(); // move to the end
    }

    /// <summary>
    /// Writes the object's state into Xml
    /// </summary>
    /// <param name="writer">The xml writer</param>
    public void WriteXml(XmlWriter writer)
    {
        // Always written, even when empty, because ReadXml reads it unconditionally.
        writer.WriteAttributeString("DataFrame", this.DataFrame);

        // The getter may return the full extent, so a saved DefaultExtent can hold the full extent
        // even when none was set.
        if (this.DefaultExtent != null)
        {
            writer.WriteStartElement("DefaultExtent");
            writer.WriteString(Utility.SerializeXml(this.DefaultExtent));
            writer.WriteEndElement();
        }
        IXmlSerializable iss = this.TileCacheInfo;
        if (iss != null)
        {
            writer.WriteStartElement("TileCacheInfo");
            iss.WriteXml(writer);
            writer.WriteEndElement();
        }
    }

    #endregion

    #region IXmlSerializable Members

    /// <summary>
    /// Returns no schema
    /// </summary>
    public XmlSchema GetSchema()
    {
        return null;
    }

    #endregion
  }
}
