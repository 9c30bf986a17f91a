/*
 * Declares a COM interface that holds IRegularExpressionConstraint objects, reached through an int
 * from AddRegularExpression, an index and a count. GetMatchesFromRow takes a geodatabase IRow and
 * returns an IEnumBSTR string enumerator.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[Guid("57A31431-1C15-442F-B084-680B2926F680")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRegularExpressionRowHelper
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int AddRegularExpression([In, MarshalAs(UnmanagedType.Interface)] IRegularExpressionConstraint ipConstraint);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.IEnumBSTR GetMatchesFromRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow ipRow);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRegularExpressionConstraint GetRegularExpression([In] int lIndex);
	
		/// <summary>
		/// This method returns nothing, so apart from a COMException, the error collection passed
		/// in is the only output its signature offers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ValidateRegularExpressions([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipErrorCollection);
		/// <summary>
		/// A get-only property still takes one vtable slot, placed after ValidateRegularExpressions
		/// because of where it is declared.
		/// </summary>
		int RegularExpressionCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
	}
}
