/*
 * Adds a read-only handle after the IsVector flag. Every earlier member is again repeated in the
 * same vtable order, so each managed call reaches the matching slot on the unmanaged object.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("C0A341C5-CFE2-11D1-9140-0000F87808EE")]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IPictureElement4
	{
		[DispId(1610678272)] string PictureDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1610678273)] string Filter { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1610678274)] double PictureAspectRatio { get; }
		[DispId(1610678275)] bool MaintainAspectRatio { get; [param: In] set; }
		[DispId(1610678277)] bool SavePictureInDocument { get; [param: In] set; }
		void ImportPictureFromFile([In] [MarshalAs(UnmanagedType.BStr)] string Name);
		void QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
		[DispId(1610678281)] bool IsVector { get; }
		/// <summary>
		/// The handle travels as a plain int. ComAliasName only records that the type library types
		/// it as OLE_HANDLE, so the marshaller treats it as an ordinary integer.
		/// </summary>
		[ComAliasName("esriSystem.OLE_HANDLE")]
		[DispId(1610678282)] int Handle { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
	}
}
