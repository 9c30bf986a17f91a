/*
 * Carries a screen-space rectangle drawn by a tool, together with the sender and tool name from
 * ToolEventArgs.
 */
using System.Drawing;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  public class RectangleEventArgs : ToolEventArgs
  {
    private Rectangle m_screenExtent;
    public RectangleEventArgs(CartoDisplay sender, string toolName, Rectangle screenExtent)
      : base(sender, toolName)
    {
      m_screenExtent = screenExtent;
    }
    public Rectangle ScreenExtent
    {
      get { return m_screenExtent; }
    }
  }
}
