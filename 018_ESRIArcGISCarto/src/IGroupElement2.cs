/*
 * Declares a COM interface over a group of elements. The members can be read or replaced as a
 * whole through Elements, read one at a time by index, and added, deleted, cleared or refreshed.
 * It does not inherit IGroupElement, so a caller holding that interface must cast again, which COM
 * serves through QueryInterface.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	#region GUID
	/// <summary>
	///	GUID for IGroupElement2. The value of this GUID is 980E4829-83F1-42DD-A1BD-1B30A1824DE2.
	///	You can use this GUID to compare against incoming COM objects to see if 
	///	they support this interface.
	/// </summary>
	#endregion
	#region defualt GUID
	[Guid("980E4829-83F1-42DD-A1BD-1B30A1824DE2")]
	#endregion
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGroupElement2
	{
		#region Properties

		[DispId(1610678272)]
		IEnumElement Elements
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// Assigning takes a whole IEnumElement, which passes a set of elements in one call.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678274)]
		int ElementCount
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// IndexerName exposes this indexer as Element to languages that lack indexer syntax, while
		/// C# callers still write group[i].
		/// </summary>
		[DispId(1610678275)]
		[IndexerName("Element")]
		IElement this[[In] int Index]
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		#endregion

		#region Methods

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void AddElement([In] [MarshalAs(UnmanagedType.Interface)] IElement Element);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void DeleteElement([In] [MarshalAs(UnmanagedType.Interface)] IElement Element);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ClearElements();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Refresh();

		#endregion
	}
}
