/*
 * Extends IRasterColormap3 with QueryMinMax, which returns two ints through out parameters, and
 * LoadFromString, which takes a colormap definition as a BSTR. All members of IRasterColormap3 and
 * IRasterColormap2 are redeclared with new, in the same order and with the same DispIds. Their
 * vtable slots therefore come before the two added methods.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
 
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("706F687A-AE96-416F-AEEB-BD234BBB7DC9")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRasterColormap4 : ESRI.ArcGIS.DataSourcesRaster.IRasterColormap3
	{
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
		/// LUT stays set-only here and BinFunction below stays get-only, as in IRasterColormap3.
		/// </summary>
		new ESRI.ArcGIS.Geodatabase.ITable LUT
		{
			[DispId(1610743808)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		new object RemappedColors
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(1610743809)]
			get;
		}

		new object RemappedRedValues
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(1610743810)]
			get;
		}

		new object RemappedGreenValues
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(1610743811)]
			get;
		}

		new object RemappedBlueValues
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(1610743812)]
			get;
		}

		new ESRI.ArcGIS.DataSourcesRaster.IBinFunction BinFunction
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610743813)]
			get;
		}

		new void LoadFrom([In, MarshalAs(UnmanagedType.BStr)] string colormapFileName);
		new void SaveTo([In, MarshalAs(UnmanagedType.BStr)] string colormapFileName);

		/// <summary>
		/// Min and Max are out ints, so the caller passes variables that need no initial value and
		/// reads both after the call.
		/// </summary>
		void QueryMinMax(out int Min, out int Max);
		/// <summary>
		/// Takes the definition text itself, where LoadFrom takes a file name.
		/// </summary>
		void LoadFromString([In, MarshalAs(UnmanagedType.BStr)] string colormapDefinition);
	}
}
