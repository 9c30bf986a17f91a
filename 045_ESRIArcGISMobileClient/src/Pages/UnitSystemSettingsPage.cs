/*
 * Lets the user pick the scale bar unit system from a group built over the ScaleBarUnitSystem
 * values. Each load rebuilds that group from the current setting, so reopening the page shows the
 * stored choice. The right soft key writes the picked value into the application settings and then
 * runs the base left soft key handling. Both keys therefore finish the same way, but only the
 * right key saves.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// Settings page for the unit system measurements and the scale bar are shown in. The right
    /// soft key saves the choice into the application settings.
    /// </summary>
    internal class UnitSystemSettingsPage : Page
    {
        private EnumAttributeGroup<ScaleBarUnitSystem> m_unitSystemGroup;
        private GroupView GroupView;

        public UnitSystemSettingsPage()
        {
            GroupView = new GroupView();
            GroupView.Dock = DockStyle.Fill;
            GroupView.ShowLineSeparators = false;
            GroupView.DrawGroupsRounded = false;
            Controls.Add(GroupView);
            GroupView.BringToFront();
            AutoUpdateLeftSoftKeyText = false;
            TitleBar.Text = Resources.UnitSystemSetting;
            RightSoftKey.Text = Resources.OK;
            LeftSoftKey.Text = Resources.Cancel;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Clearing first means a repeated load replaces the group instead of adding a second
            // one.
            GroupView.Groups.Clear();
            m_unitSystemGroup = new EnumAttributeGroup<ScaleBarUnitSystem>(Resources.UnitSystem, MobileApplication.Current.Settings.UnitSystem);
            GroupView.Groups.Add(m_unitSystemGroup);
            GroupView.SelectFirstItem();
            base.OnLoad(e);
        }

        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            MobileApplication.Current.Settings.UnitSystem = m_unitSystemGroup.Value;
            base.LeftSoftKeyClick(sender, e);
        }
    }
}
