/*
 * Declares the indexed collection of catalog entries; callers read Count, then fetch each entry
 * with Entry.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using stdole;


namespace ESRI.PLTS.Framework.COM
{
	[ComImport]
	[Guid("EF98960A-2F21-482D-B4AF-3CC4BCFC0A6A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	public interface IPCatEntryCollection : ICDBObjectCollection
	{
		/// <summary>
		/// new hides the base Count so the property can be redeclared in this slot; unlike the
		/// other collections shown, it carries no DispId.
		/// </summary>
		new int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatEntry Entry([In] int lIndex);
	}
}
