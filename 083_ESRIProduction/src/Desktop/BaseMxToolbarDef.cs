/*
 * Base for toolbar definitions that add themselves to the Mx command bar category at COM
 * registration and remove themselves at unregistration.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Desktop;

namespace ESRI.Production.Desktop
{
	[ComVisible(false)]
	public class BaseMxToolbarDef : PLTSBaseToolbarDef
	{
		#region COM Registration Function(s)
		/// <summary>
		/// regKey is the registry key the COM registration passes in.
		/// </summary>
		[ComRegisterFunction()]
		private static void Reg(string regKey)
		{
			MxCommandBars.Register(regKey);
		}

		[ComUnregisterFunction()]
		private static void Unreg(string regKey)
		{
			MxCommandBars.Unregister(regKey);
		}
		#endregion

        /// <summary>
        /// Protected, so only derived toolbars can supply caption, name and count.
        /// </summary>
        protected BaseMxToolbarDef(string caption, string name, int count) : base(caption, name, count)
        {
        }
    }
}
