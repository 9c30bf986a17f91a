using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Web.UI;
using System.Web.UI.Design;

using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
  /// <summary>
  /// This class provides an editor for the form object URL.
  /// </summary>
  public class ObjectUrlEditor : UITypeEditor
  {

    /// <summary>
    /// Shared by every editor instance in the designer process; once set, it takes precedence over
    /// the toolbar item's parent for all later edits.
    /// </summary>
    static ToolbarBase m_toolbar;

    internal static void SetToolbar(ToolbarBase toolbar)
    {
      m_toolbar = toolbar;
    }

    /// <summary>
    /// Gets the caption to be displayed in the URL builder.
    /// </summary>
    protected virtual string Caption
    {
      get { return DesignUtil.GetStringResource("UrlCaption"); }
    }

    /// <summary>
    /// Gets the file filter to be displayed in the URL builder dialog box
    /// </summary>
    protected virtual string Filter
    {
      get { return DesignUtil.GetStringResource("UrlFilter"); }
    }

    /// <summary>
    /// Gets the builder options.
    /// </summary>
    protected virtual UrlBuilderOptions Options
    {
      get { return UrlBuilderOptions.None; }
    }

    #region UITypeEditor method overrides

    /// <summary>
    /// Returns the editor style (Modal)
    /// </summary>
    public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
    {
      return UITypeEditorEditStyle.Modal;
    }

    /// <summary>
    /// Opens the UrlEditor.
    /// </summary>
    public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value)
    {
      if (provider != null)
      {
        IWindowsFormsEditorService EditorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
        if (EditorService != null)
        {
          IComponent component = null;
          // Only toolbar items get a component to build against; for any other instance the dialog
          // is not shown and the value comes back unchanged.
          if (context.Instance is ToolbarItem)
          {
            ToolbarItem toolbarItem = context.Instance as ToolbarItem;
            // component is always null here, so the check reduces to whether a toolbar was
            // registered through SetToolbar.
            if (m_toolbar != null && component == null)
            {
              component = m_toolbar;
            }
            else
            {
              component = toolbarItem.Parent as IComponent;
            }
          }

          if (component != null)
          {
            string url = UrlBuilder.BuildUrl(component, null, (value as string), Caption, Filter, Options);

            // A null result means the dialog was cancelled, so the existing value is kept rather
            // than cleared.
            if (url != null)
            {
              value = url;
            }
          }
        }
      }
      return value;
    }

    #endregion
  }
}
