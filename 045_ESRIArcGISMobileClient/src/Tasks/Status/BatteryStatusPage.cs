/*
 * Shows the device's battery condition from SystemState. Each time the page is activated, it
 * rebuilds the panel with a heading and a value label for the main battery's state and strength.
 * When a backup battery is present, it adds the same two entries for the backup. Critical or Low
 * states and Low or VeryLow strengths are drawn in red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;



using Microsoft.WindowsMobile.Status;

using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Status
{
    internal partial class BatteryStatusPage : Page
    {
        public BatteryStatusPage()
        {
            InitializeComponent();

            this.SmallIcon = Utility.GetBatteryIcon(IconSize.Small); 
        }

        protected override void OnLoad(EventArgs e)
        {
            // Links the panel to the page's focus navigator and makes it focusable, so the keypad
            // can move through the labels. This only needs to happen once, at load.
            DynamicPanel.ControlFocusNavigator = ControlFocusNavigator;
            DynamicPanel.TabStop = true;
            DynamicPanel.Focus();
            base.OnLoad(e);
        }

        protected override void OnActivated(EventArgs e)
        {
            // The panel is rebuilt on every activation, so returning to the page shows current
            // readings rather than the values from the first visit.
            DynamicallyCreateControls();
            base.OnActivated(e);
        }
        
        private void DynamicallyCreateControls()
        {
            // Clearing first stops the labels from each activation from piling up on top of
            // earlier ones.
            DynamicPanel.ClearDynamicControls();

            Color errorColor = Color.Red;

            DynamicPanel.AddGroupLabel(Resources.BatteryState);
            if (SystemState.PowerBatteryState == BatteryState.Critical || 
                SystemState.PowerBatteryState == BatteryState.Low)
            {
                DynamicPanel.AddLabel(Utility.GetResourceString(SystemState.PowerBatteryState), errorColor, false);
            }
            else
            {
                DynamicPanel.AddLabel(Utility.GetResourceString(SystemState.PowerBatteryState));
            }
            DynamicPanel.AddGroupLabel(Resources.BatteryStrength);
            if (SystemState.PowerBatteryStrength == BatteryLevel.Low || 
                SystemState.PowerBatteryStrength == BatteryLevel.VeryLow)
            {
                DynamicPanel.AddLabel(Utility.GetResourceString(SystemState.PowerBatteryStrength), errorColor, false);
            }
            else
            {
                DynamicPanel.AddLabel(Utility.GetResourceString(SystemState.PowerBatteryStrength));
            }

            // The backup battery entries are added only when the device reports a backup battery,
            // so devices without one show just the two main entries.
            if (SystemState.PowerBatteryBackupState != BatteryState.NotPresent)
            {
                DynamicPanel.AddGroupLabel(Resources.BackupBatteryState);
                if (SystemState.PowerBatteryBackupState == BatteryState.Critical ||
                    SystemState.PowerBatteryBackupState == BatteryState.Low)
                {
                    DynamicPanel.AddLabel(Utility.GetResourceString(SystemState.PowerBatteryBackupState), errorColor, false);
                }
                else
                {
                    DynamicPanel.AddLabel(Utility.GetResourceString(SystemState.PowerBatteryBackupState));
                }

                DynamicPanel.AddGroupLabel(Resources.BackupBatteryStrength);
                if (SystemState.PowerBatteryBackupStrength == BatteryLevel.Low ||
                    SystemState.PowerBatteryBackupStrength == BatteryLevel.VeryLow)
                {
                    DynamicPanel.AddLabel(Utility.GetResourceString(SystemState.PowerBatteryBackupStrength), errorColor, false);
                }
                else
                {
                    DynamicPanel.AddLabel(Utility.GetResourceString(SystemState.PowerBatteryBackupStrength));
                }
            }
        }
        
    }
}
