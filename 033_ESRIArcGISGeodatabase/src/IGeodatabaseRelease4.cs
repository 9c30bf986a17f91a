/*
 * Repeats the IGeodatabaseRelease3 members in the same order and with the same DispId values, then
 * adds a read-only GeodatabaseCurrent flag. Declaring the inherited members again with new gives
 * this interface its own vtable slots for them. Dropping or reordering one would shift every later
 * slot and send calls to the wrong native method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("8E602B66-BE7F-4D4E-9340-50DF434480AD")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeodatabaseRelease4 : ESRI.ArcGIS.Geodatabase.IGeodatabaseRelease3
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

		[IndexerName("DatasetSupported")]
		[DispId(1610743808)]
		new bool this[[In] esriDatasetType Type]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Upgrade2([In] bool doPrerequisiteCheck, [In] bool doUpgrade, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel cancelTrack, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages Messages);

		/// <summary>
		/// GeodatabaseCurrent comes after Upgrade2, and its DispId lies outside the values used by
		/// the inherited members, so it has to stay last.
		/// </summary>
		[DispId(1610874880)]
		bool GeodatabaseCurrent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
