/*
 * Adds three members to a mosaic dataset name: a settable Referenced flag, a readable and writable
 * string array of child names, and a call that repairs referenced side tables from a given IName.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Only these members follow IUnknown in the vtable because a ComImport interface takes no
	/// slots from its base, so their order must match the native layout.
	/// </summary>
	[ComImport]
	[Guid("B12A96B1-F62F-435D-9544-1B67502D1A83")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMosaicDatasetName3 : IMosaicDatasetName2
	{
		[DispId(1610678272)]
		bool Referenced
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743808)]
		ESRI.ArcGIS.esriSystem.IStringArray ChildrenNames
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RepairReferencedSideTables([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName pName);
	}
}
