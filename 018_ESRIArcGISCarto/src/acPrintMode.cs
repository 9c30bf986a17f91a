/*
 * Four print modes valued 0 to 3; title caps is 0 and is therefore the default.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("F7B6160A-1A74-40BA-A8EA-D400906DD8DF")]
    public enum acPrintMode
    {
        acTitleCapsPrintMode,
        acAllUpperPrintMode,
        acAllLowerPrintMode,
        acNoPrintMode
    }
}
