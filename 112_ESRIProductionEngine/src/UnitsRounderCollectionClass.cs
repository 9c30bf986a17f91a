/*
 * Wraps a COM collection of IUnitsRounder objects keyed by an integer ID. Add supplies an ID with
 * each rounder. FindRounder looks a rounder up by that ID, while GetRounder walks by position and
 * reports the stored ID through its out parameter.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[Guid("D7677D96-9326-4B83-B1B5-1F5757A2BAF0")]
	public class UnitsRounderCollectionClass : UnitsRounderCollection, IUnitsRounderCollection
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] int lID, [In] [MarshalAs(UnmanagedType.Interface)] IUnitsRounder ipRounder);

		/// <summary>
		/// lIndex is a position and is distinct from lID, which is output only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IUnitsRounder GetRounder([In] int lIndex, out int lID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IUnitsRounder FindRounder([In] int lID);
		/// <summary>
		/// Explicit implementation with dispatch ID 1 that takes the UnitsRounder class type; it is
		/// reached through IUnitsRounderCollection references rather than through the class.
		/// </summary>
		[DispId(1)]
		extern void IUnitsRounderCollection.Add([In]int lID, [In][MarshalAs(UnmanagedType.Interface)] UnitsRounder ipRounder);
	}
}
