/*
 * Declares two COM interop interfaces over a native map's layer collection, through which managed
 * code counts, indexes, enumerates, adds, inserts, moves, deletes and clears layers and tests
 * their visibility. Every member is InternalCall, so the runtime forwards each call to the COM
 * object and marshals ILayer, IEnumLayer, IGroupLayer and UID arguments as interface pointers.
 * IMapLayers2 restates every IMapLayers member in the same order before adding IsLayerVisibleEx,
 * because an IUnknown-based ComImport interface gets vtable slots only for the members it declares
 * itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// The Guid is the interface ID used in QueryInterface when a COM object is cast to this type,
	/// and the cast throws InvalidCastException if the object refuses it. InterfaceIsIUnknown means
	/// calls bind by vtable slot, not by the DispId values.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("76DA57E7-6A92-4090-8CA9-F5D9ECA78353")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMapLayers
	{
		/// <summary>
		/// Declaration order is vtable order, so reordering or inserting members shifts every later
		/// slot and sends calls to the wrong native method.
		/// </summary>
		[DispId(1610678272)]
		int LayerCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// IndexerName makes the indexer appear to other .NET languages as a property called Layer,
		/// while C# callers still write layers[i].
		/// </summary>
		[IndexerName("Layer")]
		[DispId(1610678273)]
		ILayer this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// SpecialName with the get_ prefix exposes a parameterized property as a plain method.
		/// Callers may omit uid, and recursive defaults to true when left out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumLayer get_Layers([In][Optional][MarshalAs(UnmanagedType.Interface)] UID uid, [In] bool recursive = true);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer Layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddLayers([In][MarshalAs(UnmanagedType.Interface)] IEnumLayer Layers, [In] bool autoArrange);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer Layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void MoveLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In] int toIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearLayers();

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsLayerVisible([In][MarshalAs(UnmanagedType.Interface)] ILayer Layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] bool autoArrange, [In] int position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertLayers([In][MarshalAs(UnmanagedType.Interface)] IEnumLayer pLayers, [In] bool autoArrange, [In] int position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertLayerInGroup([In][MarshalAs(UnmanagedType.Interface)] IGroupLayer pGroup, [In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] bool autoArrange, [In] int position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertLayersInGroup([In][MarshalAs(UnmanagedType.Interface)] IGroupLayer pGroup, [In][MarshalAs(UnmanagedType.Interface)] IEnumLayer pLayer, [In] bool autoArrange, [In] int position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void MoveLayerEx([In][MarshalAs(UnmanagedType.Interface)] IGroupLayer pFromGroup, [In][MarshalAs(UnmanagedType.Interface)] IGroupLayer pToGroup, [In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] int newPosition);
	}
	/// <summary>
	/// A separate Guid means obtaining IMapLayers2 is its own QueryInterface, which an object that
	/// supports only IMapLayers will refuse.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("6CCD973C-5309-4166-9F50-07A371179F0E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IMapLayers2 : IMapLayers
	{
		/// <summary>
		/// These redeclarations must match IMapLayers member for member so the inherited slots line
		/// up before the one new member.
		/// </summary>
		[DispId(1610678272)]
		int LayerCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[IndexerName("Layer")]
		[DispId(1610678273)]
		ILayer this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumLayer get_Layers([In][Optional][MarshalAs(UnmanagedType.Interface)] UID uid, [In] bool recursive = true);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer Layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddLayers([In][MarshalAs(UnmanagedType.Interface)] IEnumLayer Layers, [In] bool autoArrange);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer Layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void MoveLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In] int toIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearLayers();

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsLayerVisible([In][MarshalAs(UnmanagedType.Interface)] ILayer Layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] bool autoArrange, [In] int position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertLayers([In][MarshalAs(UnmanagedType.Interface)] IEnumLayer pLayers, [In] bool autoArrange, [In] int position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertLayerInGroup([In][MarshalAs(UnmanagedType.Interface)] IGroupLayer pGroup, [In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] bool autoArrange, [In] int position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertLayersInGroup([In][MarshalAs(UnmanagedType.Interface)] IGroupLayer pGroup, [In][MarshalAs(UnmanagedType.Interface)] IEnumLayer pLayer, [In] bool autoArrange, [In] int position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void MoveLayerEx([In][MarshalAs(UnmanagedType.Interface)] IGroupLayer pFromGroup, [In][MarshalAs(UnmanagedType.Interface)] IGroupLayer pToGroup, [In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] int newPosition);

		/// <summary>
		/// Reports two flags through out parameters instead of a return value, the second
		/// concerning the layer's parent. As the only member absent from IMapLayers, it must stay
		/// last, occupying the slot after MoveLayerEx.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsLayerVisibleEx([In][MarshalAs(UnmanagedType.Interface)] ILayer Layer, out bool IsLayerVisible, out bool isParentLayerVisible);
	}
}
