/*
 * Declares a COM interface that searches a traversal result for features connected to a given
 * element, filtered by element type and direction, and returns them as a feature cursor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	[Guid("07F8EBE3-1378-4261-8284-35C16B8FB707")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INATraversalResultQuery
	{
		/// <summary>
		/// The recycle flag goes straight through to the native search, and the cursor arrives
		/// wrapped as a COM interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatureCursor SearchConnected([In] [MarshalAs(UnmanagedType.Interface)] INATraversalResultElement Element, [In] esriNetworkElementType searchedElementType, [In] esriRelDirection searchedDirection, [In] bool recycle);
	}
}
