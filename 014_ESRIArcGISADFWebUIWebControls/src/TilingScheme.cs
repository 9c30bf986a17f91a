using ESRI.ArcGIS.ADF.Web.DataSources;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// Represents the tilingscheme for the desktop output view.
  /// </summary>
  [Serializable]
  public class TilingScheme : IXmlSerializable
  {

    private int tileWidth = 0;
    private int tileHeight = 0;
    private int viewWidth = 0;
    private int viewHeight = 0;
    private LevelScheme currentLevel;
    private TileCacheInfo tileCacheInfo;
    /// <summary>
    /// -1 marks a scheme whose level count has not been set.
    /// </summary>
    private int totalLevels = -1;
    private Dictionary<string, List<LevelMapping>> levelMappings;

    /// <summary>
    /// gets or sets the current LevelScheme
    /// </summary>
    public LevelScheme CurrentLevel
    {
      get { return currentLevel; }
      set { currentLevel = value; }
    }

    /// <summary>
    /// Gets or sets the tile cache information.
    /// </summary>
    public TileCacheInfo TileCacheInfo
    {
      get { return tileCacheInfo; }
      set { tileCacheInfo = value; }
    }

    /// <summary>
    /// Gets or sets the width of the view that is being tiled.
    /// </summary>
    public int ViewWidth
    {
      get { return viewWidth; }
      set { viewWidth = value; }
    }

    /// <summary>
    /// Gets or sets the height of the view that is being tiled.
    /// </summary>
    public int ViewHeight
    {
      get { return viewHeight; }
      set { viewHeight = value; }
    }

    /// <summary>
    /// Gets or sets the count of all the levels in the view.
    /// </summary>
    public int TotalLevels
    {
      get { return totalLevels; }
      set { totalLevels = value; }
    }

    /// <summary>
    /// Gets or sets the width of a tile 
    /// </summary>
    public int TileWidth
    {
      get { return tileWidth; }
      set { tileWidth = value; }
    }

    /// <summary>
    /// Gets or sets the height of a tile
    /// </summary>
    public int TileHeight
    {
      get { return tileHeight; }
      set { tileHeight = value; }
    }

    /// <summary>
    /// Gets or sets the level mappings for the projections (solving the level mismatch problem).
    /// </summary>
    public Dictionary<string, List<LevelMapping>> LevelMappings
    {
      get { return levelMappings; }
      set { levelMappings = value; }
    }

    /// <summary>
    /// Gets the schema for the TilingScheme.
    /// </summary>
    /// <returns></returns>
    public XmlSchema GetSchema()
    {
      return null;
    }

    /// <summary>
    /// Reads the xml.
    /// </summary>
    /// <param name="reader">The reader.</param>
    public void ReadXml(XmlReader reader)
    {
      ViewWidth = Convert.ToInt32(reader.GetAttribute("ViewWidth"));
      ViewHeight = Convert.ToInt32(reader.GetAttribute("ViewHeight"));
      TotalLevels = Convert.ToInt32(reader.GetAttribute("TotalLevels"));
      TileWidth = Convert.ToInt32(reader.GetAttribute("TileWidth"));
      TileHeight = Convert.ToInt32(reader.GetAttribute("TileHeight"));
      if (reader.IsEmptyElement)
        return;
      reader.Read();

      if (reader.Name == "CurrentLevel")
      {
        bool value = false;
        bool.TryParse(reader.GetAttribute("parentLinked"), out value);
        // parentLinked restores the link from the level back to this scheme that WriteXml
        // recorded.
        CurrentLevel = value ? new LevelScheme(this) : new LevelScheme();   
        ((IXmlSerializable)CurrentLevel).ReadXml(reader);
      }

      if (reader.Name == "TileCacheInfo")
      {
        TileCacheInfo = new TileCacheInfo();
        ((IXmlSerializable)TileCacheInfo).ReadXml(reader);
      }

      if (reader.Name == "LevelMappings")
      {
        bool emptyMappings = reader.IsEmptyElement;
        reader.Read();
        LevelMappings = new Dictionary<string, List<LevelMapping>>();
        while (reader.Name == "LevelMapping")
        {
          string projectionName = reader.GetAttribute("name");
          List<LevelMapping> mappings = new List<LevelMapping>();
          bool emptyMapping = reader.IsEmptyElement;
          // Each LevelMapping ReadXml is expected to move the reader past its own element; if it
          // did not, this inner loop would never end.
          reader.Read();
          while (reader.Name == "LevelMap")
          {
            LevelMapping mapping = new LevelMapping();
            ((IXmlSerializable)mapping).ReadXml(reader);
            mappings.Add(mapping);
          }
          LevelMappings[projectionName] = mappings;
          // Skips the end tag of a non-empty LevelMapping before testing the next sibling.
          if (!emptyMapping)
            reader.Read();
        }
        // Skips the end tag of a non-empty LevelMappings.
        if (!emptyMappings)
          reader.Read();
      }

      // Moves onto the closing TilingScheme tag; the assertion checks this in debug builds only.
      reader.Read();

      Debug.Assert(reader.Name == "TilingScheme" && reader.NodeType == XmlNodeType.EndElement, String.Format("Expected </TilingScheme>, got {0} {1}", reader.NodeType, reader.Name));

    }

    /// <summary>
    /// Writes the xml of a serialized tilingScheme
    /// </summary>
    /// <param name="writer">The writer.<see cref="XmlWriter"/></param>
    public void WriteXml(XmlWriter writer)
    {
      writer.WriteAttributeString("ViewWidth", ViewWidth.ToString());
      writer.WriteAttributeString("ViewHeight", ViewHeight.ToString());
      writer.WriteAttributeString("TotalLevels", TotalLevels.ToString());
      writer.WriteAttributeString("TileWidth", TileWidth.ToString());
      writer.WriteAttributeString("TileHeight", TileHeight.ToString());

      if (CurrentLevel != null)
      {
        writer.WriteStartElement("CurrentLevel");
        // Records whether the level points back to this scheme so ReadXml can rebuild that link.
        writer.WriteAttributeString("parentLinked", CurrentLevel.TilingScheme == this ? "true" : "false");
        ((IXmlSerializable)CurrentLevel).WriteXml(writer);
        writer.WriteEndElement();
      }

      if (tileCacheInfo != null)
      {
        writer.WriteStartElement("TileCacheInfo");
        ((IXmlSerializable)TileCacheInfo).WriteXml(writer);
        writer.WriteEndElement();
      }

      if (LevelMappings != null)
      {
        writer.WriteStartElement("LevelMappings");
        foreach (string projectionName in LevelMappings.Keys)
        {
          writer.WriteStartElement("LevelMapping");
          writer.WriteAttributeString("name", projectionName);
          List<LevelMapping> mappings = LevelMappings[projectionName];
          if (mappings != null)
          {
            foreach (LevelMapping mapping in mappings)
            {
              // Null mappings are dropped, so a round trip can shorten a list.
              if (mapping == null) continue;

              writer.WriteStartElement("LevelMap");
              ((IXmlSerializable)mapping).WriteXml(writer);
              writer.WriteEndElement();
            }
          }
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
    }
  }
}
