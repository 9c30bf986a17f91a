namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("320BCAE1-A626-4F6B-82A4-6A8DAE3BAD45")]
	public enum esriConfigurationKeywordType
	{
		/// <summary>
		/// Starts at 1 and later members count up from it, so General is 1 and UtilityNetwork is 7;
		/// inserting a member would shift every later value.
		/// </summary>
		esriConfigurationKeywordGeneral = 1,
		esriConfigurationKeywordNetwork,
		esriConfigurationKeywordTopology,
		esriConfigurationKeywordNetworkDataset,
		esriConfigurationKeywordTerrain,
		esriConfigurationKeywordMosaic,
		esriConfigurationKeywordUtilityNetwork,
		// Written from its callers: the keyword types the production framework lists.
		esriConfigurationKeywordTypeDatabase = 8,
		esriConfigurationKeywordTable = 9,
		esriCKTStorage = 10,
		// Further names the desktop add-in (123) uses.
		esriConfigurationKeywordTypeCurrent,
	    // Further names the desktop add-in (081) uses.
	    esriDefaultKeyWord,
	}
}
