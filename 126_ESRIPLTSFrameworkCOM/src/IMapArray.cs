/*
 * Declares an indexed COM list of ArcGIS maps: Add passes a map in, GetAt and RemoveAt address one
 * map by index, and Clear empties the list.
 */
namespace ESRI.PLTS.Framework.COM
{
	using ESRI.ArcGIS.Carto;
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	[Guid("598AAB26-F2DC-4615-ABFC-08B6FF798952")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMapArray
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In, MarshalAs(UnmanagedType.Interface)] IMap ipMap);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();

		/// <summary>
		/// The valid index range, and what an out-of-range index does, are decided by the native
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAt([In] int lngIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMap GetAt([In] int lngIndex);
	}
}
