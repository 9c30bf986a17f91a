/*
 * Wraps one integer click position from a tool, together with the sender and tool name.
 */
using System.Drawing;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  public class PointEventArgs : ToolEventArgs
  {
    protected internal Point m_pt;
    public PointEventArgs(CartoDisplay sender, string toolName, int X, int Y)
      : base(sender, toolName)
    {
      m_pt = new Point(X, Y);
    }

    /// <summary>
    /// Returns a System.Drawing.Point, not the ScreenPoint struct of the same name.
    /// </summary>
    public Point ScreenPoint
    {
      get { return m_pt; }
    }


  }
}
