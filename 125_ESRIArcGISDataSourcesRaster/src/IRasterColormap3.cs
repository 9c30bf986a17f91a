/*
 * Extends IRasterColormap2 with a write-only LUT table, read-only remapped colour values, a
 * read-only IBinFunction, and loading from or saving to a colormap file named by a BSTR. The
 * inherited members are redeclared with new and placed first. A COM import interface's vtable
 * holds only the members it declares, in declaration order, so the inherited slots must come
 * before the added ones.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
 
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("0EAD5A24-A135-46EE-ACC2-2CB6181F1C2B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRasterColormap3 : ESRI.ArcGIS.DataSourcesRaster.IRasterColormap2
	{
		/// <summary>
		/// The redeclared properties keep the same DispIds as in IRasterColormap2, so late-bound
		/// calls reach the same members.
		/// </summary>
		new object RedValues
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(1610678272)]
			get;
			[DispId(1610678272)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		new object GreenValues
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(1610678274)]
			get;
			[DispId(1610678274)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		new object BlueValues
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(1610678276)]
			get;
			[DispId(1610678276)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		new object Colors
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(1610678278)]
			get;
			[DispId(1610678278)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		new int Bin([In] double pixval);

		/// <summary>
		/// This property has only a setter, so a table can be assigned but not read back through
		/// this interface. The Remapped properties below are the opposite and have getters only.
		/// </summary>
		ESRI.ArcGIS.Geodatabase.ITable LUT
		{
			[DispId(1610743808)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		object RemappedColors
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(1610743809)]
			get;
		}

		object RemappedRedValues
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(1610743810)]
			get;
		}

		object RemappedGreenValues
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(1610743811)]
			get;
		}

		object RemappedBlueValues
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(1610743812)]
			get;
		}
		ESRI.ArcGIS.DataSourcesRaster.IBinFunction BinFunction
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610743813)]
			get;
		}

		void LoadFrom([In, MarshalAs(UnmanagedType.BStr)] string colormapFileName);
		void SaveTo([In, MarshalAs(UnmanagedType.BStr)] string colormapFileName);
	}
}
