/*
 * Declares a COM interface over a group of elements that repeats every IGroupElement2 member in
 * the same order and with the same dispatch IDs. It then adds ReplaceElement, which takes an
 * existing element and a new one. It inherits neither earlier interface, so a caller reaches it by
 * its own cast, which COM serves through QueryInterface.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	#region GUID
	/// <summary>
	///	GUID for IGroupElement3. The value of this GUID is 980E4829-83F1-42DD-A1BD-1B30A1824DE3.
	///	You can use this GUID to compare against incoming COM objects to see if 
	///	they support this interface.
	/// </summary>
	#endregion
	#region defualt GUID
	[Guid("980E4829-83F1-42DD-A1BD-1B30A1824DE3")]
	#endregion
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGroupElement3
	{
		#region Properties

		[DispId(1610678272)]
		IEnumElement Elements
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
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
		/// IndexerName exposes this indexer as Element to languages that lack indexer syntax.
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

		/// <summary>
		/// This sits after Refresh so that the earlier slots keep the order they have in
		/// IGroupElement2. Any new member belongs after this one for the same reason.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ReplaceElement([In] [MarshalAs(UnmanagedType.Interface)] IElement existingElement, [In] [MarshalAs(UnmanagedType.Interface)] IElement newElement);

		#endregion
	}
}
