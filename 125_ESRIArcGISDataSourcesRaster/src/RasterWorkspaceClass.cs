/*
 * Exposes a COM raster workspace coclass whose extern members all forward to the COM object. It
 * opens, creates and copies raster datasets, enumerates datasets and their names, and reports
 * workspace and dataset properties. Several implemented interfaces declare members with the same
 * name or signature. Where they clash, one version is public and the others are explicit
 * implementations, reached only by casting to that interface. Unlike the two classes above, this
 * one carries no FCanCreate type-library flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	
	[ComImport]
	[Guid("AAE25032-35FB-11d2-B1F2-00C04F8EDEFF")]
    [ClassInterface(ClassInterfaceType.None)]		
	public class RasterWorkspaceClass : RasterWorkspace, IWorkspace, IRasterWorkspace, ESRI.ArcGIS.Geodatabase.IRasterWorkspace2, IRasterWorkspace3, IDataset, ISupportErrorInfo, IWorkspaceProperties
	{
		public virtual extern IPropertySet ConnectionProperties
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern IWorkspaceFactory WorkspaceFactory
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// get_Datasets and get_DatasetNames are how a parameterized COM property appears in C#:
		/// each is a method keyed by the dataset type that returns an enumerator interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumDataset get_Datasets([In] esriDatasetType DatasetType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumDatasetName get_DatasetNames([In] esriDatasetType DatasetType);

		public virtual extern string PathName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// This Type returns the workspace kind. IDataset also declares a Type property with a
		/// different return type, so that one is implemented explicitly further down.
		/// </summary>
		public virtual extern esriWorkspaceType Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsDirectory();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Exists();

		/// <summary>
		/// The statement is passed as a BSTR, and since nothing is returned, a statement the COM
		/// side rejects shows up only as an exception raised from its HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExecuteSQL([In, MarshalAs(UnmanagedType.BStr)] string sqlStmt);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IRasterDataset OpenRasterDataset([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// This single-name overload is marked restricted in the type library, as are
		/// OpenRasterBand and CreateRasterBand below. The full CreateRasterDataset overload takes
		/// the layout parameters explicitly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IRasterDataset CreateRasterDataset([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterBand OpenRasterBand([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterBand CreateRasterBand([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsWorkspace([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);

		/// <summary>
		/// This has the same signature as the public OpenRasterDataset, so a call through an
		/// IRasterWorkspace2 reference reaches this slot, and a call on the class reaches the
		/// public one. IsWorkspace, CanCopy and Copy below repeat the same pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IRasterDataset ESRI.ArcGIS.Geodatabase.IRasterWorkspace2.OpenRasterDataset([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Takes a name, format, origin point, column and row counts, X and Y cell sizes, band
		/// count and pixel type. SpatialReference may be omitted, and Permanent is true when the
		/// caller leaves it out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IRasterDataset CreateRasterDataset([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Format, [In, MarshalAs(UnmanagedType.Interface)] IPoint Origin, [In] int columnCount, [In] int RowCount, [In] double cellSizeX, [In] double cellSizeY, [In] int numBands, [In] rstPixelType PixelType, [In, Optional, MarshalAs(UnmanagedType.Interface)] ISpatialReference SpatialReference, [In] bool Permanent = true);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.Geodatabase.IRasterWorkspace2.IsWorkspace([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.Geodatabase.IRasterWorkspace2.CanCopy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDataset ESRI.ArcGIS.Geodatabase.IRasterWorkspace2.Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);

		/// <summary>
		/// ppBytes is passed by reference, so the COM call may replace the caller's array variable.
		/// With no MarshalAs, the array crosses as a SAFEARRAY, the default for arrays in COM
		/// interop.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IRasterDataset OpenRasterDatasetFromBytes([In] ref byte[] ppBytes, [In] bool Copy);

		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern IName FullName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern string BrowseName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This is explicit because its name clashes with the public workspace Type property above.
		/// Reach it through an IDataset reference to get the dataset type.
		/// </summary>
		extern esriDatasetType IDataset.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern string Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern IEnumDataset Subsets
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern IWorkspace Workspace
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern IPropertySet PropertySet
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// IDataset gets its own explicit CanCopy and Copy, separate from both the public pair and
		/// the IRasterWorkspace2 pair, so the method called depends on the reference type used.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IDataset.CanCopy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDataset IDataset.Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Without PreserveSig only a failing HRESULT is visible, as an exception. riid is passed
		/// by reference, matching the GUID pointer the COM signature takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		/// <summary>
		/// get_Property and set_Property together form one parameterized COM property, indexed by a
		/// property group and an integer property type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IWorkspaceProperty get_Property([In] esriWorkspacePropertyGroupType propertyGroup, [In] int PropertyType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Property([In] esriWorkspacePropertyGroupType propertyGroup, [In] int PropertyType, [In, MarshalAs(UnmanagedType.Interface)] IWorkspaceProperty WorkspaceProperty);
	}	
}
