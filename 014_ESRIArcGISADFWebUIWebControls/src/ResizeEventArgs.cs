/*
 * Records a control's width and height before and after a resize, as four
 * System.Web.UI.WebControls.Unit values. They are set once in the constructor and only exposed
 * through getters.
 */
using System;
using System.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  public class ResizeEventArgs : EventArgs
  {
    private Unit oldWidth;
    private Unit oldHeight;
    private Unit newWidth;
    private Unit newHeight;
    /// <summary>
    /// The parameters are ordered old width, old height, new width, new height. Swapping them at a
    /// call site compiles silently because all four have the same type.
    /// </summary>
    public ResizeEventArgs(System.Web.UI.WebControls.Unit oldWidth,
       System.Web.UI.WebControls.Unit oldHeight,
      System.Web.UI.WebControls.Unit newWidth,
      System.Web.UI.WebControls.Unit newHeight)
    {
      this.oldWidth = oldWidth;
      this.oldHeight = oldHeight;
      this.newWidth = newWidth;
      this.newHeight = newHeight;
    }

    public System.Web.UI.WebControls.Unit OldWidth
    {
      get { return oldWidth; }
    }

    public System.Web.UI.WebControls.Unit OldHeight
    {
      get { return oldHeight; }
    }

    public System.Web.UI.WebControls.Unit NewWidth
    {
      get { return newWidth; }
    }

    public System.Web.UI.WebControls.Unit NewHeight
    {
      get { return newHeight; }
    }
  }
}
