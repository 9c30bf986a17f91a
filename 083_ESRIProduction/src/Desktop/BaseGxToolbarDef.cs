/*
 * Base for toolbar definitions that add themselves to the Gx command bar category at COM
 * registration and remove themselves at unregistration.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.Production.Desktop;

namespace ESRI.Production.Desktop
{
	[ComVisible(false)]
	public class BaseGxToolbarDef : PLTSBaseToolbarDef
	{
		#region COM Registration Function(s)
		[ComRegisterFunction()]
		private static void Reg(string regKey)
		{
			GxCommandBars.Register(regKey);
		}

		[ComUnregisterFunction()]
		private static void Unreg(string regKey)
		{
			GxCommandBars.Unregister(regKey);
		}
		#endregion

        /// <summary>
        /// Caption, name and count go unchanged to the base toolbar definition.
        /// </summary>
        protected BaseGxToolbarDef(string caption, string name, int count) : base(caption, name, count)
        {
        }
    }
}
