/* Defines the Component Category for export properties dialogs
     */
using System;
using esriCATIDs;
namespace ESRI.ArcGIS.Utility.CATIDs
{
#region "ESRIExportPropertiesDialogs"
public class ESRIExportPropertiesDialogs : CatReg
{
/// <summary>
/// Follows the same pattern as ESRIDefaultExportPropertiesDialogs but with its own GUID, so the two
/// categories are registered separately.
/// </summary>
public static void Register(String RegKey)
{
Reg(RegKey, "{AE54680B-8099-4A93-8C29-6D727FBCF11A}");
}
/// <summary>
/// This GUID must match the literal in Register exactly.
/// </summary>
public static void Unregister(String RegKey)
{
Unreg(RegKey, "{AE54680B-8099-4A93-8C29-6D727FBCF11A}");
}
}
#endregion
}
