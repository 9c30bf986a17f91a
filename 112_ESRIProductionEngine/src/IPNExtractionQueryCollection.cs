using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine
{
	/// <summary>
	/// Collection of extraction queries. Like the exclusion collection it restates Count from
	/// the base collection interface so that the native slot order is kept.
	/// </summary>
	[ComImport]
	[Guid("2CAD962D-5E66-4C18-97BC-5BCAC0F92558")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IPNExtractionQueryCollection : ICDBObjectCollection
	{
		new int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Item uses an int index, and its bounds are checked by the native collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNExtractionQuery Item([In] int i);
	}
}
