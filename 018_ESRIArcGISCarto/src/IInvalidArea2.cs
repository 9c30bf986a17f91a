/*
 * Extends IInvalidArea with a screen display property and methods that add objects, or a feature
 * with its symbol, before invalidating. Calls go through the vtable in declared order.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	[Guid("FCD50E05-696B-49A5-8872-2F43453FCD2F")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IInvalidArea2 : IInvalidArea
	{
		[DispId(1610678272)]
    	ESRI.ArcGIS.Display.IScreenDisplay Display
    	{
    		[ return: MarshalAs(UnmanagedType.Interface)]
    		get;
    		[ param: In, MarshalAs(UnmanagedType.Interface)]
    		set;
    	}
		/// <summary>
		/// thing is marshalled as a bare IUnknown, so any COM object can be passed.
		/// </summary>
		void Add([In, MarshalAs(UnmanagedType.IUnknown)] object thing);
		void Invalidate(short screenCache);
		void AddFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol Symbol);
	}
}
