/*
 * Managed handler with OnBuild's signature; ComVisible(false) keeps it out of COM exports.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	[ComVisible(false)]
	public delegate void ITerrainEditEvents_OnBuildEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);
}
