/*
 * Edits the project's current GPS streaming settings: the mode (time or distance), the time
 * interval, the distance interval with its unit, plus a restore-defaults item. The constructor
 * takes the current and default settings objects from the project. OnLoad creates the groups,
 * wires their ValueChanged handlers, then calls ModeChanged to fill the view. Only the interval
 * group matching the chosen mode is shown, and the right soft key is enabled only while that
 * interval is positive. Saving writes all four values back to the current settings object,
 * truncating both intervals to whole numbers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Gps;


namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
    internal class GpsStreamingSettingsPage : Page
    {
        #region Private Fields

        private IContainer components;
        private GroupView GroupView;

        /// <summary>
        /// The current settings object is changed in place only by RightSoftKeyClick. The defaults
        /// object is only read, by RestoreDefaults.
        /// </summary>
        private GpsStreamingSettings m_settings;
        private GpsStreamingSettings m_defaultSettings;

        private EnumAttributeGroup<GpsStreamingMode> m_modeGroup;
        private NumericAttributeGroup m_timeGroup;
        private DistanceGroup m_distanceGroup;

        private TextItem m_restoreDefaultsItem;

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GpsStreamingSettingsPage));
            GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
            SuspendLayout();
            // 
            // RightSoftKey
            // 
            resources.ApplyResources(RightSoftKey, "RightSoftKey");
            // 
            // LeftSoftKey
            // 
            resources.ApplyResources(LeftSoftKey, "LeftSoftKey");
            // 
            // TitleBar
            // 
            resources.ApplyResources(TitleBar, "TitleBar");
            // 
            // GroupView
            // 
            resources.ApplyResources(GroupView, "GroupView");
            GroupView.Name = "GroupView";
            GroupView.SelectedItem = null;
            GroupView.SelectedTextColor = SystemColors.HighlightText;
            GroupView.SelectionColor = SystemColors.Highlight;
            GroupView.ShowLineSeparators = true;
            GroupView.VerticalPad = 8;
            // 
            // GpsStreamingSettingsPage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            Controls.Add(GroupView);
            Name = "GpsStreamingSettingsPage";
            WindowState = FormWindowState.Maximized;
            Controls.SetChildIndex(TitleBar, 0);
            Controls.SetChildIndex(GroupView, 0);
            ResumeLayout(false);
        }

        #endregion

        #region Public Constructors

        public GpsStreamingSettingsPage()
        {
            InitializeComponent();

            AutoUpdateLeftSoftKeyText = false;
            GroupView.DrawGroupsRounded = true;
            GroupView.ShowLineSeparators = false;

            Project project = MobileApplication.Current.Project;
            m_settings = project.CurrentGpsStreamingSettings;
            m_defaultSettings = project.DefaultGpsStreamingSettings;

            SmallIcon = Utility.GetResourceIcon("StreamGPS", IconSize.Small);
        }

        #endregion

        #region Protected Methods

        protected override void OnLoad(EventArgs e)
        {
            m_modeGroup = new EnumAttributeGroup<GpsStreamingMode>(Properties.Resources.StreamingMode, m_settings.Mode);
            m_modeGroup.ValueChanged += new EventHandler(ModeChanged);

            m_timeGroup = new NumericAttributeGroup(Properties.Resources.TimeSeconds, 1, double.NaN, m_settings.TimeInterval, false);
            m_timeGroup.ValueChanged += new EventHandler(TimeChanged);

            m_distanceGroup = new DistanceGroup(m_settings.DistanceInterval, m_settings.DistanceUnit);
            m_distanceGroup.ValueChanged += new EventHandler(DistanceChanged);

            m_restoreDefaultsItem = new TextItem(Properties.Resources.ClickToRestoreDefaults);
            m_restoreDefaultsItem.Style = TextItemStyle.Bold;
            m_restoreDefaultsItem.Selectable = true;
            m_restoreDefaultsItem.Activated += new EventHandler(RestoreDefaults);

            // Called directly to build the view the first time; the handler ignores its arguments,
            // so a null sender is fine.
            ModeChanged(null, EventArgs.Empty);
            GroupView.SelectFirstItem();
            base.OnLoad(e);
        }

        #endregion

        #region Event Handlers

        private void DistanceChanged(object sender, EventArgs e)
        {
            // Saving is enabled only when the interval, as stored in whole units, is positive;
            // zero or a negative value disables it.
            RightSoftKey.Enabled = (int)m_distanceGroup.Distance > 0;
        }

        private void TimeChanged(object sender, EventArgs e)
        {
            // The check uses the unrounded value while saving truncates; for example 2.7 enables
            // the key and is stored as 2.
            RightSoftKey.Enabled = m_timeGroup.DoubleValue > 0;
        }

        private void ModeChanged(object sender, EventArgs e)
        {
            // Rebuilds the whole view so that only the mode group, the interval group for the
            // selected mode and the restore item appear. The hidden interval group keeps its
            // value, and that value is still saved.
            GroupView.Groups.Clear();
            if (m_modeGroup.Value == GpsStreamingMode.Time)
            {
                GroupView.Groups.Add(m_modeGroup);
                GroupView.Groups.Add(m_timeGroup);
                GroupView.Groups.Add(new Group(m_restoreDefaultsItem));
                // Re-evaluated here because switching modes changes which interval decides whether
                // saving is allowed.
                RightSoftKey.Enabled = m_timeGroup.DoubleValue > 0;
                return;
            }

            GroupView.Groups.Add(m_modeGroup);
            GroupView.Groups.Add(m_distanceGroup);
            GroupView.Groups.Add(new Group(m_restoreDefaultsItem));
            RightSoftKey.Enabled = (int)m_distanceGroup.Distance > 0;
        }

        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            // Both intervals are written regardless of mode, and the casts truncate toward zero;
            // for example, a distance of 12.9 is stored as 12.
            m_settings.TimeInterval = (int)m_timeGroup.DoubleValue;
            m_settings.DistanceUnit = m_distanceGroup.Unit;
            m_settings.DistanceInterval = (int)m_distanceGroup.Distance;
            m_settings.Mode = m_modeGroup.Value;

            // After the settings are written, the page leaves through the base left-soft-key
            // handling.
            base.LeftSoftKeyClick(sender, e);
        }

        /// <summary>
        /// Changes only the on-screen group values; the project's current settings stay untouched
        /// until the right soft key saves them.
        /// </summary>
        private void RestoreDefaults(object sender, EventArgs e)
        {
            m_timeGroup.DoubleValue = m_defaultSettings.TimeInterval;
            m_distanceGroup.Distance = m_defaultSettings.DistanceInterval;
            m_distanceGroup.Unit = m_defaultSettings.DistanceUnit;
            m_modeGroup.Value = m_defaultSettings.Mode;
        }

        #endregion
    }
}
