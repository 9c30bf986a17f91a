/*
 * Extends IGeodatabaseRelease with read-only flags, three integer version parts and a lookup of
 * support for each dataset type. Upgrade is declared again with new because a COM import interface
 * gets vtable slots only for the members it declares itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("92CA80CA-081B-40C2-A444-9357C681E53C")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeodatabaseRelease2 : ESRI.ArcGIS.Geodatabase.IGeodatabaseRelease
	{
		[DispId(1610678272)]
		bool CanUpgrade
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678273)]
		bool CurrentRelease
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678274)]
		bool ForceCurrentRelease
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678275)]
		int MajorVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678276)]
		int MinorVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678277)]
		int BugfixVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Upgrade();

		/// <summary>
		/// IndexerName exposes this read-only indexer as DatasetSupported, and each read answers
		/// for one esriDatasetType.
		/// </summary>
		[IndexerName("DatasetSupported")]
		[DispId(1610743808)]
		bool this[[In] esriDatasetType Type]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
