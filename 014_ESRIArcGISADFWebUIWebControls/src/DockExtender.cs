/*
 * An ASP.NET AJAX extender that attaches the client "ESRI.ADF.Extenders.Dock" behavior to a target
 * control. It passes the behavior the id of the control to dock to and a ContentAlignment. Both
 * values are held by the toolkit's property storage and sent to the client under the names given
 * by ClientPropertyName.
 */
using System.Web.UI;
using System.Drawing;
using System.ComponentModel;
using AjaxControlToolkit;
using BaseAjaxControlToolkit = AjaxControlToolkit;
using System.Collections.Generic;


namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  [ClientScriptResource("ESRI.ADF.Extenders.Dock", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.ESRI.ADF.Extenders.release.js")]
  [RequiredScript(typeof(CommonToolkitScripts), 1)]
  [TargetControlType(typeof(Control))]
  [Designer(typeof(DockDesigner))]
  [ToolboxBitmap(typeof(DockExtender))]
  public class DockExtender : ExtenderControlBase
  {
    [
    DefaultValue(""),
    ExtenderControlProperty,
    ClientPropertyName("dockControlId"),
    IDReferenceProperty(typeof(Map)),
    ResDescription("DockExtenderDockControlId")
    ]
    public string DockControlId
    {
      // Defaults to an empty string, in which case no control is found and no "map" property is
      // sent.
      get { return GetPropertyValue("DockControlId", ""); }
      set { SetPropertyValue("DockControlId", value); }
    }

    [
    DefaultValue(ContentAlignment.TopLeft),
    ExtenderControlProperty,
    ClientPropertyName("alignment"),
    ResDescription("DockExtenderAlignment")
    ]
    public ContentAlignment Alignment
    {
      get { return GetPropertyValue("Alignment", ContentAlignment.TopLeft); }
      set { SetPropertyValue("Alignment", value); }
    }


    /// <summary>
    /// Only the first behavior descriptor is handled, and the loop stops there whether or not
    /// DockControlId resolves. That descriptor gets a "map" component property holding the found
    /// control's ClientID.
    /// </summary>
    protected override IEnumerable<ScriptDescriptor> GetScriptDescriptors(Control targetControl)
    {
      IEnumerable<ScriptDescriptor> descriptors = base.GetScriptDescriptors(targetControl);

      foreach (ScriptDescriptor descriptor in descriptors)
      {
        ScriptBehaviorDescriptor behaviorDesc = descriptor as ScriptBehaviorDescriptor;
        if (behaviorDesc != null)
        {
          Control control = Utility.FindControl(DockControlId, Page);
          if (control == null) { break; }
          behaviorDesc.AddComponentProperty("map", control.ClientID);
          break;
        }
      }
      return descriptors;
    }
  }
}
