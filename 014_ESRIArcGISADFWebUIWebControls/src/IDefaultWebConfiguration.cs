using System.ComponentModel.Design;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// IDefaultWebConfiguration Interface
	/// </summary>
	public interface IDefaultWebConfiguration
	{
		/// <summary>
		/// Implement to return a list of additional controls.
		/// </summary>
		/// <param name="AdditionalControls">ControlCollection.</param>
		string GetDefaultTag(System.Web.UI.ControlCollection AdditionalControls);
		
	}
}
