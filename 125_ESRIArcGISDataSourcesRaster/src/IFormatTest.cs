/*
 * COM interop interface that checks a path against a format or identifies the format at a path.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.DataSourcesRaster
{
	[Guid("3D3E5180-6C5D-11D3-80EE-00500462E955")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFormatTest
	{
		
		#region Methods
		#endregion
		
		#region Methods
		/// <summary>
		/// Both strings are marshaled as BSTRs, and the result comes back as a bool.
		/// </summary>
		bool FormatVerify([In()] [MarshalAs(UnmanagedType.BStr)] string Path, [In()] [MarshalAs(UnmanagedType.BStr)] string Title);
		/// <summary>
		/// Takes only a path and returns the format data as a COM interface.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IFormatData FormatIdentify([In()] [MarshalAs(UnmanagedType.BStr)] string Path);
		#endregion
	}
}
