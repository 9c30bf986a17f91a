namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
		
	[Guid("F4AB032F-4B2F-4D42-9FFA-BB77EBC4802C")]
	public enum esriCadastralFabricTable
	{
		/// <summary>
		/// Implicit numbering from 0 to 12, so inserting a member shifts every later value.
		/// </summary>
		esriCFTControl,
		esriCFTPoints,
		esriCFTLines,
		esriCFTParcels,
		esriCFTPlans,
		esriCFTJobs,
		esriCFTLinePoints,
		esriCFTHistory,
		esriCFTAdjustments,
		esriCFTVectors,
		esriCFTJobObjects,
		esriCFTLevels,
		esriCFTAccuracy,
		// The names another version gives the adjustment levels and vectors tables.
		esriCFTAdjustmentLevels = esriCFTLevels,
		esriCFTAdjustmentVectors = esriCFTVectors
	}
}
