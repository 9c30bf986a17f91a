/*
 * Exposes an ordered list of renderers on a layer. Callers can read the count, fetch a renderer by
 * index, append, insert at an index, remove one or clear all, and every renderer is passed as a
 * bare IUnknown.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{	
	[ComImport]
	[Guid("0AA361C1-06A2-11D5-9163-0080C7074326")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILayerRenderers
	{	
		[DispId(1610678272)]
		int RendererCount
		{
			get;
		}

		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetRenderer([In]int index);
		
		void AddRenderer([In, MarshalAs(UnmanagedType.IUnknown)]object Renderer);
		
		void InsertRenderer([In, MarshalAs(UnmanagedType.IUnknown)]object Renderer,[In]int index);
		
		void RemoveRenderer([In, MarshalAs(UnmanagedType.IUnknown)]object Renderer);
		
		void ClearRenderers();
	}
}
