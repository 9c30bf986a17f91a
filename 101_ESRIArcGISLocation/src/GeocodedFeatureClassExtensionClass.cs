/*
 * Gives .NET code a typed handle on a native COM coclass identified by the Guid on the class.
 * Every member is an extern InternalCall stub, so the runtime forwards each call to the underlying
 * COM object and no managed logic or state lives here. Object arguments cross as COM interface
 * pointers, and a failing HRESULT reaches the caller as an exception rather than a return code.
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
	/// ClassInterfaceType.None generates no class interface, so callers reach these members through
	/// the listed interfaces; FCanCreate marks the coclass as creatable.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("0C79CAA5-CDEF-11d3-9F6E-00C04F8ED1C4")]
	public class GeocodedFeatureClassExtensionClass : GeocodedFeatureClassExtension, IClassExtension, IObjectClassExtension, IFeatureClassExtension, IRelatedObjectClassEvents, IGeocodedFeatureClass, ISupportErrorInfo
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IClassHelper ClassHelper, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ExtensionProperties);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectCreated([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] IObject objectThatWasCreated);
		/// <summary>
		/// The address object and the shape feature both go in as interface pointers, and the bool
		/// that comes back is the native object's answer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool NeedsUpdate([In, MarshalAs(UnmanagedType.Interface)] IObject address, [In, MarshalAs(UnmanagedType.Interface)] IFeature shape);
		/// <summary>
		/// Void in managed code: the address object and the result feature go in as interface
		/// pointers, and only an exception signals failure.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GeocodeAddress([In, MarshalAs(UnmanagedType.Interface)] IObject address, [In, MarshalAs(UnmanagedType.Interface)] IFeature result);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
