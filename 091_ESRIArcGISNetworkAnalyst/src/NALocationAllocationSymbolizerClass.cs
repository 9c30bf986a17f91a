/*
 * Declares a COM-imported class whose members have no managed bodies: each is extern with
 * InternalCall, so the runtime forwards every call to the COM object the class GUID identifies.
 * The symbolizer members are exposed publicly for INASymbolizer and again through explicit
 * INASymbolizer2 implementations, while ResetRenderers is public only.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.DataSourcesFile;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	/// <summary>
	/// With ComImport, constructing this class creates the registered COM object for this GUID, and
	/// ClassInterfaceType.None means callers reach it only through the listed interfaces.
	/// </summary>
	[Guid("87637C75-65FE-4FC7-BF8F-FB025A513820")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NALocationAllocationSymbolizerClass : NALocationAllocationSymbolizer, INASymbolizer, INASymbolizer2
	{
		#region INASymbolizer Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

		public virtual extern int Priority
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The context goes in only, and the returned layer comes back marshaled as a COM interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INALayer CreateLayer([In] [MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool UpdateLayer([In] [MarshalAs(UnmanagedType.Interface)] INALayer NALayer);

		#endregion
		#region INASymbolizer2 Members

		/// <summary>
		/// These explicit members are reachable only through an INASymbolizer2 reference, not on
		/// the class itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool INASymbolizer2.Applies([In] [MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

		extern int INASymbolizer2.Priority
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern INALayer INASymbolizer2.CreateLayer([In] [MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool INASymbolizer2.UpdateLayer([In] [MarshalAs(UnmanagedType.Interface)] INALayer NALayer);

		#endregion
		#region INASymbolizer2 Members

		/// <summary>
		/// Both the color and the layer are marshaled in one direction, as COM interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetRenderers([In] [MarshalAs(UnmanagedType.Interface)] IColor solverColor, [In] [MarshalAs(UnmanagedType.Interface)] INALayer NALayer);

		#endregion
	}
}
