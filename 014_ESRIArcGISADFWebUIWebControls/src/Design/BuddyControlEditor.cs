using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
  /// <summary>
  /// The Toolbar Buddy Control property editor.  In charge of adding options to the type drop down list.
  /// </summary>
  public class BuddyControlEditor : ControlTypeEditor
  {
    /// <summary>
    /// Add the control(s) types to the type drop down list.
    /// </summary>
    /// <param name="context">Provides contextual information</param>
    protected override void DefineSupportedTypes(ITypeDescriptorContext context)
    {
      //First clear the list, i.e. delete hard coded values.
      ClearSupportedTypes();

		// Acquire the control's type from the control.			
		IBuddyControlSupport controlType = null;
		// When the editor runs on a BuddyControl, the supported types come from its parent.
		// Otherwise they come from the edited instance itself.
		if (context.Instance is BuddyControl)
		{
			// get the type from the BuddyControl
			BuddyControl bcSource = context.Instance as BuddyControl;
			controlType = bcSource.Parent as IBuddyControlSupport;
		}
		else controlType = context.Instance as IBuddyControlSupport;

      // If no IBuddyControlSupport is found, the list is left empty after the clear.
      if (controlType != null)
      {
        Type[] types = controlType.GetSupportedBuddyControlTypes();
        foreach (Type type in types)
        {
          AddSupportedType(type);
        }
      }
    }

    }
}
