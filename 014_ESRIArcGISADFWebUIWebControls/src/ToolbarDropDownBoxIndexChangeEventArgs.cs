using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// A drop down box has changed its selected index.
  /// </summary>
  public class ToolbarDropDownBoxIndexChangeEventArgs : EventArgs
  {
    private string m_select;
    /// <summary>
    /// Name of the drop-down box whose selected index changed, not the new index.
    /// </summary>
    public string DropDownBoxName
    {
      get { return m_select; }
    }
    public ToolbarDropDownBoxIndexChangeEventArgs(string dropDownBox)
    {
      m_select = dropDownBox;
    }
  }
}
