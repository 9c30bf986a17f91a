/*
 * Purge rules shared with COM: enumOldest is 0 and enumKeepLatest is 1.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("14486570-3D93-11D6-B83D-00010265ADC5")]
	public enum enumPurgeRule
	{
		enumOldest = 0,
		enumKeepLatest = 1
	}
}
