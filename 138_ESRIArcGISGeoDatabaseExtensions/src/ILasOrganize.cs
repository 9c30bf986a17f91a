namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System;
	using System.Runtime.InteropServices;
	using System.Diagnostics.CodeAnalysis;
	
	
	/// <summary>
	/// Defines the contract for interface ILasOrganize.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("D030123F-4B81-41FC-B436-5A2C301CAAB5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILasOrganize
	{
		/// <summary>
		/// Release all file handles and erase all temporary files.
		/// </summary>
		void SetEmpty();
		
		/// <summary>
		/// Sets the work space for the temp files.
		/// </summary>
		void SetTempFilePath([In()] [MarshalAs(UnmanagedType.BStr)] string path);
		
		/// <summary>
		/// Sets the target LAS version and point record format
		/// </summary>
		void SetTargetVersionAndFormat([In()] int major, [In()] int minor, [In()] int pointFormat);
	}
}
