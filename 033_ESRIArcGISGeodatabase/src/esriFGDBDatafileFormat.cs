namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Various data file formats that can be used for a FileGDB data file.
	/// </summary>
	[Guid("8ea1c38d-ed43-480f-8e37-571c0609bf03")]
	public enum esriFGDBDatafileFormat
	{
		/// <summary>
		/// FileGDB standard file.
		/// </summary>
		esriFGDBStandardDatafile = 000000,
		/// <summary>
		/// FileGDB compressed datafile.
		/// </summary>
		esriFGDBCompressedDatafile = 0x0001,
	}
}
