/*
 * Selects insert, update or delete changes for SetFilter, GetFilter and Extract, using the values
 * 0 to 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	[Guid("E728F862-D47E-4E20-83AA-998B508B7494")]
	public enum esriDataChangeType
	{
		esriDataChangeTypeInsert = 0,
		esriDataChangeTypeUpdate = 1,
		esriDataChangeTypeDelete = 2,
	}
}
