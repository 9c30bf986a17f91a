/*
 * Handler matching OnRedoBuild, taking the envelope as a COM interface pointer; hidden from COM.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	[ComVisible(false)]
	public delegate void ITerrainEditEvents_OnRedoBuildEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);
}
