// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SystemUI
{
	/// <summary>
	/// How a command item is drawn on a toolbar or menu: its icon only, or icon and caption.
	/// </summary>
	[Guid("EB355223-66B5-4DA8-9461-049710AB2753")]
	public enum esriCommandStyles
	{
		esriCommandStyleIconOnly = 0,
		esriCommandStyleIconAndText = 1,
	}
}
