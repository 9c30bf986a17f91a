/*
 * COM interop interface that looks up format data by integer index.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.DataSourcesRaster
{
	[Guid("34BD97E1-5ED8-11D3-80EA-00500462E955")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFormatList
	{
		
		#region Methods
		/// <summary>
		/// The result is marshaled back as a COM interface pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IFormatData Item([In()] int index);
		#endregion
	}
}
