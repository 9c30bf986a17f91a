/*
 * Declares three calls on an IUnknown-only interface that, unlike its neighbours, lacks the OLE
 * automation flag. Two of the calls take plain ints tagged with type-library aliases for handle
 * and colour types.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;

	[ComImport]
	[Guid("9C43D8C6-DB4C-44D7-8038-15DE4EF965A6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IProtectNameCarto
	{
		/// <summary>
		/// ComAliasName only records the alias, and the value crosses as a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ProtectOLE_HANDLE([ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int aHandle);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ProtectOLE_COLOR([ComAliasName("ESRI.ArcGIS.esriSystem.OLE_COLOR")] int aColor);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void altitude();
	}
}
