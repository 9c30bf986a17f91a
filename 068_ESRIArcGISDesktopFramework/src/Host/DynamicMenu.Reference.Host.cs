using System.Drawing;

namespace ESRI.ArcGIS.Desktop.Framework
{
	public abstract partial class DynamicMenu
	{
		/// <summary>
		/// Adds a command declared elsewhere (by its ID) to the menu while it pops up, with its own
		/// caption, tooltip and image where given; the menu's items are kept by the native shell.
		/// </summary>
		protected int AddReference(string id, string caption, string tooltip, Image image)
		{
			throw new System.NotSupportedException("Dynamic menus are kept by the native shell.");
		}
	}
}
