/*
 * Declares a COM validation interface that reports invalid fields and rules, optionally for one
 * field name, and runs a check that returns a flag.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport, Guid("80E4FF2C-475D-11D2-9932-0000F80372B4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IValidate
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IFields GetInvalidFields();
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumRule GetInvalidRules();
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumRule GetInvalidRulesByField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
		/// <summary>
		/// The error text comes back through an out BSTR alongside the boolean result.
		/// </summary>
		bool Validate([Out, MarshalAs(UnmanagedType.BStr)] out string ErrorMessage);
	}
}
