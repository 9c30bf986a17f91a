// Shape as the copy in part 100 (IMxApplication.cs), with the members callers here use (none).
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{
	/// <summary>
	/// The desktop map application object; callers test the application hook against it.
	/// </summary>
	[ComImport]
	[InterfaceType(1)]
	[Guid("0522A5F2-487C-11D0-98BD-00805F7CED21")]
	[TypeLibType(256)]
	public interface IMxApplication
	{
	}
}
