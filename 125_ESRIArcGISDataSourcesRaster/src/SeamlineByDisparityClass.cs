/*
 * Declares an extern COM binding for a creatable coclass; its Update is forwarded to the native
 * object identified by the Guid.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;

	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("21B4F40E-82C8-4680-AEAF-06FE93F1D5E5")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class SeamlineByDisparityClass : 
		SeamlineByDisparity, ISeamlineModifier, ISeamlineModifierInit
	{
		/// <summary>
		/// Update takes task information and a cancel tracker, and returns the resulting geometry
		/// as a COM interface.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		virtual public extern IGeometry Update([In][MarshalAs(UnmanagedType.Interface)] ISeamlineTaskInfo pSeamlineTaskInfo, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
	}

}
