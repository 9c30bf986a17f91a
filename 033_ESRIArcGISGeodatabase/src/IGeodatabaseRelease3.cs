/*
 * Repeats every IGeodatabaseRelease2 member with the same DispId values before adding Upgrade2, so
 * that the slots of this vtable line up with the native interface. Upgrade2 takes two flags, a
 * cancel tracker and a message object, where Upgrade takes no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("3B4AAA9D-98F3-4D9D-B561-B58C75A4338C")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeodatabaseRelease3 : ESRI.ArcGIS.Geodatabase.IGeodatabaseRelease2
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

		/// <summary>
		/// All four arguments are marked input only and the method returns nothing. The cancel
		/// tracker and the message object are handed to the native code as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Upgrade2([In] bool doPrerequisiteCheck, [In] bool doUpgrade, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel cancelTrack, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages Messages);
	}
}
