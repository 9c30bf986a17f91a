/*
 * Declares two COM-visible enumerations that describe a geodatabase's server class and its release
 * version as plain integer codes.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	[Guid("ed5ef6b7-7b4f-461d-8334-566af622c1f0")]
	public enum esriGeodatabaseServerClassType
	{
		/// <summary>
		/// Unknown holds 0, which is also the default value of an unset field of this enum type.
		/// </summary>
		esriServerClassUnknown = 000000,
		esriServerClassPersonal = 0x0001,
		esriServerClassWorkgroup = 0x0002,
		esriServerClassEnterprise = 0x0003,
	}

	[Guid("bfe2a8a0-6b46-4305-8b4b-7c5eb0c9c000")]
	public enum esriGeodatabaseVersion
	{
		/// <summary>
		/// The listed versions take consecutive values 0 through 14, in ascending order of their
		/// names.
		/// </summary>
		esriGeodatabaseVersion10 = 0,
		esriGeodatabaseVersion101 = 000001,
		esriGeodatabaseVersion102 = 0x0002,
		esriGeodatabaseVersion1021 = 0x0003,
		esriGeodatabaseVersion121 = 0x0004,
		esriGeodatabaseVersion123 = 0x0005,
		esriGeodatabaseVersion124 = 0x0006,
		esriGeodatabaseVersion125 = 0x0007,
		esriGeodatabaseVersion126 = 0x0008,
		esriGeodatabaseVersion127 = 0x0009,
		esriGeodatabaseVersion128 = 0x000a,
		esriGeodatabaseVersion129 = 0x000b,
		esriGeodatabaseVersion130 = 0x000c,
		esriGeodatabaseVersion131 = 0x000d,
		esriGeodatabaseVersion132 = 0x000e,
		/// <summary>
		/// Its value is larger than that of every listed version, so it sorts after all of them in
		/// any numeric comparison.
		/// </summary>
		esriGeodatabaseFutureVersion = 0x0001869f,
	}
}
