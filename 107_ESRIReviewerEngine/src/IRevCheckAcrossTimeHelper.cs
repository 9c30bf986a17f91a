/*
 * Declares a COM interface with one method that takes a workspace, the names of a from-date field
 * and a to-date field, two date values and an ignore-time flag, and returns a where clause through
 * a ref string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[Guid("CD64D616-1E86-4367-A4D3-F47A8BBFE096")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRevCheckAcrossTimeHelper
	{
		/// <summary>
		/// DateTime marshals by default as an OLE Automation DATE, a double counting days. The ref
		/// string is an in/out BSTR, so the caller's current value is sent in and then replaced by
		/// the one returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GenerateWhereClauseBetweenDates([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWS, [MarshalAs(UnmanagedType.BStr)] string bstrFromDateFieldName, [MarshalAs(UnmanagedType.BStr)] string bstrToDateFieldName, DateTime FromDateValue, DateTime ToDateValue, bool vblnIgnoreTime, [MarshalAs(UnmanagedType.BStr)] ref string pbstrWhereClauseString);
	}
}
