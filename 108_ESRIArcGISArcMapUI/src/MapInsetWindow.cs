using System;
using System.Runtime.InteropServices;
using stdole;

namespace ESRI.ArcGIS.ArcMapUI
{
	/// <summary>
	/// <para>MapInsetWindow are used to show a map of the extent of the active data frame in the map.</para>
	/// </summary>
	/// <remarks>
	/// Remarks
	/// <para>Use this class to provide an inset window inside of a map. The position of the window can be control via the <see cref="IDataWindow">IDataWindow</see> interface.</para>
	/// </remarks>
	[CoClass(typeof(MapInsetWindowClass))]
	[Guid("3bd48bee-8624-11d1-8809-080009ec732a")]
	public interface MapInsetWindow : IMapInsetWindow
	{
	}
}
