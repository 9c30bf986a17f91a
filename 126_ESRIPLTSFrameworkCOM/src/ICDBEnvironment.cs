/*
 * Declares a COM interface, derived from IEnvironment, for storing, cancelling, loading and saving
 * the environment, and for initialising it against the CKB and CDR workspaces with an owner name.
 * Because it is an IUnknown-based interface, calls bind through the vtable in declaration order,
 * so reordering members sends calls to the wrong COM methods.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ESRI.PLTS.Framework.COM
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7C27FA04-F4AB-4B04-9ADD-C810E1E8A6AB"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), ComImport]
	public interface ICDBEnvironment : IEnvironment
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Cancel();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadCDBEnvironment();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveCDBEnvironment();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InitializeCKB([In][MarshalAs(UnmanagedType.BStr)] string sOwnerName, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InitializeCDR([In][MarshalAs(UnmanagedType.BStr)] string sOwnerName, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace pCDRWorkspace);
	}
}
