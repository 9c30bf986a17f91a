using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
namespace ESRI.Production.Engine
{
	
	
	// Defines the object collection.
	[ComImport]
	[Guid("F3A88013-390F-48C5-969E-AD4CE34DABA2")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPNReplicationHistoryCollection : ICDBObjectCollection
	{
		
		// The number of objects in the collection.
		[DispId(1610678272)]
		int Count
		{
			// Count is read through the vtable on each call, so it can change if the underlying
			// collection changes between reads.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		// Returns an object from the collection.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNReplicationHistory Item([In] int i);
	}
}
