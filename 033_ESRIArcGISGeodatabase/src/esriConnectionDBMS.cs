/*
 * Database engines a connection can name, numbered 0 to 14 with Unknown at zero.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("B35BE1C0-5C43-40C1-A4A4-5E1ADE224575")]
	public enum esriConnectionDBMS
	{
		esriDBMS_Unknown = 0,
		esriDBMS_Oracle = 1,
		esriDBMS_Informix = 2,
		esriDBMS_SQLServer = 3,
		esriDBMS_DB2 = 4,
		esriDBMS_PostgreSQL = 5,
		esriDBMS_Netezza = 6,
		esriDBMS_Teradata = 7,
		esriDBMS_SQLite = 8,
		esriDBMS_Hana = 9,
		esriDBMS_Altibase = 10,
		/// <summary>
		/// Dameng has no explicit value, so it takes 11 from the Altibase entry before it.
		/// </summary>
		esriDBMS_Dameng,
		esriDBMS_BigQuery = 12,
		esriDBMS_Redshift = 13,
		esriDBMS_Snowflake = 14
	}
}
