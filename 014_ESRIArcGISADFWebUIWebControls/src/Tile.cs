namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  using System;

  /// <summary>
  /// Identifies a tile by its column and row.
  /// </summary>
  [Serializable()]
  public class Tile
  {
    /// <summary>
    /// Row and column are plain values with no range check. Negative numbers are accepted.
    /// </summary>
    private long column;
    private long row;

    /// <summary>
    /// Default class constructor
    /// </summary>
    public Tile()
    {
    }

    /// <summary>
    /// Creates a tile at the given column and row.
    /// </summary>
    /// <param name="column">long</param>
    /// <param name="row">long</param>
    public Tile(long column, long row)
    {
      this.column = column;
      this.row = row;
    }

    /// <summary>
    /// This gets and sets the tile column.
    /// </summary>
    public long Column
    {
      get { return column; }
      set { column = value; }
    }

    /// <summary>
    /// This gets and sets the tile row.
    /// </summary>
    public long Row
    {
      get { return row; }
      set { row = value; }
    }
  }
}
