/*
 * Wraps a COM collection of expression property sets. The collection receives a SQL statement, a
 * table, a selection set, a query string and a first-record-only flag through Initialize, and
 * callers read individual sets back by index through GetExpressionPropertySet.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	[Guid("4F9555C7-C5B2-4F70-91A0-59F63DE059E3")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ExpressionPropertySetCollectionClass : ExpressionPropertySetCollection, IExpressionPropertySetCollection, ESRI.ArcGIS.esriSystem.IPersist
	{
		//
		// IExpressionPropertySetCollection implementation
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize(
			[In, MarshalAs(UnmanagedType.Interface)] IPLTSSQLStatement pSQL, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable pTable, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ISelectionSet pSelSet, 
			[In, MarshalAs(UnmanagedType.BStr)] string bszQuerydef, 
			[In] bool bFirstRecordOnly);

		/// <summary>
		/// The range of idx is decided by the COM object; each returned set is an interface pointer
		/// wrapped as IExpressionPropertySet.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IExpressionPropertySet GetExpressionPropertySet([In] int idx);

		/// <summary>
		/// IPersist reports the object's CLSID through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
	}
}
