/*
 * Declares a COM interface for managing a selection of tin elements. Every method except
 * SetSelection takes an esriTinElementType naming the kind of element it works on. The selection
 * can be changed from an enumeration, by area, by envelope, by single index, by selecting all, or
 * by flipping. Methods that take an esriTinSelectionType use it to decide how the affected
 * elements combine with the current selection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport]
	[Guid("B0DBC8E2-B4B1-11D3-AB4D-0008C73FD50C")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITinSelection
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool HasSelection([In] esriTinElementType Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearSelection([In] esriTinElementType Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSelection([In] [MarshalAs(UnmanagedType.Interface)] IEnumTinElement pElements, [In] esriTinSelectionType action);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumTinElement GetSelection([In] esriTinElementType Type);
		/// <summary>
		/// SelectAll and FlipSelection take no esriTinSelectionType. Their only option is
		/// bDataElementsOnly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SelectAll([In] esriTinElementType Type, [In] bool bDataElementsOnly);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FlipSelection([In] esriTinElementType Type, [In] bool bDataElementsOnly);
		/// <summary>
		/// bPassThrough and bDataElementsOnly are separate flags, and action sets how the matched
		/// elements combine with the existing selection. SelectByEnvelope takes the same arguments
		/// but uses an IEnvelope in place of the polygon.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SelectByArea([In] esriTinElementType Type, [In] [MarshalAs(UnmanagedType.Interface)] IPolygon pArea, [In] bool bPassThrough, [In] bool bDataElementsOnly, [In] esriTinSelectionType action);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SelectByEnvelope([In] esriTinElementType Type, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope pEnvelope, [In] bool bPassThrough, [In] bool bDataElementsOnly, [In] esriTinSelectionType action);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSelected([In] int Index, [In] esriTinElementType Type, [In] esriTinSelectionType action);
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsSelected([In] int Index, [In] esriTinElementType Type);
		/// <summary>
		/// The caller supplies pExtent and the method returns nothing, so the extent comes back
		/// inside that envelope.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QuerySelectionExtent([In] esriTinElementType Type, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);
	}
}
