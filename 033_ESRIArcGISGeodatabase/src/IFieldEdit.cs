namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Used to determine if there is an error validating the field name.
	/// </summary>
	[Guid("8e4265af-3ed1-11d2-aae0-00c04fa33c20")]
	public enum esriFieldNameErrorType
	{
		/// <summary>
		/// NoFieldError is 0, so zero means the name passed validation and any nonzero value is an
		/// error.
		/// </summary>
		esriNoFieldError = 000000,
		esriSQLReservedWord = 0x0001,
		esriDuplicatedFieldName = 0x0002,
		esriInvalidCharacter = 0x0003,
		esriInvalidFieldNameLength = 0x0004,
		esriDelimitedFieldName = 0x0005,
	}

	/// <summary>
	/// Used to determine the logical (not physical) data type of a given field. 
	/// </summary>
	[Guid("4ca2d959-5a38-11d2-aabd-00c04fa37585")]
	public enum esriFieldType
	{
		/// <summary>
		/// SmallInteger is 0, so a default-initialized field type reads as small integer. Codes run
		/// from 0 to 0x10 without gaps.
		/// </summary>
		esriFieldTypeSmallInteger = 000000,
		esriFieldTypeInteger = 0x0001,
		esriFieldTypeSingle = 0x0002,
		esriFieldTypeDouble = 0x0003,
		esriFieldTypeString = 0x0004,
		esriFieldTypeDate = 0x0005,
		esriFieldTypeOID = 0x0006,
		esriFieldTypeGeometry = 0x0007,
		esriFieldTypeBlob = 0x0008,
		esriFieldTypeRaster = 0x0009,
		esriFieldTypeGUID = 0x000a,
		esriFieldTypeGlobalID = 0x000b,
		esriFieldTypeXML = 0x000c,
		esriFieldTypeBigInteger = 0x000d,
		esriFieldTypeDateOnly = 0x000e,
		esriFieldTypeTimeOnly = 0x000f,
		esriFieldTypeTimestampOffset = 0x0010,
	}
}
