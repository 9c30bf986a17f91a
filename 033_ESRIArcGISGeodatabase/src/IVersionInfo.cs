/*
 * Declares a COM interface exposing read-only details of a version: name, description, access
 * level, two timestamps and a Parent link, plus an IsOwner check.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport, Guid("904C01CF-0ED9-11D3-9F3E-00C04F6BDDD9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IVersionInfo
	{
		bool IsOwner();

		string VersionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		esriVersionAccess Access { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Marshalled as a VARIANT, so the caller receives a boxed object and must cast it, and the
		/// same holds for Modified.
		/// </summary>
		object Created { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }

		object Modified { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
	    
	    /// <summary>
	    /// Returns another IVersionInfo, so callers can walk up through successive parents.
	    /// </summary>
	    IVersionInfo Parent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
