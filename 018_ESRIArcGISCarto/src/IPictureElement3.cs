/*
 * Adds a read-only IsVector flag to the picture element members. The earlier members are repeated
 * first in the same order because an IUnknown-based interop interface binds each call by its
 * position in the native vtable.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("C0A341C4-CFE2-11D1-9140-0000F87808EE")]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IPictureElement3
	{
		[DispId(1610678272)] string PictureDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1610678273)] string Filter { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1610678274)] double PictureAspectRatio { get; }
		[DispId(1610678275)] bool MaintainAspectRatio { get; [param: In] set; }
		[DispId(1610678277)] bool SavePictureInDocument { get; [param: In] set; }
		void ImportPictureFromFile([In] [MarshalAs(UnmanagedType.BStr)] string Name);
		void QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
		/// <summary>
		/// Declared last so that every earlier member keeps its slot position.
		/// </summary>
		[DispId(1610678281)] bool IsVector { get; }
	}
}
