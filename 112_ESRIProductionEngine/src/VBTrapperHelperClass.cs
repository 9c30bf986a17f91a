/*
 * Wraps a COM helper for geodatabase queries. Search and SearchSelectionSet return an ICursor over
 * a table or a selection set under a query filter, and Select returns an ISelectionSet. The class
 * has no Initialize method, and each call takes the table or selection set it works on.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[Guid("FCCCD001-B453-40F6-A922-A05565F81CA7")]
	public class VBTrapperHelperClass : VBTrapperHelper, IVBTrapperHelper
	{
		/// <summary>
		/// The returned cursor comes back as a COM interface pointer, and bRecycling crosses as a
		/// COM boolean alongside the table and filter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor Search([In] [MarshalAs(UnmanagedType.Interface)] ITable ipTable, [In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter ipFilter, [In] bool bRecycling);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor SearchSelectionSet([In] [MarshalAs(UnmanagedType.Interface)] ISelectionSet ipSelectionSet, [In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter, [In] bool bRecycling);

		/// <summary>
		/// selType and selOption are enums passed by value, and ipSelectionContainer is a workspace
		/// passed in alongside the table.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelectionSet Select([In] [MarshalAs(UnmanagedType.Interface)] ITable ipTable, [In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipSelectionContainer);
	}
}
