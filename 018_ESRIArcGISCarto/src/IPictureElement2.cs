/*
 * Gives .NET code a typed handle on an unmanaged COM picture element. Through it a caller can read
 * the picture's description, filter and aspect ratio, load an image from a file and ask for its
 * intrinsic size, with each call dispatched through the native vtable.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("C0A341C3-CFE2-11D1-9140-0000F87808EE")]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IPictureElement2
	{
		[DispId(1610678272)] string PictureDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1610678273)] string Filter { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1610678274)] double PictureAspectRatio { get; }
		[DispId(1610678275)] bool MaintainAspectRatio { get; [param: In] set; }
		[DispId(1610678277)] bool SavePictureInDocument { get; [param: In] set; }
		void ImportPictureFromFile([In] [MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Both arguments are passed by reference in and out, so the caller supplies two variables
		/// that come back holding the width and height in points.
		/// </summary>
		void QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
	}
}
