/*
 * Exposes to managed code a COM object that holds the inputs of a terrain-to-raster function.
 * These are a name-value store, the terrain object, cell width, interpolation type and cache
 * settings, plus stream and XML persistence and path listing. The interface carries a CoClass
 * attribute naming the class, and the class is ComImport with the same GUID, so constructing the
 * class creates the COM object registered under that GUID. Every member is an extern InternalCall,
 * so the runtime forwards each call to the COM object and marshals values as the MarshalAs
 * attributes say. The class has no fields, so no state lives on the managed side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// Arguments of a TerrainToRasterFunction: the terrain, the cell width, the interpolation type
	/// and the cache settings (location, maximum number of surfaces and Z tolerance).
	/// The arguments can be persisted to a stream or to XML and expose the paths of their items.
	/// </summary>
	[
	CoClass(typeof(TerrainToRasterFunctionArgumentsClass)),
	Guid("8BF576CA-96C8-4106-9020-A2D78D221DC4")
	]
	public interface TerrainToRasterFunctionArguments : IRasterFunctionArguments, IRasterCacheArguments, ITerrainToRasterFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport, IItemPaths, IItemPaths2
	{
	}

	/// <summary>
	/// ClassInterfaceType.None stops the runtime from generating a class interface, so COM sees
	/// only the interfaces in the base list; FCanCreate marks the type as creatable.
	/// </summary>
	[
	ComImport,
	ClassInterface(ClassInterfaceType.None),
	Guid("8BF576CA-96C8-4106-9020-A2D78D221DC4"),
	TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class TerrainToRasterFunctionArgumentsClass : TerrainToRasterFunctionArguments, IRasterFunctionArguments, IRasterCacheArguments, ITerrainToRasterFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport, IItemPaths, IItemPaths2
	{
		/// <summary>
		/// UnmanagedType.Struct on an object parameter or return marshals it as a VARIANT, so a
		/// named value can be any type a VARIANT can hold; the name crosses as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetValue([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutValue([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// Names and Values have getters only, so the name-value store is changed through PutValue,
		/// Remove and RemoveAll.
		/// </summary>
		public virtual extern IStringArray Names
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern IVariantArray Values
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern IStringArray FileList
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Resolve and Update take the row and the property set as COM interface pointers; Update
		/// also receives a second arguments object as a template.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Resolve([In] [MarshalAs(UnmanagedType.Interface)] IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update([In] [MarshalAs(UnmanagedType.Interface)] IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

		public virtual extern IName CacheLocation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Terrain is marshalled as a raw IUnknown, so any COM object can be assigned, and the
		/// getter returns an untyped object that the caller must cast to the interface it needs.
		/// </summary>
		public virtual extern object Terrain
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.IUnknown)]
			set;
		}

		/// <summary>
		/// Width of a cell
		/// </summary>
		public virtual extern double CellWidth
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// How the raster is interpolated
		/// </summary>
		public virtual extern esriSurfaceInterpolationType TinToRasterInterpolationType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Max number of surfaces in the cache
		/// </summary>
		public virtual extern int CacheMaxNumSurfaces
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Accepted ZTolerance of cached dataset
		/// </summary>
		public virtual extern double CacheRasterZTolerance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// This public GetClassID serves IPersist, while IPersistStream has its own explicit
		/// implementation below, so a call through each interface reaches that interface's own slot
		/// on the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is the COM BOOL flag carried as an int; a nonzero value asks the object to
		/// clear its dirty state after saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// pcbSize receives the size as the 64-bit _ULARGE_INTEGER structure that COM uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// These public GetPaths and ReplacePaths serve IItemPaths, while IItemPaths2 has explicit
		/// versions; GetPathsEx also takes an options object that shapes the list.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IStringArray GetPaths();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReplacePaths([In] [MarshalAs(UnmanagedType.Interface)] IStringArray pOldPaths, [In] [MarshalAs(UnmanagedType.Interface)] IStringArray pNewPaths);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IStringArray IItemPaths2.GetPaths();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IItemPaths2.ReplacePaths([In] [MarshalAs(UnmanagedType.Interface)] IStringArray pOldPaths, [In] [MarshalAs(UnmanagedType.Interface)] IStringArray pNewPaths);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IStringArray GetPathsEx([In] [MarshalAs(UnmanagedType.Interface)] IItemPathsOptions pOptions);
	}
}
