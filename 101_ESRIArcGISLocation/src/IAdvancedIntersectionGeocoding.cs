using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.Location
{
	/// <summary>
	/// COM import of a native interface; the Guid and method order must match the native vtable, so
	/// members cannot be reordered, inserted or renamed in signature.
	/// </summary>
	[Guid("3466EB04-6482-11D3-9F57-00C04F6BDF06")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAdvancedIntersectionGeocoding : IIntersectionGeocoding
	{
		/// <summary>
		/// DispId only matters for late-bound callers; vtable position is what early-bound calls
		/// use. This property and IsIntersection take the first two (base) slots, so they come first.
		/// </summary>
		[DispId(1610678272)]
		IFields IntersectionCandidateFields {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;}
		new bool IsIntersection([In, MarshalAs(UnmanagedType.Interface)] IPropertySet address);
		[return: MarshalAs(UnmanagedType.Interface)] IPropertySet MatchStandardizedIntersection([In, MarshalAs(UnmanagedType.Interface)] IPropertySet standardizedIntersection);
		[return: MarshalAs(UnmanagedType.Interface)] IArray FindStandardizedIntersectionCandidates([In, MarshalAs(UnmanagedType.Interface)] IPropertySet standardizedIntersection);
	}
}
