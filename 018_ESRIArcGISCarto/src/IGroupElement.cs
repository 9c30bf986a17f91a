/*
 * Declares a COM interface for adding, deleting or clearing IElement members of a native object,
 * and for reading their count and each one by index.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{

	/// <summary>
	/// Calls bind to vtable slots in declaration order, so moving or inserting members sends calls
	/// to the wrong native method.
	/// </summary>
	[Guid("803577D1-F8A3-11D0-83AF-080009B996CC")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IGroupElement
	{
		#region Methods

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void AddElement([In] [MarshalAs(UnmanagedType.Interface)] IElement Element);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void DeleteElement([In] [MarshalAs(UnmanagedType.Interface)] IElement Element);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ClearElements();

		#endregion
	    int ElementCount { get; }
	    IElement get_Element(int Index);
	}
}
