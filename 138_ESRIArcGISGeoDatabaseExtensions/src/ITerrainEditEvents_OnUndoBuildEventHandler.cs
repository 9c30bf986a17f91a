/*
 * Handler matching OnUndoBuild, taking the envelope as a COM interface pointer; hidden from COM.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	[ComVisible(false)]
	public delegate void ITerrainEditEvents_OnUndoBuildEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);
}
