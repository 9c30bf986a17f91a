/*
 * Makes a native layer factory available to managed code. Creating the class makes the COM object
 * registered under its GUID, and each extern member is handed by the runtime to that object.
 * Layers come back as an IEnumLayer, either from LoadLayers or from Create.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.esriSystem;


namespace ESRI.ArcGIS.Carto
{
	[Guid("5DBCE76C-0A71-4CE1-9E2E-2E030A55050D")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class MapServerLayerFactoryClass : MapServerLayerFactory, ILayerFactory, ISupportErrorInfo
	{
		#region ISupportErrorInfo Implementation

		/// <summary>
		/// The interface ID is passed by reference for input only. The native object decides
		/// whether it reports error info for that interface, and a failing result is raised as an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		#endregion

		#region ILayerFactory Implementation

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer LoadLayers();

		/// <summary>
		/// inputObject is passed as a bare IUnknown pointer, so any COM-visible object can be
		/// given. The returned pointer is wrapped as an IEnumLayer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer Create([MarshalAs(UnmanagedType.IUnknown)] [In] object inputObject);

		#endregion
	}
}
