// Written from its callers.
using Microsoft.Office.Core;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// What a ribbon callback hands a command: the host's ribbon, which the command refreshes.
    /// </summary>
    public class RibbonArgs
    {
        public RibbonArgs(IRibbonUI ribbonUI)
        {
            RibbonUI = ribbonUI;
        }

        public IRibbonUI RibbonUI { get; private set; }
    }
}
