using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
namespace ESRI.Production.Engine
{
	
	
	// Defines the methods and properties of a replication history object.
	[ComImport]
	[Guid("9428D3FD-0334-453D-947D-E2D20A411FB3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPNReplicationHistory : ICDBObject
	{
		
		// The identifier of the replication history object.
		[DispId(1610678272)]
		ESRI.ArcGIS.esriSystem.UID ID
		{
			// Marshalled as a COM interface pointer, so the caller gets a live UID object rather
			// than a copied GUID string.
			[return : MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		// Username of the object's creator.
		[DispId(1610678273)]
		string Creator
		{
			// Returned as a BSTR, which the interop layer converts to a managed string and frees.
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		// The object's creation date.
		[DispId(1610678274)]
		string CreationDate
		{
			// The date comes back as a string, not a DateTime, so any parsing or comparison is
			// left to the caller.
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		// Username of the object's editor.
		[DispId(1610678275)]
		string Editor
		{
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		// The object's last modification date.
		[DispId(1610678276)]
		string LastMod
		{
			// Also a string; comparing two of these as text does not give date order unless the
			// format sorts that way.
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		// Compares two objects.
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
	}
}
