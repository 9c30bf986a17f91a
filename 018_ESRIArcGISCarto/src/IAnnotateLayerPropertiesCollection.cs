/*
 * Declares an IUnknown-based COM interface for a collection of IAnnotateLayerProperties: items are
 * added and removed by object reference, read by index, and cleared or sorted in place.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ComImport, Guid("1D5849F2-0D33-11D2-A26F-080009B6F22B")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAnnotateLayerPropertiesCollection
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In, MarshalAs(UnmanagedType.Interface)] IAnnotateLayerProperties Item);
		/// <summary>
		/// C# cannot omit out arguments, so callers must pass variables for both element
		/// collections even though they are marked Optional.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryItem([In] int Index, [MarshalAs(UnmanagedType.Interface)] out IAnnotateLayerProperties Item, [Optional, MarshalAs(UnmanagedType.Interface)] out IElementCollection placedElements, [Optional, MarshalAs(UnmanagedType.Interface)] out IElementCollection unplacedElements);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In, MarshalAs(UnmanagedType.Interface)] IAnnotateLayerProperties Layerprops);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Sort();
	}
}
