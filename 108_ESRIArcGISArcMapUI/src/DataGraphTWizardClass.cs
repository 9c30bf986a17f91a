/*
 * Declares a COM-imported class so managed code can create the data graph wizard component with
 * new and use it through IDataGraphTWizard and the IDataGraphTEvents callbacks. Every method is an
 * extern InternalCall, so the runtime passes each call to the COM object created from the class
 * Guid, and no managed logic or state lives here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{
	/// <summary>
	/// Summary description for DataGraphTWizardClass.
	/// </summary>
	[
	ComImport,
	ClassInterface(ClassInterfaceType.None),
	Guid("3CBB80FC-7BAE-4897-BAA3-1CEA6B48854E"),
	TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class DataGraphTWizardClass : DataGraphTWizard, IDataGraphTWizard, ESRI.ArcGIS.Carto.IDataGraphTEvents
	{
		#region IDataGraphTWizard Members

		/// <summary>
		/// The data source is marshalled as a bare IUnknown, so any COM object can be passed
		/// without interface conversion on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectDataSource([MarshalAs(UnmanagedType.IUnknown)] object pDataSource);

		/// <summary>
		/// The parent window handle crosses as an OLE_HANDLE carried in an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DoModal([In] [ComAliasName("stdole.OLE_HANDLE")] int parentWindow);

		#endregion

		#region IDataGraphTEvents Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DataGraphTChanged([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDataGraphT pGraphT, [In] [MarshalAs(UnmanagedType.BStr)] string kind);

		/// <summary>
		/// bProcessEventInwardly is in/out: the callee may change it, and the caller reads the new
		/// value after the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DataGraphTDataSourceEventReceived([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDataGraphT pGraphT, [In] int iSeries, [In] [MarshalAs(UnmanagedType.BStr)] string kind, [In] [Out] ref bool bProcessEventInwardly);

		/// <summary>
		/// bKeepGoing is in/out like the flag above, so the value set by the callee is what the
		/// caller sees afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DataGraphTLoadingStatus([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDataGraphT pGraphT, [In] int iSeries, [In] [MarshalAs(UnmanagedType.BStr)] string info, [In] [Out] ref bool bKeepGoing);

		#endregion
	}
}
