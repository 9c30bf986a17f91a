/*
 * Exposes only an element count as a read-only COM property; element access is left to derived
 * collection interfaces that declare their own item method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), ComImport, Guid("43C6AC0B-6F2D-4200-984B-B5C7A12D0C86"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICDBObjectCollection
	{
		[DispId(1610678272)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

	}
}
