/*
 * Parses colon-separated screen-shape strings into tool event arguments: CircleEventArgs reads
 * center and radius, and OvalEventArgs reads center, width and height. Both pass the sender and
 * tool name to ToolEventArgs. ToString returns the parsed input. The string "ignore" skips parsing
 * and leaves the defaults: a zero center, zero size and an empty string.
 */
using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  public class CircleEventArgs : ToolEventArgs
  {
    protected internal double m_radius;
    protected internal ScreenPoint m_pt;
    protected internal string m_coords = "";
    public CircleEventArgs(CartoDisplay sender, string toolName, string circleString)
      : base(sender, toolName)
    {
      if (circleString == "ignore") return;
      // For example, "10:20:5" gives center (10,20) and radius 5. Fields after the third are
      // ignored, and fewer than three throws ArgumentException.
      string[] Circles = circleString.Split(':');
      if (Circles == null || Circles.Length < 3)
        throw new ArgumentException(ResourceUtility.GetStringResource("VectorEventArgException"), "circleString");
      // double.Parse follows the current culture and throws FormatException on text it cannot
      // read.
      double x = double.Parse(Circles[0]);
      double y = double.Parse(Circles[1]);
      m_radius = double.Parse(Circles[2]);
      m_pt = new ScreenPoint(x, y);
      m_coords = circleString;
    }
    public ScreenPoint CenterPoint
    {
      get { return m_pt; }
    }
    public double Radius
    {
      get { return m_radius; }
    }
    public override string ToString()
    {
      return m_coords;
    }
  }
  public class OvalEventArgs : ToolEventArgs
  {
    protected internal int m_width;
    protected internal int m_height;
    protected internal ScreenPoint m_pt;
    protected internal string m_coords = "";
    public OvalEventArgs(CartoDisplay sender, string toolName, string ovalString)
      : base(sender, toolName)
    {
      if (ovalString == "ignore") return;
      // For example, "10:20:30:40" gives center (10,20), width 30 and height 40.
      string[] Ovals = ovalString.Split(':');
      if (Ovals == null || Ovals.Length < 4)
        throw new ArgumentException(ResourceUtility.GetStringResource("VectorEventArgException"), "ovalString");
      double x = double.Parse(Ovals[0]);
      double y = double.Parse(Ovals[1]);
      // Width and height go through int.Parse, so "30.5" throws FormatException, even though the
      // properties return double.
      m_width = int.Parse(Ovals[2]);
      m_height = int.Parse(Ovals[3]);
      m_pt = new ScreenPoint(x, y);
      m_coords = ovalString;
    }
    public ScreenPoint CenterPoint
    {
      get { return m_pt; }
    }
    public double Width
    {
      get { return m_width; }
    }
    public double Height
    {
      get { return m_height; }
    }
    public override string ToString()
    {
      return m_coords;
    }
  }
}
