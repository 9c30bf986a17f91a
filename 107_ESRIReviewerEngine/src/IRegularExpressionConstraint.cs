// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Reviewer.Engine
{
	/// <summary>
	/// FNonExtensible fixes the dispatch members to those listed; each of the three properties
	/// takes a getter slot and then a setter slot, in the order written.
	/// </summary>
	[ComImport]
	[Guid("9F43BD79-CE74-4B4D-938D-A4AA849064AE")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRegularExpressionConstraint
	{
		/// <summary>
		/// Field is an ESRI.ArcGIS.Geodatabase.IField, passed both ways as an interface pointer.
		/// </summary>
		ESRI.ArcGIS.Geodatabase.IField Field { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		/// <summary>
		/// Pattern is a read-write BSTR string.
		/// </summary>
		string Pattern { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// A read-write bool, marshaled as VARIANT_BOOL by default.
		/// </summary>
		bool IgnoreNullValues { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
	}
}
