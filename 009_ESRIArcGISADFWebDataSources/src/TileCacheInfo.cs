namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using System;
  using System.Xml;
  using System.Collections.Generic;
  using ESRI.ArcGIS.ADF.Web.Geometry;
  using System.Xml.Serialization;
  using System.Xml.Schema;

 
  /// <summary>
  /// TileCacheInfo provides metadata for a service. The tile cache information
  /// contains the tiling scheme, spatial reference, map scales and other
  /// pertinent information about the geometric attributes of the map service.
  /// </summary>
  [Serializable]
  public class TileCacheInfo : ICloneable, IXmlSerializable
  {
    private int width;
    private int height;
    private int dpi;
    private Point origin;
    private LodInfo[] lodInfos;

    /// <summary>
    /// The default constructor.
    /// </summary>
    public TileCacheInfo() 
    { 
    }

    /// <summary>
    /// TileCache Information Constructor
    /// </summary>
    /// <param name="width">Tile width</param>
    /// <param name="height">Tile height</param>
    /// <param name="dpi">DPI of the tiles in the cache</param>
    /// <param name="origin">Origin point of the tiling scheme</param>
    /// <param name="lodInfos">level of detail of the tile cache</param>
    public TileCacheInfo(int width, int height, int dpi, Point origin, LodInfo[] lodInfos)
    {
      this.width = width;
      this.height = height;
      this.dpi = dpi;
      this.origin = origin;
      this.lodInfos = lodInfos;
    }

    /// <summary>
    /// Compares with another instance of this class and returns true if all the properties match.
    /// </summary>
    public bool Compare(TileCacheInfo other)
    {
      return this.Compare(other, true);
    }

    /// <summary>
    /// Compares with another instance of this class and returns true if all the properties match.
    /// </summary>
    public bool Compare(TileCacheInfo other, bool compareLevels)
    {
      // Null Origins and null LodInfos are handled in both directions below.
      if (other == null)
        return false;

      if (this.Width != other.Width)
        return false;

      if (this.Height != other.Height)
        return false;

      if (this.Dpi != other.Dpi)
        return false;

      if (this.Origin == null && other.Origin != null)
        return false;

      // A non-null origin compared with a null one is left to Point.Compare.
      if (this.Origin != null && !this.Origin.Compare(other.Origin))
        return false;

      // Pass false to match only the tile size, dpi and origin, for example between caches with
      // different scale levels.
      if (compareLevels)
      {
        if (this.LodInfos == null && other.LodInfos != null)
          return false;

        if (this.LodInfos != null)
        {
          if (other.LodInfos == null || this.LodInfos.Length != other.LodInfos.Length)
            return false;

          for (int i = 0; i < this.LodInfos.Length; i++)
          {
            // Levels are compared in order, so the same levels in a different order do not match.
            if (!this.LodInfos[i].Compare(other.LodInfos[i]))
              return false;
          }
        }
      }

      return true;
    }
    /// <summary>
    /// width of tiles
    /// </summary>
    public int Width
    {
      get { return this.width; }
      set { this.width = value; }
    }

    /// <summary>
    /// height of tiles
    /// </summary>
    public int Height
    {
      get { return this.height; }
      set { this.height = value; }
    }

    /// <summary>
    /// the dots per inch
    /// </summary>
    public int Dpi
    {
      get { return this.dpi; }
      set { this.dpi = value; }
    }

    /// <summary>
    /// the tiling scheme origin in map coordinate
    /// </summary>
    public Point Origin
    {
      get { return this.origin; }
      set { this.origin = value; }
    }

    /// <summary>
    /// level of detail of the tile cache
    /// </summary>
    public LodInfo[] LodInfos
    {
      get { return this.lodInfos; }
      set { this.lodInfos = value; }
    }

    #region ICloneable Members

    /// <summary>
    /// Creates a copy of this instance, including its origin and levels of detail.
    /// </summary>
    /// <returns>The copy.</returns>
    public object Clone()
    {
        // MemberwiseClone copies width, height and dpi; origin and levels are copied deeply below.
        TileCacheInfo clone = MemberwiseClone() as TileCacheInfo;
        clone.Origin = (origin != null) ? origin.Clone() as Point : null;
        if (this.LodInfos != null)
        {
            clone.LodInfos = new LodInfo[this.LodInfos.Length];
            for (int i = 0; i < this.LodInfos.Length; i++)
            {
                // A null entry in the level array throws here.
                clone.lodInfos[i] = this.lodInfos[i].Clone() as LodInfo;
            }
        }

        return clone;
    }

    #endregion

    /// <summary>
    /// Standard IXmlSerializable.GetSchema implementation..up to users to return any, generates this by default
    /// </summary>
    /// <returns>null</returns>
    public XmlSchema GetSchema()
    {
        return null;
    }

    /// <summary>
    /// Reads this instance from the XmlReader.
    /// </summary>
    /// <param name="reader">The XML to read</param>
    public void ReadXml(XmlReader reader)
    {
        // Missing or non-numeric attributes leave 0, because TryParse writes 0 when it fails.
        int.TryParse(reader.GetAttribute("Dpi"), out dpi);
        int.TryParse(reader.GetAttribute("Height"), out height);
        int.TryParse(reader.GetAttribute("Width"), out width);
        // Moves to the first child; the code expects Origin to come before LodInfos, as WriteXml
        // writes them.
        bool isEmpty = reader.IsEmptyElement;
        reader.Read();
        if (isEmpty)
            return;
        if (reader.Name == "Origin")
        {
            this.Origin = new Point();
            // Point.ReadXml already steps past the Origin element.
            Origin.ReadXml(reader);
        }
        if (reader.Name == "LodInfos")
        {
            bool emptyLods = reader.IsEmptyElement;
            reader.Read();
            List<LodInfo> lods = new List<LodInfo>();
            
            LodInfo lodInfo = null;
            // Stops at the first node that is not a "LodInfo" element, which should be the
            // LodInfos end tag.
            while(reader.Name == "LodInfo")
            {
                lodInfo = new LodInfo();
                lodInfo.ReadXml(reader);
                reader.Read();
                lods.Add(lodInfo);
            }
            this.lodInfos = lods.ToArray();
            // Steps past the LodInfos end tag, which an empty LodInfos element does not have.
            if (!emptyLods)
                reader.Read(); //ending element
        }
        // Steps past the TileCacheInfo end tag.
        reader.Read();
    }

    /// <summary>
    /// Serializes this instance into XML.
    /// </summary>
    /// <param name="writer">The writer into which this instance is serialized</param>
    public void WriteXml(XmlWriter writer)
    {
        writer.WriteAttributeString("Dpi", this.Dpi.ToString());
        writer.WriteAttributeString("Height", this.Height.ToString());
        writer.WriteAttributeString("Width", this.Width.ToString());

        // A null origin or null levels are left out completely, and ReadXml then leaves those
        // properties null.
        if (this.Origin != null)
        {
            writer.WriteStartElement("Origin");
            IXmlSerializable serial = this.Origin as IXmlSerializable;
            if (serial != null)
            {
                serial.WriteXml(writer);
            }
            writer.WriteEndElement();
        }
        if (this.LodInfos != null)
        {
            writer.WriteStartElement("LodInfos");
            foreach (LodInfo info in this.LodInfos)
            {
                // Null levels are dropped, so an array read back can be shorter than the one
                // written.
                if (info != null)
                {
                    writer.WriteStartElement("LodInfo");
                    info.WriteXml(writer);
                    writer.WriteEndElement();
                }
            }
            writer.WriteEndElement();
        }
    }
}
}
