/*
 * Declares a COM property interface describing one label class: its placement, label expression,
 * coded-value use, text symbol and scale range, each with a getter and a setter.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Carto
{
	[Guid("C9559563-104D-4895-9DBC-E3EF873C50E7")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILabelClassDescription2
	{
		[DispId(1610678276)]
		ILabelPlacementDescription LabelPlacementDescription{[return: MarshalAs(UnmanagedType.Interface)] get;  [param: In, MarshalAs(UnmanagedType.Interface)] set;}
		[DispId(1610678278)]
		string LabelExpression{[return: MarshalAs(UnmanagedType.BStr)] get;  [param: In, MarshalAs(UnmanagedType.BStr)] set;}
		[DispId(1610678280)]
		bool UseCodedValue{ get;  [param: In] set;}
		[DispId(1610678282)]
		ITextSymbol Symbol{[return: MarshalAs(UnmanagedType.Interface)] get;  [param: In, MarshalAs(UnmanagedType.Interface)] set;}
		/// <summary>
		/// MaximumScale and MinimumScale are plain doubles, and the interface sets no order or
		/// range between them.
		/// </summary>
		[DispId(1610678284)]
		double MaximumScale{ get;  [param: In] set;}
		[DispId(1610678286)]
		double MinimumScale{ get;  [param: In] set;}

	}
}
