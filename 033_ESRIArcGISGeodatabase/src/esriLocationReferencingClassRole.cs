namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Describes various roles played by classes involved in location referencing
	/// </summary>
	[Guid("7abe797e-f135-4359-b0ae-9454c9b42e72")]
	public enum esriLocationReferencingClassRole
	{
		/// <summary>
		/// None is 0 and the roles are sequential codes up to 0x0a. CalibrationPoints (3) equals
		/// Centerlines|CenterlineSequences numerically, so test roles with equality.
		/// </summary>
		esriLRCRNone = 000000,
		esriLRCRCenterlines = 000001,
		esriLRCRCenterlineSequences = 0x0002,
		esriLRCRCalibrationPoints = 0x0003,
		esriLRCRRoutes = 0x0004,
		esriLRCREvents = 0x0005,
		esriLRCRIntersections = 0x0006,
		esriLRCRRedlines = 0x0007,
		esriLRCREditLogs = 0x0008,
		esriLRCRLocks = 0x0009,
		esriLRCRUtilityNetworkClasses = 0x000a,
	}
}
