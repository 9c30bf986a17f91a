/*
 * Declares a COM interface whose one method returns a cursor over differences between this table
 * and a given table, for one difference type and limited by a query filter.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport, Guid("AA983A4D-8488-11D2-AAE2-00C04FA37585"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IVersionedTable
	{
		[return: MarshalAs(UnmanagedType.Interface)]
    	IDifferenceCursor Differences([In, MarshalAs(UnmanagedType.Interface)] ITable differenceTable, [In] esriDifferenceType differenceType, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);
	}
}
