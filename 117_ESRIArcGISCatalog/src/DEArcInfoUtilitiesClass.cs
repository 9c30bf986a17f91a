/*
 * Wraps a creatable COM class for use from .NET; every member is an extern call forwarded to the
 * unmanaged object, so no logic of its own runs in managed code. By signature the methods fall
 * into three groups. The Assign methods take an ArcInfo object plus an IDataElement and return
 * nothing. The Make methods build a property set, an array or a GPArcInfoItem from their input.
 * The rest convert between BSTR text and enum values or look up items in an IDEArcInfoTable. Every
 * parameter is input-only; strings cross as BSTRs and objects as COM interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesFile;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// ComImport with this Guid makes `new DEArcInfoUtilitiesClass()` create the COM object
	/// registered under that class id. FCanCreate marks it creatable, and ClassInterfaceType.None
	/// means callers reach it only through the interfaces it lists.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("95D74728-CADD-41C2-AF2B-7E816364D905")]
	[ClassInterface(ClassInterfaceType.None)]
	public class DEArcInfoUtilitiesClass : DEArcInfoUtilities, IDEArcInfoUtilities
	{
		/// <summary>
		/// The four Assign methods return void and take only [In] arguments, so any effect they
		/// have is on the objects passed in or on state held by the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AssignCoverageProperties([In, MarshalAs(UnmanagedType.Interface)] ICoverage pCoverage, [In, MarshalAs(UnmanagedType.Interface)] IDataElement pDataElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AssignArcInfoTableProperties([In, MarshalAs(UnmanagedType.Interface)] IArcInfoTable pArcInfoTable, [In, MarshalAs(UnmanagedType.Interface)] IDataElement pDataElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AssignCoverageFeatureClassProperties([In, MarshalAs(UnmanagedType.Interface)] ICoverageFeatureClass pCoverageFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] IDataElement pDataElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AssignCoverageFeatureClassNameProperties([In, MarshalAs(UnmanagedType.Interface)] ICoverageFeatureClassName pCoverageFeatureClassName, [In, MarshalAs(UnmanagedType.Interface)] IDataElement pDataElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPropertySet MakeDETolerances([In, MarshalAs(UnmanagedType.Interface)] ICoverage pCoverage);

		/// <summary>
		/// MakeGPItems takes the whole IArcInfoItems collection and returns one IArray, while
		/// MakeGPItem below handles a single IArcInfoItem.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray MakeGPItems([In, MarshalAs(UnmanagedType.Interface)] IArcInfoItems pItems);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPArcInfoItem MakeGPItem([In, MarshalAs(UnmanagedType.Interface)] IArcInfoItem pItem);

		/// <summary>
		/// The from-string and description methods come in pairs over the same enum type, one
		/// taking a BSTR and returning the enum, the other the reverse.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriCoverageFeatureClassType GetCoverageFeatureClassTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetCoverageFeatureClassTypeDescription([In] esriCoverageFeatureClassType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriFeatureClassTopology GetFeatureClassTopologyFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFeatureClassTopologyDescription([In] esriFeatureClassTopology Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriArcInfoItemType GetItemTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetItemTypeDescription([In] esriArcInfoItemType Type);

		/// <summary>
		/// ItemExists and FindItem both search an IDEArcInfoTable, but ItemExists is keyed by a
		/// whole IGPArcInfoItem and FindItem by a BSTR name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ItemExists([In, MarshalAs(UnmanagedType.Interface)] IDEArcInfoTable pDEArcInfoTable, [In, MarshalAs(UnmanagedType.Interface)] IGPArcInfoItem pGPItem);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPArcInfoItem FindItem([In, MarshalAs(UnmanagedType.Interface)] IDEArcInfoTable pDEArcInfoTable, [In, MarshalAs(UnmanagedType.BStr)] string Name);
	}
}
