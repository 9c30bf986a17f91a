/*
 * Declares a creatable COM wrapper for a raster builder item, with no state of its own: every
 * member is an extern InternalCall stub that the runtime forwards to the COM object identified by
 * the Guid. Creating it with new makes that COM object through its class ID. Because
 * ClassInterfaceType.None suppresses a class interface, callers reach members through the
 * implemented interfaces. IBuilderItem2 and IBuilderItem3 are implemented explicitly, so their
 * members are visible only after a cast. IBuilderItem3 repeats every IBuilderItem2 member and adds
 * a dataset name, seamline and color correction property sets, and thumbnail access.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	///	<para>BuilderItem class</para>
	/// </summary>
	[Guid("E9432EF9-9A04-4E89-A956-E3757DAE3F5C")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
    public class BuilderItemClass : BuilderItem, IBuilderItem, ESRI.ArcGIS.DataSourcesRaster.IBuilderItem2, ESRI.ArcGIS.DataSourcesRaster.IBuilderItem3, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		/// <summary>
		/// Adds a variable to the builder item.
		/// </summary>
		/// <param name="VariableName">The name of the variable to add</param>
		/// <param name="vtVariableValue">The value of the variable</param>
		/// <param name="bPrefixWithTag">Indicates if a tag must be added to the variable name.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddVariable([In][MarshalAs(UnmanagedType.BStr)] string VariableName, [In][MarshalAs(UnmanagedType.Struct)] object vtVariableValue, [In] bool bPrefixWithTag);

		/// <summary>
		/// Explicit IBuilderItem2 member, callable only through an interface-typed reference; get
		/// and set are separate COM calls, and the URI crosses as a COM interface pointer.
		/// </summary>
		extern IItemURI IBuilderItem2.URI
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The function raster dataset crosses both ways as an interface pointer, so the getter
		/// returns a runtime wrapper over whatever object the COM side holds.
		/// </summary>
		extern IFunctionRasterDataset IBuilderItem2.Dataset
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Footprint and the Seamline below share the IGeometry type; the setter marshals the
		/// geometry as an interface pointer, and a null reference crosses as a null pointer.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry IBuilderItem2.Footprint
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern ESRI.ArcGIS.Geometry.IGeometry IBuilderItem2.Seamline
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// StereoID crosses as a BSTR in both directions, so the managed string is converted on
		/// each call.
		/// </summary>
		extern string IBuilderItem2.StereoID
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Stereo pairs are held as a string array interface, separate from the single StereoID
		/// string.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IStringArray IBuilderItem2.StereoPairs
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Variables exposes the whole property set, while AddVariable below is the call for a
		/// single named variable.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IPropertySet IBuilderItem2.Variables
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Same signature as the public AddVariable but bound to IBuilderItem2; vtVariableValue is
		/// marshalled as a VARIANT, so it must be a type the interop layer can convert.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBuilderItem2.AddVariable([In][MarshalAs(UnmanagedType.BStr)] string VariableName, [In][MarshalAs(UnmanagedType.Struct)] object vtVariableValue, [In] bool bPrefixWithTag);

		/// <summary>
		/// Category is an enum, so it needs no MarshalAs and crosses as its underlying integer
		/// value.
		/// </summary>
		extern esriRasterCatalogItemCategory IBuilderItem2.Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The IBuilderItem3 block repeats each IBuilderItem2 member as its own explicit
		/// implementation, so code holding either interface reaches the same COM object through
		/// that interface.
		/// </summary>
		extern IItemURI IBuilderItem3.URI
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern IFunctionRasterDataset IBuilderItem3.Dataset
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern ESRI.ArcGIS.Geometry.IGeometry IBuilderItem3.Footprint
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern ESRI.ArcGIS.Geometry.IGeometry IBuilderItem3.Seamline
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern string IBuilderItem3.StereoID
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern ESRI.ArcGIS.esriSystem.IStringArray IBuilderItem3.StereoPairs
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern ESRI.ArcGIS.esriSystem.IPropertySet IBuilderItem3.Variables
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBuilderItem3.AddVariable([In][MarshalAs(UnmanagedType.BStr)] string VariableName, [In][MarshalAs(UnmanagedType.Struct)] object vtVariableValue, [In] bool bPrefixWithTag);

		extern esriRasterCatalogItemCategory IBuilderItem3.Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// DatasetName, the two property sets and the thumbnail members below exist only on
		/// IBuilderItem3, so a caller holding IBuilderItem2 cannot reach them.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IName IBuilderItem3.DatasetName
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Seamline settings are kept in their own property set, apart from the Seamline geometry
		/// itself.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IPropertySet IBuilderItem3.SeamlineProperties
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern ESRI.ArcGIS.esriSystem.IPropertySet IBuilderItem3.ColorCorrectionProperties
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// HasThumbnail has a getter only, so managed code can read this flag but never set it
		/// directly.
		/// </summary>
		extern bool IBuilderItem3.HasThumbnail
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The thumbnail is a VARIANT in both directions, so the getter returns a plain object
		/// whose runtime type depends on what the COM side stores.
		/// </summary>
		extern object IBuilderItem3.Thumbnail
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The version argument is an enum passed by value, and the boolean answer comes straight
		/// back from the COM call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

		/// <summary>
		/// Returns a VARIANT, so callers receive an object they must cast to the interface they
		/// expect for that document version.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	}
}
