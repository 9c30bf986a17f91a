/*
 * Describes one tile-cache level as plain values, with a copying Clone, a field-by-field equality
 * test and a custom XML form in which every value is an attribute of the element. ReadXml and
 * WriteXml use the same seven attribute names and invariant-culture formatting. Doubles are
 * written with the round-trip format, so a level that is written and read back has the same
 * numbers. Compare, ReadXml, WriteXml and the full constructor each list all seven fields, so a
 * new field must be added to every one of them to be compared and persisted.
 */
namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using System;
  using System.Globalization;
  using System.Xml;
  using System.Xml.Schema;
  using System.Xml.Serialization;

  /// <summary>
  /// One level of a tile cache: its id, map units per pixel, scale, the number of tile columns and rows, and the
  /// map width and height one tile covers.
  /// </summary>
  [Serializable]
  public class LodInfo : ICloneable, IXmlSerializable
  {
    private int levelID;
    private double resolution;
    private double scale;
    private int columns;
    private int rows;
    private double tileExtentWidth;
    private double tileExtentHeight;

    /// <summary>
    /// Leaves every value at zero; XmlSerializer needs this constructor to create the instance that
    /// ReadXml then fills.
    /// </summary>
    public LodInfo()
    {
    }

    public LodInfo(int levelID, double resolution, double scale, int columns, int rows, double tileExtentWidth, double tileExtentHeight)
    {
      this.levelID = levelID;
      this.resolution = resolution;
      this.scale = scale;
      this.columns = columns;
      this.rows = rows;
      this.tileExtentWidth = tileExtentWidth;
      this.tileExtentHeight = tileExtentHeight;
    }

    public int LevelID
    {
      get { return levelID; }
      set { levelID = value; }
    }

    /// <summary>Map units per pixel.</summary>
    public double Resolution
    {
      get { return resolution; }
      set { resolution = value; }
    }

    public double Scale
    {
      get { return scale; }
      set { scale = value; }
    }

    public int Columns
    {
      get { return columns; }
      set { columns = value; }
    }

    public int Rows
    {
      get { return rows; }
      set { rows = value; }
    }

    /// <summary>Map width one tile covers.</summary>
    public double TileExtentWidth
    {
      get { return tileExtentWidth; }
      set { tileExtentWidth = value; }
    }

    /// <summary>Map height one tile covers.</summary>
    public double TileExtentHeight
    {
      get { return tileExtentHeight; }
      set { tileExtentHeight = value; }
    }

    /// <summary>
    /// Doubles are compared exactly, so a resolution of 0.5 and one of 0.5000000001 count as
    /// different levels. NaN in any double field makes the result false, even against the same
    /// instance. A null argument gives false.
    /// </summary>
    public bool Compare(LodInfo other)
    {
      if (other == null)
        return false;
      return levelID == other.levelID && resolution == other.resolution && scale == other.scale &&
        columns == other.columns && rows == other.rows &&
        tileExtentWidth == other.tileExtentWidth && tileExtentHeight == other.tileExtentHeight;
    }

    /// <summary>
    /// MemberwiseClone gives a full, independent copy here because every field is a value type.
    /// </summary>
    public object Clone()
    {
      return MemberwiseClone();
    }

    /// <summary>
    /// No schema is supplied.
    /// </summary>
    public XmlSchema GetSchema()
    {
      return null;
    }

    /// <summary>Reads the attributes of the LodInfo element the reader is on.</summary>
    public void ReadXml(XmlReader reader)
    {
      // Each TryParse writes its field even when it fails, so a missing or malformed attribute
      // sets that field to 0 rather than keeping the old value or throwing; for example,
      // LevelID="abc" leaves levelID at 0. Only attributes are read, and the reader is not moved.
      int.TryParse(reader.GetAttribute("LevelID"), NumberStyles.Integer, CultureInfo.InvariantCulture, out levelID);
      // NumberStyles.Float accepts a sign, a decimal point and an exponent but no thousands
      // separator, so "1.5E-3" parses while "1,5" fails and yields 0.
      double.TryParse(reader.GetAttribute("Resolution"), NumberStyles.Float, CultureInfo.InvariantCulture, out resolution);
      double.TryParse(reader.GetAttribute("Scale"), NumberStyles.Float, CultureInfo.InvariantCulture, out scale);
      int.TryParse(reader.GetAttribute("Columns"), NumberStyles.Integer, CultureInfo.InvariantCulture, out columns);
      int.TryParse(reader.GetAttribute("Rows"), NumberStyles.Integer, CultureInfo.InvariantCulture, out rows);
      double.TryParse(reader.GetAttribute("TileExtentWidth"), NumberStyles.Float, CultureInfo.InvariantCulture, out tileExtentWidth);
      double.TryParse(reader.GetAttribute("TileExtentHeight"), NumberStyles.Float, CultureInfo.InvariantCulture, out tileExtentHeight);
    }

    public void WriteXml(XmlWriter writer)
    {
      // Invariant culture keeps culture-specific digits and separators out, matching the invariant
      // parsing in ReadXml.
      writer.WriteAttributeString("LevelID", levelID.ToString(CultureInfo.InvariantCulture));
      // The "R" format writes enough digits for parsing to return the same double, so Compare
      // still finds a written-then-read level equal to its source.
      writer.WriteAttributeString("Resolution", resolution.ToString("R", CultureInfo.InvariantCulture));
      writer.WriteAttributeString("Scale", scale.ToString("R", CultureInfo.InvariantCulture));
      writer.WriteAttributeString("Columns", columns.ToString(CultureInfo.InvariantCulture));
      writer.WriteAttributeString("Rows", rows.ToString(CultureInfo.InvariantCulture));
      writer.WriteAttributeString("TileExtentWidth", tileExtentWidth.ToString("R", CultureInfo.InvariantCulture));
      writer.WriteAttributeString("TileExtentHeight", tileExtentHeight.ToString("R", CultureInfo.InvariantCulture));
    }
  }
}
