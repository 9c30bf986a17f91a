using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  ///<summary>
  /// This controls is to show the separation line in the ContextMenu.
  /// </summary>
  [System.ComponentModel.DesignerCategory("code")]
  public sealed class SeparatorMenuItem : MenuItem
  {
    /// <summary>
    /// Make the separation line  showup.
    /// </summary>
    public SeparatorMenuItem()
      : base()
    {
      // A caption of a single hyphen is what Windows Forms renders as a separator line.
      Text = "-";
    }
  }
}
