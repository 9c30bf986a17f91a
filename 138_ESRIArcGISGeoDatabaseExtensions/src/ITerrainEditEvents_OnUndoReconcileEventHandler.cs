/*
 * Parameterless handler matching OnUndoReconcile; ComVisible(false) hides it from COM.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	[ComVisible(false)]
	public delegate void ITerrainEditEvents_OnUndoReconcileEventHandler();
}
