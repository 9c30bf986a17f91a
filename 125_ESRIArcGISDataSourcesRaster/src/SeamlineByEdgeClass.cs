/*
 * Declares an extern COM binding for a creatable coclass whose single declared Update call is
 * forwarded to the native object.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;

	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("97741FDA-5211-4794-9D6E-8B23CB8FDFB8")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class SeamlineByEdgeClass : 
		SeamlineByEdge, ISeamlineModifier, ISeamlineModifierInit
	{
		/// <summary>
		/// Update receives both arguments as In interface pointers and hands back a geometry
		/// interface.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		virtual public extern IGeometry Update([In][MarshalAs(UnmanagedType.Interface)] ISeamlineTaskInfo pSeamlineTaskInfo, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
	}

}
