/*
 * Declares the managed wrapper class for a COM helper whose single call builds a where clause
 * between two date fields for a given workspace. The result comes back through a ref string rather
 * than a return value.
 */
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
	[Guid("3492AD79-A772-4ED9-A19A-30571654EFC7")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RevCheckAcrossTimeHelperClass : RevCheckAcrossTimeHelper, IRevCheckAcrossTimeHelper
	{
		/// <summary>
		/// pbstrWhereClauseString is marshalled as an in/out BSTR, so the caller must pass a
		/// variable and read the clause from it afterwards. DateTime values are marshalled as COM
		/// dates.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GenerateWhereClauseBetweenDates([MarshalAs(UnmanagedType.Interface)] IWorkspace ipWS, [MarshalAs(UnmanagedType.BStr)] string bstrFromDateFieldName, [MarshalAs(UnmanagedType.BStr)] string bstrToDateFieldName, DateTime FromDateValue, DateTime ToDateValue, bool vblnIgnoreTime, [MarshalAs(UnmanagedType.BStr)] ref string pbstrWhereClauseString);
	}
}
