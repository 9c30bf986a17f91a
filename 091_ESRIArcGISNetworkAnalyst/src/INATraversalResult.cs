/*
 * Declares a COM interface for a traversal result built from sources. Sources can be looked up by
 * name or by numeric ID, or added one at a time. Create sets the junction, edge and simple turn
 * field schemas, along with whether geometries carry measures.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	[Guid("2D463633-4EE1-4A38-99BF-C62E2F7E3F74")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INATraversalResult
	{
		/// <summary>
		/// This takes an argument, so it is declared as a get_ accessor marked SpecialName, and C#
		/// callers invoke get_SourceByName directly. The name crosses as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		INATraversalResultSource get_SourceByName([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		INATraversalResultSource get_SourceByID([In] int SourceID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddSource([In] [MarshalAs(UnmanagedType.Interface)] INATraversalResultSource resultSource);

		/// <summary>
		/// The three field sets share one type and are read by position in junction, edge, simple
		/// turn order. Swapped arguments still compile but hand over the wrong schema.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Create([In] [MarshalAs(UnmanagedType.Interface)] IFields junctionFields, [In] [MarshalAs(UnmanagedType.Interface)] IFields edgeFields, [In] [MarshalAs(UnmanagedType.Interface)] IFields simpleTurnFields, [In] bool hasMs);
	}
}
