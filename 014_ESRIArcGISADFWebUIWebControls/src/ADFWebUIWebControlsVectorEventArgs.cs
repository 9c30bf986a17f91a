/*
 * Turns a vector string into an array of System.Drawing points for vertex-based tool events.
 * Parsing is delegated to Utility.ConvertVectorStringToPointArray. PolygonEventArgs and
 * PolylineEventArgs differ from VectorEventArgs only in their type.
 */
using System;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  public class VectorEventArgs : ToolEventArgs
  {
    protected internal Point[] m_pts;
    protected internal string m_coords = "";
    public VectorEventArgs(CartoDisplay sender, string toolName, string vectorString)
      : base(sender, toolName)
    {
      // Null or empty input throws before the "ignore" check. "ignore" leaves Vectors null and
      // ToString empty.
      if (string.IsNullOrEmpty(vectorString))
        throw new ArgumentException(ResourceUtility.GetStringResource("VectorEventArgException"), "vectorString");
      if (vectorString == "ignore") return;
      m_pts = Utility.ConvertVectorStringToPointArray(vectorString);
      m_coords = vectorString;
    }
    public Point[] Vectors
    {
      get { return m_pts; }
    }
    public override string ToString()
    {
      return m_coords;
    }
  }
  public class PolygonEventArgs : VectorEventArgs
  {
    public PolygonEventArgs(CartoDisplay sender, string toolName, string vectorString)
      : base(sender, toolName, vectorString)
    {
    }
  }
  public class PolylineEventArgs : VectorEventArgs
  {
    public PolylineEventArgs(CartoDisplay sender, string toolName, string vectorString)
      : base(sender, toolName, vectorString)
    {
    }
  }
}
