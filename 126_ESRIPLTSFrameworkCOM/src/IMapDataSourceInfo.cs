/*
 * Describes a data source backed by an ArcGIS map and extends IDataSourceInfo. Name, Type, IsValid
 * and Update come first, then Map returns the current map and Change passes in a replacement.
 */
namespace ESRI.PLTS.Framework.COM
{
	using ESRI.ArcGIS.Carto;
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("9ACDC2B3-D49B-4038-B7BA-B40BE7730BD6")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMapDataSourceInfo : IDataSourceInfo
	{
		/// <summary>
		/// Calls bind by declaration order, so Name through Update must stay ahead of Map and
		/// Change.
		/// </summary>
		[DispId(1610678272)]
		string Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(1610678273)]
		string Type { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsValid([In][MarshalAs(UnmanagedType.Interface)] IArcApplicationProperties ipUnkown);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Update();

		[DispId(1610743808)]
		IMap Map { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Change([In][MarshalAs(UnmanagedType.Interface)] IMap ipNewMap);
	}
}
