/*
 * Gives indexed access to tool versions: Count is restated with new so it keeps its inherited
 * first slot, and Item follows it. No enumerator is declared, so callers loop through Count and
 * Item.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), ComImport, Guid("0BA30AEC-33ED-4619-A399-369611FBD6A0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICDBToolVersionCollection : ICDBObjectCollection
	{
		[DispId(1610678272)]
		new int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICDBToolVersion Item([In] int lIndex);
	}
}
