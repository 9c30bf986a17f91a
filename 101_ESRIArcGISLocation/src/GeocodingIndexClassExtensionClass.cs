/*
 * Wraps a native COM coclass, found by its Guid, so .NET code can call it through the listed
 * geodatabase interfaces. Each member is an extern InternalCall stub that the runtime forwards to
 * the COM object. No state or logic lives in managed code, and object parameters are marshaled as
 * interface pointers.
 */
using System;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.GISClient;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Location
{
	/// <summary>
	/// FHidden only hides the coclass from type-library browsers; FCanCreate still lets code create
	/// it, and ClassInterfaceType.None leaves the listed interfaces as the only way in.
	/// </summary>
	[ComImport, Guid("6DD9138F-D42C-11D3-9F71-00C04F8ED1C4"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
	public class GeocodingIndexClassExtensionClass : GeocodingIndexClassExtension, IClassExtension, IObjectClassExtension, IRelatedObjectClassEvents, IGeocodingIndexCompute, ISupportErrorInfo
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IClassHelper ClassHelper, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ExtensionProperties);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectCreated([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] IObject objectThatWasCreated);
		/// <summary>
		/// Source and index rows both go in as interface pointers; with a void signature, any
		/// failing HRESULT is raised as an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ComputeIndexRow([In, MarshalAs(UnmanagedType.Interface)] IObject SourceRow, [In, MarshalAs(UnmanagedType.Interface)] IObject indexRow);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
