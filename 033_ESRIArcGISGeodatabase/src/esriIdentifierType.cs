/*
 * Names the kinds of database identifier, numbered 0 to 5 from database through owner, with
 * database as the default 0.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	[Guid("16743716-f1ba-47b7-8214-07d3665ea1c7")]
	public enum esriIdentifierType
	{
		esriIdentifierDatabase = 000000,
		esriIdentifierTable = 0x0001,
		esriIdentifierFeatureDataset = 0x0002,
		esriIdentifierField = 0x0003,
		esriIdentifierIndex = 0x0004,
		esriIdentifierOwner = 0x0005,
	}
}
