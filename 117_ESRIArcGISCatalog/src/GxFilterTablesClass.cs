/*
 * Wraps a COM object filter class, found by its GUID, with the three extern InternalCall filter
 * methods. The COM object answers each call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// The CoClass attribute makes new GxFilterTables() create a GxFilterTablesClass.
	/// </summary>
	[Guid("9E14BC35-19F4-11D3-9F55-00C04F6BC69E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[CoClass(typeof(GxFilterTablesClass))]
	public interface GxFilterTables : IGxObjectFilter
	{
	}

	[ComImport]
	[Guid("9E14BC35-19F4-11D3-9F55-00C04F6BC69E")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GxFilterTablesClass : GxFilterTables, IGxObjectFilter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Object);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Object, [In, Out, ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		/// <summary>
		/// newObjectName crosses as a BSTR. objectAlreadyExists returns a second answer by
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
	}
}
