namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Describes how the geometry should be stored.
	/// </summary>
	[Guid("b9a3c277-aec2-478e-a903-4f5c978cab8b")]
	public enum esriGeometryStorage
	{
		/// <summary>
		/// Storage as binary.
		/// </summary>
		esriGeometryStorageBinary = 000000,
		/// <summary>
		/// Storage as a Large Object (LOB).
		/// </summary>
		esriGeometryStorageLOB = 0x0001,
		/// <summary>
		/// Storage as WKB.
		/// </summary>
		esriGeometryStorageWKB = 0x0002,
		/// <summary>
		/// Storage for an ST database as geometry.
		/// </summary>
		esriGeometryStorageST = 0x0003,
		/// <summary>
		/// Storage for an Oracle database.
		/// </summary>
		esriGeometryStorageSDO = 0x0004,
		/// <summary>
		/// Storage for a PostgreSQL database.
		/// </summary>
		esriGeometryStoragePostGIS = 0x0005,
		/// <summary>
		/// Storage for a Microsoft SQL Server database as geometry.
		/// </summary>
		esriGeometryStorageMSSQLGeometry = 0x0006,
		/// <summary>
		/// Storage for a Microsoft SQL Server database as geography.
		/// </summary>
		esriGeometryStorageMSSQLGeography = 0x0007,
		/// <summary>
		/// Storage for a PostgreSQL database as geography.
		/// </summary>
		esriGeometryStoragePostGISGeography = 0x0008,
	}
}
