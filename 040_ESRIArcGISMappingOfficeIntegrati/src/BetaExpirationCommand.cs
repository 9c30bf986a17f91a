/*
 * Ribbon command shown when the beta has expired. It takes its label, screen tip and 32-pixel
 * image from resources, and when run it starts IExplore.exe with the expiration link.
 */
using System.Diagnostics;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Properties;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    public class BetaExpirationCommand : RibbonCommandBase
    {
        public BetaExpirationCommand(string id)
            : base(id, Properties.Resources.BetaExpiredLabel, Properties.Resources.BetaExpiredScreenTip, Properties.Resources.ExpiredBeta32, null)
        {
        }

        public override void Execute(object parameter)
        {
            ExpirationInfo info = ExpirationManager.ExpireInfo;
            // Nothing happens when there is no expiration info or its link is blank.
            if (info != null && !string.IsNullOrWhiteSpace(info.LinkUrl))
            {
                Process.Start("IExplore.exe", info.LinkUrl);
            }
        }
    }
}
