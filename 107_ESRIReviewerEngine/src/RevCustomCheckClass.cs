/*
 * Declares the managed wrapper class for the custom check COM object. Unlike the other check
 * classes, it declares every IRevCheck member itself: descriptive string properties, the
 * configuration, a Run method, config setup and validation, an application hook and a resource
 * collection. Every member is extern and forwarded by the runtime to the unmanaged object. The
 * class lists both IRevCheck and the RevCustomCheck coclass interface, so either can be used to
 * call the same methods.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.Reviewer.Engine
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("02E0A76D-A34D-4F8E-B181-94CA2F107BB7")]
	[ComImport]
	public class RevCustomCheckClass : IRevCheck, RevCustomCheck
	{
		/// <summary>
		/// Each string property here is read-only and marshalled from a BSTR.
		/// </summary>
		public virtual extern string SelectionDialogGUID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Description { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string PropertyPage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// Returns the configuration as a COM interface pointer rather than a copy.
		/// </summary>
		public virtual extern IRevCheckConfig Config { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// Receives the cancel dialog, environment properties, error collection and result
		/// enumerator as COM interfaces, and returns an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int Run(ICancelProcessDialog ipCancelProcessDialog, IPropertySet ipEnvironProps, IPLTSProcessingErrorCollection ProcErrors, IRevResultEnum ipResultEnum);
		/// <summary>
		/// Takes the configuration in and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetupConfig(IRevCheckConfig iprevCheckConfig);
		/// <summary>
		/// Problems found in the configuration come back as a processing-error collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPLTSProcessingErrorCollection ValidateConfig(IRevCheckConfig iprevCheckConfig);
		/// <summary>
		/// Both accessors marshal the value as IDispatch, so only late-bindable COM objects can be
		/// stored.
		/// </summary>
		public virtual extern object ApplicationHook { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
		/// <summary>
		/// Settable, so a caller can replace the resource collection the check uses.
		/// </summary>
		public virtual extern IRevResourceCollection ResourceCollection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		/// <summary>
		/// Tests a candidate resource collection without assigning it to ResourceCollection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsResourceCollectionCompatible(IRevResourceCollection ipResourceCollection);
		/// <summary>
		/// Read-only, with no setter.
		/// </summary>
		public virtual extern IResourceTypeEnum ResourceTypeEnum { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
