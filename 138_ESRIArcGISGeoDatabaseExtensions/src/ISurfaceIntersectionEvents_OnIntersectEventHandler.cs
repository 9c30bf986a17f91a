/*
 * Declares the managed delegate type for an intersection event that delivers an ITinSurface
 * argument.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	[ComVisible(false)]
	public delegate void ISurfaceIntersectionEvents_OnIntersectEventHandler([In][MarshalAs(UnmanagedType.Interface)] ITinSurface pDifferenceSurface);
}
