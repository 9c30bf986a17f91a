// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// IUnknown-based COM interface. Its three properties occupy vtable slots in declaration order,
	/// so reordering them would send calls to the wrong native accessors.
	/// </summary>
	[ComImport]
	[Guid("A13689F7-D488-47D2-91E5-CFBB8021102D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRegularExpressionConstraint
	{
	    /// <summary>
	    /// Field crosses as a raw COM interface pointer in both directions. InternalCall with
	    /// MethodCodeType.Runtime means the runtime supplies the accessor bodies as vtable calls.
	    /// </summary>
	    ESRI.ArcGIS.Geodatabase.IField Field { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
	    /// <summary>
	    /// Pattern is marshaled as a BSTR. A failing HRESULT from either accessor surfaces as a
	    /// COMException.
	    /// </summary>
	    string Pattern { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
	    /// <summary>
	    /// Without MarshalAs, this bool is marshaled as a VARIANT_BOOL in both accessors.
	    /// </summary>
	    bool IgnoreNullValues { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
	}
}
