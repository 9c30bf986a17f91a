/*
 * Builds a plain-text report of the battery's charge and charge state, followed by the names of
 * the network interfaces that are up. The page shows this report in a single wrapping text block
 * and rebuilds it every time the page loads. Back returns to the previous page.
 */
using System;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Status
{
    /// <summary>
    /// Each time it is shown, tells the battery's charge and state and the network connections
    /// that are up.
    /// </summary>
    public class StatusPage : MobileApplicationPage
    {
        private readonly TextBlock _statusText = new TextBlock() { TextWrapping = TextWrapping.Wrap, Margin = new Thickness(8) };

        public StatusPage(StatusTask task)
        {
            Title = task.Name;
            Note = task.Description;
            BackCommands.Add(BackCommand);
            Content = _statusText;
            // The report is rebuilt each time Loaded fires, so showing the page again gives
            // current values.
            Loaded += (sender, e) => _statusText.Text = GetStatusText();
        }

        /// <summary>
        /// The battery's charge in percent and its state, then each network connection that is up.
        /// </summary>
        public static string GetStatusText()
        {
            StringBuilder text = new StringBuilder();
            PowerStatus powerStatus = SystemInformation.PowerStatus;
            text.AppendLine(Properties.Resources.Battery);
            // BatteryLifePercent is a fraction from 0 to 1, and the P0 format writes it as a whole
            // percentage, so 0.85 is shown as 85 %.
            text.AppendLine(string.Format("{0}: {1:P0}", Properties.Resources.BatteryStrength, powerStatus.BatteryLifePercent));
            text.AppendLine(string.Format("{0}: {1}", Properties.Resources.BatteryState, powerStatus.BatteryChargeStatus));
            text.AppendLine();
            text.AppendLine(Properties.Resources.NetworkConnections);
            bool anyConnection = false;
            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Interfaces that are not up and the loopback interface are skipped.
                if (networkInterface.OperationalStatus != OperationalStatus.Up || networkInterface.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;
                text.AppendLine(networkInterface.Name);
                anyConnection = true;
            }
            // If no interface was listed, a line saying there are no connections is added instead.
            if (!anyConnection)
                text.AppendLine(Properties.Resources.NoNetworkConnections);
            return text.ToString();
        }

        protected override void OnBackCommandExecute()
        {
            MobileApplication.Current.Transition(PreviousPage);
        }
    }
}
