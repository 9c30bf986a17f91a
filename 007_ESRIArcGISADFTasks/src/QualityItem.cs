using System;
using System.ComponentModel;

using System.Windows.Forms;
using System.Design;

using System.Web;
using System.Web.UI;
using System.Web.UI.Design;

using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using System.ComponentModel.Design;

namespace ESRI.ArcGIS.ADF.Tasks
{
  /// <summary>
  /// An item object that allows you to to specify a name and dpi for a print quality
  /// </summary>
  [Serializable]
  public class QualityItem
  {
    /// <summary>
    /// The parameterless constructor leaves this empty and dpi at zero, matching the DefaultValue
    /// attributes on Name and DPI so the designer treats a new item as unchanged.
    /// </summary>
    private string name;
    private int dpi;

    /// <summary>
    /// The constructor for QualityItem
    /// </summary>
    public QualityItem() : this("", 0)
    {

    }

    /// <summary>
    /// The constructor for QualityItem that includes specifying a custom name and dpi
    /// </summary>
    /// <param name="name">The name of this QualityItem</param>
    /// <param name="dpi">The dpi of this QualityItem</param>
    public QualityItem(string name, int dpi)
    {
      // Both fields are stored exactly as given; a null name or a zero or negative dpi is accepted
      // without any check.
      this.name = name;
      this.dpi = dpi;
    }

    /// <summary>
    /// The name of this QualityItem
    /// </summary>
    [ResCategoryAttribute("PrintTaskWidthItemCategory")]
    [ResDescriptionAttribute("PrintTaskQualityItemNameDescription")]
    [DefaultValue("")]
    [NotifyParentProperty(true)]
    public string Name
    {
      get { return name; }
      set { name = value; }
    }

    /// <summary>
    /// The dpi of this QualityItem
    /// </summary>
    [ResCategoryAttribute("PrintTaskWidthItemCategory")]
    [ResDescriptionAttribute("PrintTaskQualityItemDPIDescription")]
    [DefaultValue(0)]
    [NotifyParentProperty(true)]
    public int DPI
    {
      // Nothing limits the range here, so callers that turn dpi into a resolution have to cope
      // with zero or negative values.
      get { return dpi; }
      set { dpi = value; }
    }
  }

}
