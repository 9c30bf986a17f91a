/*
 * Declares the managed binding of a native COM interface that accepts RGB32 values one at a time
 * through Add and clears them through RemoveAll.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	[Guid("A50282F9-9F5E-43C8-BD85-ADDDBAA6C244")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRgbArray
	{
		/// <summary>
		/// ref RGB32 passes the struct's address, so the caller's variable must be initialised.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In][ComAliasName("ESRI.ArcGIS.GeoDatabaseExtensions.RGB32")] ref RGB32 pElement);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();
	}
}
