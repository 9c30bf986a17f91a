/*
 * Settings page for turning snapping on or off and for setting the snapping distance and its unit,
 * shown as a radio group and a distance group in a GroupView. Groups are built on load from the
 * application settings. The on/off choice is tracked in a field as the radio group is clicked. The
 * right soft key checks that the distance fits Int16, writes all three settings back, and then
 * goes through the left-soft-key handler.
 */
using System;
using System.Windows.Forms;

using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Map
{
    internal class SnappingSettingsPage : Page
    {
        RadioGroup m_enabledGroup;
        SnappingDistanceGroup m_distanceGroup;
        bool m_enabled;

        private System.ComponentModel.IContainer components = null;
        private GroupView GroupView;

        public SnappingSettingsPage()
        {
            InitializeComponent();
            AutoUpdateLeftSoftKeyText = false;

            // Read once here, so rebuilding the groups keeps the user's unsaved choice.
            m_enabled = MobileApplication.Current.Settings.SnappingEnabled;

            GroupView.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Regular);
            GroupView.BoldFont = new System.Drawing.Font("Tahoma", 11, System.Drawing.FontStyle.Bold);
            GroupView.ShowLineSeparators = false;
            GroupView.DrawGroupsRounded = false;
            SmallIcon = Utility.GetResourceIcon("Snapping", IconSize.Small);
        }

        protected override void OnLoad(EventArgs e)
        {
            CreateGroups();
            base.OnLoad(e);
        }
        private void CreateGroups()
        {
            // Clearing first stops a repeated load from adding the groups twice.
            GroupView.Groups.Clear();

            m_enabledGroup = new RadioGroup(Resources.Snapping, new string[] { Resources.Enabled, Resources.Disabled });
            m_enabledGroup.Clicked += EnabledGroupClicked;

            if (m_enabled)
                m_enabledGroup.CheckedItem = Resources.Enabled;
            else
                m_enabledGroup.CheckedItem = Resources.Disabled;

            GroupView.Groups.Add(m_enabledGroup);

            m_distanceGroup = new SnappingDistanceGroup(MobileApplication.Current.Settings.SnappingTolerance,
                MobileApplication.Current.Settings.SnappingToleranceUnits);
            GroupView.Groups.Add(m_distanceGroup);

            GroupView.SelectFirstItem();
        }

        void EnabledGroupClicked(object sender, EventArgs e)
        {
            // Tracks the on/off choice until the right soft key saves it.
            m_enabled = m_enabledGroup.CheckedItem == Resources.Enabled;
        }

        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            try
            {
                // The converted value is discarded. The call only serves as a range check, and an
                // OverflowException means the distance is outside Int16 range.
                System.Convert.ToInt16(m_distanceGroup.Distance);
            }
            catch (System.OverflowException)
            {
                // Restores the saved tolerance, tells the user, and returns without saving
                // anything.
                m_distanceGroup.Distance = MobileApplication.Current.Settings.SnappingTolerance;
                MessageDialog.Show(Resources.YouHaveEnteredANumberTooLargeForSnappingTolerance, Resources.Error, MessageBoxButtons.OK);
                return;
            }

            MobileApplication.Current.Settings.SnappingEnabled = m_enabled;
            MobileApplication.Current.Settings.SnappingTolerance = m_distanceGroup.Distance;
            MobileApplication.Current.Settings.SnappingToleranceUnits = m_distanceGroup.Unit;

            // Once the settings are stored, control passes to the base left-soft-key handler.
            base.LeftSoftKeyClick(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SnappingSettingsPage));
            this.GroupView = new GroupView();
            this.SuspendLayout();
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");
            resources.ApplyResources(this.TitleBar, "TitleBar");
            resources.ApplyResources(this.GroupView, "GroupView");
            this.GroupView.Name = "GroupView";
            this.GroupView.SelectedItem = null;
            this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
            this.GroupView.ShowLineSeparators = true;
            this.GroupView.VerticalPad = 8;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.GroupView);
            this.Name = "SnappingSettingsPage";
            this.WindowState = FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
            this.ResumeLayout(false);
        }
    }
}
