/*
 * Declares the handler signature for a relationship delete notification, passing the affected
 * IRelationship as a COM interface pointer.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase {

	[ComVisible(false)]
	public delegate void IRelationshipClassEvents_OnDeleteEventHandler([In][MarshalAs(UnmanagedType.Interface)] IRelationship rel);

}
