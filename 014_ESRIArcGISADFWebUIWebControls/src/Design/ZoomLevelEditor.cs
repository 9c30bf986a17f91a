using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
	/// <summary>
	/// Editor for choosing the control a ZoomLevel is bound to.
	/// </summary>
	public class ZoomLevelEditor : ControlTypeEditor
	{
		/// <summary>
		/// Adds the control types supported by the editor.
		/// </summary>
        protected override void DefineSupportedTypes(ITypeDescriptorContext pContext)
		{
			// Clearing first leaves Map as the only supported type, whatever the base class
			// registered.
			ClearSupportedTypes();

			AddSupportedType(typeof(Map));
        }
	}
}
