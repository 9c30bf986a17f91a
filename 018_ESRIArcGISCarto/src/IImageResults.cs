using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	#region GUID
	/// <summary>
	///	GUID for IImageResults. The value of this GUID is B84BB608-D4FC-48F8-BF31-21C7DE07F411.
	///	You can use this GUID to compare against incoming COM objects to see if 
	///	they support this interface.
	/// </summary>
	#endregion
	#region defualt GUID
	[Guid("B84BB608-D4FC-48F8-BF31-21C7DE07F411")]
	#endregion
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IImageResults
	{
		#region Methods

		/// <summary>
		/// Remove takes a position. Removing shifts later results, so remove from the highest index
		/// down when deleting several.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Remove([In] int Index);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void RemoveAll();

		/// <summary>
		/// Add appends at the end, while Insert places the result at the given Index.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Add([In] [MarshalAs(UnmanagedType.Interface)] IImageResult pImageResult);

		/// <summary>
		/// The position comes before the result, matching the native parameter order.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Insert([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] IImageResult pImageResult);

		#endregion
	}
}
