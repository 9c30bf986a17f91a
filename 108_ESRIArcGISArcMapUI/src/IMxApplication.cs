// Shape and members as the original in part 100 (IMxApplication.cs).
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{
	/// <summary>
	/// The desktop map application object; callers test the application hook against it.
	/// </summary>
	[ComImport]
	[InterfaceType(1)]
	[Guid("0522A5F2-487C-11D0-98BD-00805F7CED21")]
	[TypeLibType(256)]
	public interface IMxApplication
	{
		[DispId(1610678272)]
		ESRI.ArcGIS.Output.IPrinter Printer
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678274)]
		ESRI.ArcGIS.Output.IPaper Paper
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678275)]
		IAppDisplay Display
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678276)]
		ESRI.ArcGIS.Carto.ISelectionEnvironment SelectionEnvironment
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		void Export();

		void CopyToClipboard();
	}
}
