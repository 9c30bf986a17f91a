using System.Drawing;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Desktop.Framework
{
	public abstract partial class DynamicMenu
	{
		/// <summary>
		/// The menu's items are kept by the native shell while the menu pops up.
		/// </summary>
		protected int AddItem(string caption,
			[MarshalAs(UnmanagedType.U1)] bool @checked,
			Image image,
			string tooltip)
		{
			throw new System.NotSupportedException("Dynamic menus are kept by the native shell.");
		}
	}
}
