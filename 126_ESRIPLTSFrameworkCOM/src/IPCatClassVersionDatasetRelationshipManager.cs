/*
 * Declares the COM interface of the manager that finds, creates and deletes relationships between
 * class versions and datasets. A lookup returns one relationship, by UID or by its class-version
 * and dataset pair. The manager can also return a collection holding every relationship, or only
 * those that touch one class version or one dataset. Every member is bound by vtable position, so
 * the members ahead of LastMod, which mirror the base manager, must keep their sequence.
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
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	[Guid("DF88FAFC-1F42-4E3B-893B-DE49D4EA9D90")]
	public interface IPCatClassVersionDatasetRelationshipManager : ICDBRelationshipManager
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

		/// <summary>
		/// Store, Cancel, Initialize, Shutdown and Refresh carry no DispId; only their position
		/// identifies them, so they must stay between Name and LastMod.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Shutdown();

		/// <summary>
		/// bool crosses as a four-byte Win32 BOOL under default COM interop marshaling, both for
		/// the bRecycle argument and for IsEditable.
		/// </summary>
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
		/// IsEditable has only a getter, so this interface offers no way to change editability.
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
		IPCatClassVersionDatasetRelationship GetRelationship([In][MarshalAs(UnmanagedType.Interface)] UID ipUID);

		/// <summary>
		/// The class version and dataset together act as the lookup key here, because the method
		/// returns a single relationship rather than a collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatClassVersionDatasetRelationship GetRelationshipByClassVersionAndDataset([In][MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion, [In][MarshalAs(UnmanagedType.Interface)] ICKBDataset pCKBDataset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatClassVersionDatasetRelationshipCollection GetAll();

		/// <summary>
		/// These two queries filter the full set that GetAll returns, one by class version and one
		/// by dataset, and each returns a collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatClassVersionDatasetRelationshipCollection GetRelationshipsByClassVersion([In][MarshalAs(UnmanagedType.Interface)] IPCatClassVersion ipClassVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatClassVersionDatasetRelationshipCollection GetRelationshipsByCKBDataset([In][MarshalAs(UnmanagedType.Interface)] ICKBDataset ipDataset);

		/// <summary>
		/// Creation takes the two ends and hands back the new relationship object; deletion takes
		/// that object itself, not a UID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatClassVersionDatasetRelationship CreateClassVersionDatasetRelationship([In][MarshalAs(UnmanagedType.Interface)] IPCatClassVersion ipClassVersion, [In][MarshalAs(UnmanagedType.Interface)] ICKBDataset ipDataset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteClassVersionDatasetRelationship([In][MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipRelationship);
	}
}
