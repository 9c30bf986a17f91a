/*
 * Repeats the IGeodatabaseRelease4 members, GeodatabaseCurrent included, and adds
 * SdeVersionHistory, which returns an IEnumSdeVersionHistoryInfo enumerator from the native
 * geodatabase. As in the earlier release interfaces, each inherited member is declared again with
 * new and keeps its original DispId, so the vtable matches the native layout.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("186D4753-D96D-4952-907D-4D7548B09070")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeodatabaseRelease5 : ESRI.ArcGIS.Geodatabase.IGeodatabaseRelease4
	{
		[DispId(1610678272)]
		new bool CanUpgrade
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678273)]
		new bool CurrentRelease
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678274)]
		new bool ForceCurrentRelease
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678275)]
		new int MajorVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678276)]
		new int MinorVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678277)]
		new int BugfixVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Upgrade();

		/// <summary>
		/// The indexer is read-only and takes an esriDatasetType, and IndexerName keeps its
		/// COM-visible name as DatasetSupported instead of the default Item.
		/// </summary>
		[IndexerName("DatasetSupported")]
		[DispId(1610743808)]
		new bool this[[In] esriDatasetType Type]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Upgrade2([In] bool doPrerequisiteCheck, [In] bool doUpgrade, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel cancelTrack, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages Messages);

		[DispId(1610874880)]
		new bool GeodatabaseCurrent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Only a getter is declared, and its result is marshalled as a COM interface, so the
		/// caller receives a runtime wrapper around the native enumerator.
		/// </summary>
		[DispId(1610940416)]
		IEnumSdeVersionHistoryInfo SdeVersionHistory
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
