/*
 * Three ways to handle an association on delete, numbered 0 to 2.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("AF6E6845-32DB-46F2-83B5-9D37F207EB72")]
	public enum esriAssociationDeleteType
	{
		esriADTCascade = 0,
		esriADTSetToNone = 1,
		esriADTRestricted = 2
	}
}
