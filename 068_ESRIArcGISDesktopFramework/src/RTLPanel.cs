using System.ComponentModel.Design;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Desktop.Framework
{
  /// <summary>
  /// Right to Left equivalent of the Panel class.
  /// </summary>
  public class RTLPanel : System.Windows.Forms.Panel
  {
    /// <summary>
    /// Called when the control is created.
    /// </summary>
    protected override void OnCreateControl()
    {
      // The base call runs first so the child controls exist before RTLBase.ProcessChildren walks
      // them.
      base.OnCreateControl();
      RTLBase.ProcessChildren(this);
    }

    /// <summary>
    /// Creates the object from which the framework can access the <see cref="CreateParams"/> property.
    /// </summary>
    /// <returns>Creates the object to use.</returns>
    protected override CreateParams CreateParams
    {
      get
      {
        // The style flags are applied to the base parameters each time this property is read, so
        // in a right-to-left culture every window handle is created right to left.
        CreateParams createParams = base.CreateParams;
        RTLBase.SetStyle(ref createParams);
        return createParams;
      }
    }
  }
}
