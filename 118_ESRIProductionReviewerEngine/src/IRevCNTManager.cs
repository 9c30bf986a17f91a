/*
 * Declares an IUnknown-based COM interface that answers questions about a geodatabase workspace.
 * It reports whether the workspace holds the PLTS tables and returns an IRevCNTCollection for
 * three scopes: the whole workspace, one feature class by name, or a feature class plus an integer
 * subtype code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[Guid("7EA67D15-6338-4754-AB9B-83BC4217D69A")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRevCNTManager
	{
		/// <summary>
		/// The bool result comes back as a VARIANT_BOOL through COM's retval convention.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool WorkspaceIncludesPLTSTables([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace workspace);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRevCNTCollection GetCompleteCNTCollection([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace workspace);
	
		/// <summary>
		/// FCName is sent as a BSTR, and a failing HRESULT is raised as a COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRevCNTCollection GetCNTCollectionForFeatureClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace workspace, [In, MarshalAs(UnmanagedType.BStr)] string FCName);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRevCNTCollection GetCNTCollectionForFCAndSubtype([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace workspace, [In, MarshalAs(UnmanagedType.BStr)] string FCName, [In] int subtypeCode);
	}
}
