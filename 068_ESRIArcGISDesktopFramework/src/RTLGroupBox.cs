using System.ComponentModel.Design;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Desktop.Framework
{
  /// <summary>
  /// Right to Left equivalent of the System.Windows.Forms.GroupBox class.
  /// </summary>
  public class RTLGroupBox : System.Windows.Forms.GroupBox
  {
    /// <summary>
    /// Called when the control is created.
    /// </summary>
    protected override void OnCreateControl()
    {
      // The base call runs first, so the group box and its children are set up before
      // RTLBase.ProcessChildren handles them.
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
        // The base parameters are read fresh on every get and RTLBase.SetStyle edits that copy in
        // place, so in a right-to-left culture any recreated handle keeps the right to left style.
        CreateParams createParams = base.CreateParams;
        RTLBase.SetStyle(ref createParams);
        return createParams;
      }
    }
  }
}
