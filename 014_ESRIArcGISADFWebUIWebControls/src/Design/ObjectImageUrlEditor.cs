using System.Web.UI.Design;

using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
  /// <summary>
  /// Same editor with image-specific caption and filter; options stay at None as inherited.
  /// </summary>
  public class ObjectImageUrlEditor : ObjectUrlEditor
  {
    /// <summary>
    /// Gets the caption to be displayed in the URL builder.
    /// </summary>
    protected override string Caption
    {
      get { return DesignUtil.GetStringResource("ImageUrlCaption"); }
    }

    /// <summary>
    /// Gets the file filter to be displayed in the URL builder dialog box
    /// </summary>
    protected override string Filter
    {
      get { return DesignUtil.GetStringResource("ImageUrlFilter"); }
    }
  }
}
