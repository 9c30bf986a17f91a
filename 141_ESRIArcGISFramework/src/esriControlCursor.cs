// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Framework
{
	/// <summary>
	/// The cursors the application's mouse cursor (IMouseCursor.SetCursor) can show.
	/// </summary>
	[Guid("A52591E7-5C10-4C0C-BDCD-EE4807F52AE1")]
	public enum esriControlCursor
	{
		esriControlCursorArrow = 0,
		esriControlCursorHourglass = 2
	}
}
