/*
 * Declares the COM interface of the manager for class versions. It fetches a version by UID, lists
 * every version or those related to one class, and creates or deletes versions. Members are bound
 * by vtable position, so the base manager members ahead of LastMod must keep their order.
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
	[Guid("5AF20FD4-8686-4E6D-9ABF-31CD6F7CA10E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	public interface IPCatClassVersionManager : ICDBManager
	{
		[DispId(1610678272)]
		string ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678273)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh([In] bool bRecycle);

		[DispId(1610743808)]
		string LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// IsEditable is get-only here, so editability cannot be set through this interface.
		/// </summary>
		[DispId(1610743809)]
		bool IsEditable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatClassVersion GetClassVersion([In][MarshalAs(UnmanagedType.Interface)] UID pUID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatClassVersionCollection GetAll();

		/// <summary>
		/// GetRelatedClassVersions filters by the class passed in and returns a collection, not a
		/// single version.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatClassVersionCollection GetRelatedClassVersions([In][MarshalAs(UnmanagedType.Interface)] IPCatClass pPCatClass);

		/// <summary>
		/// CreateClassVersion passes tagCDBVersionData by value as a structure, then the version
		/// date and comment as BSTRs and the owning class as an interface pointer. Because the date
		/// travels as text, the native side decides how it is read.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatClassVersion CreateClassVersion([In] tagCDBVersionData oCDBVersionData, [In][MarshalAs(UnmanagedType.BStr)] string sVersionDate, [In][MarshalAs(UnmanagedType.BStr)] string sComment, [In][MarshalAs(UnmanagedType.Interface)] IPCatClass pPCatClass);

		/// <summary>
		/// DeleteClassVersion takes the version object itself, such as one returned by
		/// GetClassVersion or CreateClassVersion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteClassVersion([In][MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion);
	}
}
