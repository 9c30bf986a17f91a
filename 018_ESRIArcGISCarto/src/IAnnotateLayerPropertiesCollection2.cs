/*
 * Declares an IUnknown-based COM interface for a collection of IAnnotateLayerProperties that,
 * unlike IAnnotateLayerPropertiesCollection, exposes Count and gives each item an int ID. Add
 * returns an int, QueryItem yields an ID beside each item, and Remove and Replace address items by
 * ID rather than by object reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ComImport, Guid("2B35E113-9F11-43D5-914F-5C7055DB37BC")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAnnotateLayerPropertiesCollection2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Add([In, MarshalAs(UnmanagedType.Interface)] IAnnotateLayerProperties Item);

		[DispId(1610678273)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Index and ID are separate values; Remove and Replace take the ID, not the Index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryItem([In] int Index, [MarshalAs(UnmanagedType.Interface)] out  IAnnotateLayerProperties Item, out  int ID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int ID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Sort();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Replace([In] int ID, [In, MarshalAs(UnmanagedType.Interface)] IAnnotateLayerProperties pAnnotateLayerProperties);
	}
}
