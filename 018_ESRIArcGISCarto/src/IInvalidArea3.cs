/*
 * Extends IInvalidArea2 with InvalidateEx, which also takes a symbol size in points.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Carto
{
	[Guid("34DDB0EC-4D41-4747-9507-D32ABE9FEEE8")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IInvalidArea3 : IInvalidArea2
	{ 
	 /// <summary>
	 /// The new redeclarations repeat the inherited members so that they fill this interface's own
	 /// vtable slots ahead of InvalidateEx. COM interop does not lay out base-interface members for
	 /// a derived IUnknown interface.
	 /// </summary>
	 [DispId(1610678272)]
	 new IScreenDisplay Display{[return: MarshalAs(UnmanagedType.Interface)] get;  [param: In, MarshalAs(UnmanagedType.Interface)] set;}
	 new void Add([In, MarshalAs(UnmanagedType.IUnknown)] object thing);
	 new void Invalidate(short screenCache);
	 new void AddFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
	 void InvalidateEx([In] short screenCache, [In] double symSizePoints);
	}
}
