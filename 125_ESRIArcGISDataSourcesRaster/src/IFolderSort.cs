/*
 * COM interop interface whose one method sorts a string array of folder contents.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.DataSourcesRaster
{
	[Guid("C4872B0F-1BFE-4D8C-905A-0E77EB600DE7")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFolderSort
	{
		
		#region Methods
		#endregion
		
		#region Methods
		/// <summary>
		/// Returns void and takes no ref parameter, so any result can only come back through the
		/// array object passed in.
		/// </summary>
		void Sort([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pFolderContents);
		#endregion
	}
}
