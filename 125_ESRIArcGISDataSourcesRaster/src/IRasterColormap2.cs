/*
 * Extends the geodatabase IRasterColormap with red, green, blue and combined colour properties
 * exchanged as VARIANTs, plus a Bin call from a double pixel value to an int.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
 
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("A4D0D354-B981-4088-9384-2F82A19783A6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRasterColormap2 : ESRI.ArcGIS.Geodatabase.IRasterColormap
	{
		/// <summary>
		/// MarshalAs Struct passes the object as a COM VARIANT, so any array the caller assigns
		/// travels wrapped in one. Each get and set pair shares a DispId, and the DispIds of the
		/// four properties rise in steps of two.
		/// </summary>
		object RedValues
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(1610678272)]
			get;
			[DispId(1610678272)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		object GreenValues
		{
			[return: MarshalAs(UnmanagedType.Struct)]
                        [DispId(1610678274)]
			get;
			[DispId(1610678274)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		object BlueValues
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(1610678276)]
			get;
			[DispId(1610678276)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		object Colors
		{
			[return: MarshalAs(UnmanagedType.Struct)]
                        [DispId(1610678278)]
			get;
			[DispId(1610678278)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		int Bin([In] double pixval);
	}
}
