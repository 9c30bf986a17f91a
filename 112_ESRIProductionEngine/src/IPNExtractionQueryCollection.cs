using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine
{
	/// <summary>
	/// Collection of extraction queries. Unlike the exclusion collection it declares no Count, so
	/// the count has to come from the base collection interface.
	/// </summary>
	[ComImport]
	[Guid("2CAD962D-5E66-4C18-97BC-5BCAC0F92558")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IPNExtractionQueryCollection : ICDBObjectCollection
	{
		/// <summary>
		/// Item uses an int index, and its bounds are checked by the native collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNExtractionQuery Item([In] int i);
	}
}
