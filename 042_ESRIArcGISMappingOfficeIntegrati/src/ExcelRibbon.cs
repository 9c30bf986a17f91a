// Written from its callers.
using Microsoft.Office.Core;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// The add-in's ribbon: the host hands it its ribbon interface on load; Refresh asks the host to query the
    /// controls' states again (after sign-in or sign-out).
    /// </summary>
    public class ExcelRibbon
    {
        private IRibbonUI _ribbonUI;

        /// <summary>The ribbon's onLoad callback.</summary>
        public void Ribbon_Load(IRibbonUI ribbonUI)
        {
            _ribbonUI = ribbonUI;
            Core.RibbonManager.Ribbon = ribbonUI;
            RibbonHelper.Ribbon = this;
        }

        public void Refresh()
        {
            if (_ribbonUI != null)
                _ribbonUI.Invalidate();
        }
    }
}
