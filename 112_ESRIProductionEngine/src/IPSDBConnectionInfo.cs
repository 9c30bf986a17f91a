/*
 * Gives managed code a database connection's type, user, owner and privileges through five
 * read-only properties, plus a hidden Reset that takes a geodatabase table.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
namespace ESRI.Production.Engine
{
	
	
	// Describes a database connection object.
	[ComImport]
	[Guid("331D14EF-92BE-4B77-8686-A27A6D89A402")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPSDBConnectionInfo
	{
		
		// The database type.
		[DispId(1610678272)]
		string Type
		{
			// The BSTR returned by native code is converted to a managed string and freed by the
			// interop marshaler.
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		// Database username.
		[DispId(1610678273)]
		string User
		{
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		// Database owner.
		[DispId(1610678274)]
		string Owner
		{
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		// Privileges as a string.
		[DispId(1610678275)]
		string PrivilegesString
		{
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		// Privileges as an integer.
		[DispId(1610678276)]
		int Privileges
		{
			// Needs no MarshalAs attribute, because a 32-bit int maps directly to the native
			// integer.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		// Resets the database connection object.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void Reset([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable pTable);
	}
}
