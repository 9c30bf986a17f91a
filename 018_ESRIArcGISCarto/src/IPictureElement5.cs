/*
 * Extends the picture element with a read-write Path and a way to load picture data from a
 * variant. These come after the repeated members, which must keep their order for vtable binding.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("C0A341C6-CFE2-11D1-9140-0000F87808EE")]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IPictureElement5
	{
		[DispId(1610678272)] string PictureDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1610678273)] string Filter { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1610678274)] double PictureAspectRatio { get; }
		[DispId(1610678275)] bool MaintainAspectRatio { get; [param: In] set; }
		[DispId(1610678277)] bool SavePictureInDocument { get; [param: In] set; }
		void ImportPictureFromFile([In] [MarshalAs(UnmanagedType.BStr)] string Name);
		void QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
		[DispId(1610678281)] bool IsVector { get; }
		[ComAliasName("esriSystem.OLE_HANDLE")]
		[DispId(1610678282)] int Handle { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		/// <summary>
		/// Both the getter and the setter marshal the string as a BSTR, so the native side
		/// exchanges a COM string rather than a .NET string object.
		/// </summary>
		[DispId(1610678283)] string Path { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// UnmanagedType.Struct makes the marshaller pass the object as a COM VARIANT, so any value
		/// the runtime can convert to a VARIANT can be handed in.
		/// </summary>
		void ImportFromVariant([In] [MarshalAs(UnmanagedType.Struct)] object v);
	}
}
