/*
 * Builds a line tool event from a vector string, keeping only the first and second converted
 * points as its start and end.
 */
using System;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  public class LineEventArgs : ToolEventArgs
  {
    protected internal Point m_beginPoint;
    protected internal Point m_endPoint;
    protected internal string m_coords = "";
    public LineEventArgs(CartoDisplay sender, string toolName, string lineString)
      : base(sender, toolName)
    {
      if (lineString == null || lineString == "")
        throw new ArgumentException(ResourceUtility.GetStringResource("VectorEventArgException"), "lineString");
      // "ignore" leaves both points at (0,0) and ToString empty.
      if (lineString == "ignore") return;
      // If the converted array holds fewer than two points, the indexing below throws
      // IndexOutOfRangeException. Any points after the second are ignored.
      Point[] coords = Utility.ConvertVectorStringToPointArray(lineString);
      m_beginPoint = coords[0];
      m_endPoint = coords[1];
      m_coords = lineString;
    }
    public Point BeginPoint
    {
      get { return m_beginPoint; }
    }
    public Point EndPoint
    {
      get { return m_endPoint; }
    }
    public override string ToString()
    {
      return m_coords;
    }
  }
}
