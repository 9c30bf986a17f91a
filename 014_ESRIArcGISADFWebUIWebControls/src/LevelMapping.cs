/*
 * Pairs a ResourceDrawingMethod with a level index and reduces them to one integer for the client:
 * the level index when the method is CacheOutOfRange, otherwise the method's enum value. New
 * instances default to CacheOutOfRange and level -2. XML serialization stores both values as
 * LevelIndex and DrawingMethod attributes on the current element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using System.Xml.Schema;
using System.Web;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  [Serializable]
  public class LevelMapping : IXmlSerializable
  {
    ResourceDrawingMethod drawingMethod = ResourceDrawingMethod.CacheOutOfRange;
    /// <summary>
    /// With the default drawing method, getClientValue returns this -2 until a level is set.
    /// </summary>
    int levelIndex = -2;

    public LevelMapping() { }

    public LevelMapping(ResourceDrawingMethod drawingMethod)
    {
        this.DrawingMethod = drawingMethod;
    }

    public LevelMapping(ResourceDrawingMethod drawingMethod, int levelIndex)
    {
        this.DrawingMethod = drawingMethod;
        this.levelIndex = levelIndex;
    }

    public ResourceDrawingMethod DrawingMethod
    {
        get { return this.drawingMethod; }
        set { this.drawingMethod = value; }
    }

    public int LevelIndex
    {
        get { return this.levelIndex; }
        set { this.levelIndex = value; }
    }

    /// <summary>
    /// Gets the value to set on the client for this instance.
    /// </summary>
    /// <returns>An integer indicating the level or a drawing method.</returns>
    internal int getClientValue()
    {
        // Example: CacheOutOfRange with level 3 gives 3; any other method gives its enum integer
        // and ignores the level.
        if (this.drawingMethod == ResourceDrawingMethod.CacheOutOfRange)
            return this.levelIndex;
        else
            return (int)this.drawingMethod;
    }

    #region IXmlSerializable Members

    public System.Xml.Schema.XmlSchema GetSchema()
    {
        return null;
    }

    public void ReadXml(System.Xml.XmlReader reader)
    {
      // A missing or non-numeric attribute makes TryParse set the level to 0. A missing or unknown
      // DrawingMethod makes Enum.Parse throw.
      int.TryParse(reader.GetAttribute("LevelIndex"), out this.levelIndex);
      this.DrawingMethod = (ResourceDrawingMethod)Enum.Parse(typeof(ResourceDrawingMethod), reader.GetAttribute("DrawingMethod"));
      reader.Read(); //Advance to the next node      
    }

    public void WriteXml(System.Xml.XmlWriter writer)
    {
        writer.WriteAttributeString("LevelIndex", this.LevelIndex.ToString());
        writer.WriteAttributeString("DrawingMethod", this.DrawingMethod.ToString());
    }

    #endregion
  }
}
