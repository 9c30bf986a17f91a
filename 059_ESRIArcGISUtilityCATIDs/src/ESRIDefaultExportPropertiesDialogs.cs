/* Defines the Component Category for export properties dialogs
     */
using System;
using esriCATIDs;
namespace ESRI.ArcGIS.Utility.CATIDs
{
#region "ESRIDefaultExportPropertiesDialogs"
public class ESRIDefaultExportPropertiesDialogs : CatReg
{
/// <summary>
/// Passes RegKey, together with this category's fixed GUID, to the inherited Reg helper.
/// </summary>
public static void Register(String RegKey)
{
Reg(RegKey, "{93755985-E8DC-403A-BE30-B59A32193142}");
}
/// <summary>
/// Uses the same GUID literal as Register, so the two must be changed together.
/// </summary>
public static void Unregister(String RegKey)
{
Unreg(RegKey, "{93755985-E8DC-403A-BE30-B59A32193142}");
}
}
#endregion
}
