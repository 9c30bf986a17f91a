/*
 * Page for editing the project's automatic upload settings. OnLoad builds an option group and a
 * time-interval group from the synchronize task's upload settings, and the interval group is shown
 * only while the option is TimeInterval. Pressing the right soft key writes both values back,
 * raises the static UploadSettingsChanged event and returns to the previous page.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    internal class UploadSettingsPage : Page
    {
        #region Designer Stuff
        private System.ComponentModel.IContainer components = null;
        private GroupView GroupView;
        #endregion

        private EnumAttributeGroup<AutoUploadOption> _autoUploadGroup;
        private TimeIntervalGroup _timeIntervalGroup;

        /// <summary>
        /// Static, so subscribers hear about saves from any instance of the page; the sender is the
        /// page that saved.
        /// </summary>
        internal static event EventHandler UploadSettingsChanged;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadSettingsPage));
            this.GroupView = new GroupView();
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            // 
            // LeftSoftKey
            // 
            resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // GroupView
            // 
            resources.ApplyResources(this.GroupView, "GroupView");
            this.GroupView.Name = "GroupView";
            this.GroupView.SelectedItem = null;
            this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
            this.GroupView.ShowLineSeparators = true;
            this.GroupView.VerticalPad = 8;
            // 
            // PostUpdatesSettingsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.GroupView);
            this.Name = "PostUpdatesSettingsPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
            this.ResumeLayout(false);
        }

        public UploadSettingsPage()
        {
            InitializeComponent();
            AutoUpdateLeftSoftKeyText = false;
            GroupView.DrawGroupsRounded = true;
            GroupView.ShowLineSeparators = false;
            
            SmallIcon = Utility.GetResourceIcon("Synchronize", IconSize.Small);
        }

        protected override void OnLoad(EventArgs e)
        {
            var settings = MobileApplication.Current.Project.SynchronizeTask.UploadSettings;

            var autoUpload = settings.AutoUploadOption;
            _autoUploadGroup = new EnumAttributeGroup<AutoUploadOption>(Resources.AutoUpload, autoUpload);
            _autoUploadGroup.ValueChanged += AutoUploadValueChanged;

            // Hours are used when positive, otherwise minutes: hours 2 gives a 2-hour interval,
            // while hours -1 with minutes 30 gives a 30-minute interval.
            if (settings.AutoUploadHours > 0)
            {
                const TimeIntervalGroup.TimeIntervalUnit unit = TimeIntervalGroup.TimeIntervalUnit.Hours;
                _timeIntervalGroup = new TimeIntervalGroup(Resources.AutoUploadTimeInterval, settings.AutoUploadHours, unit);
            }
            else
            {
                const TimeIntervalGroup.TimeIntervalUnit unit = TimeIntervalGroup.TimeIntervalUnit.Minutes;
                _timeIntervalGroup = new TimeIntervalGroup(Resources.AutoUploadTimeInterval, settings.AutoUploadMinutes, unit);
            }

            // Called directly once to build the initial group list from the loaded option.
            AutoUploadValueChanged(null, EventArgs.Empty);

            GroupView.SelectFirstItem();

            base.OnLoad(e);
        }

        private void AutoUploadValueChanged(object sender, EventArgs e)
        {
            // The group list is rebuilt from scratch so the interval group is added or removed as
            // the option changes.
            GroupView.Groups.Clear();
            GroupView.Groups.Add(_autoUploadGroup);
            if (_autoUploadGroup.Value == AutoUploadOption.TimeInterval)
            {
                GroupView.Groups.Add(_timeIntervalGroup);
            }
        }

        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            var settings = MobileApplication.Current.Project.SynchronizeTask.UploadSettings;

            settings.AutoUploadOption = _autoUploadGroup.Value;

            // The unused unit is stored as -1, so the hours-first check in OnLoad picks the unit
            // that was saved.
            if (_timeIntervalGroup.Unit == TimeIntervalGroup.TimeIntervalUnit.Minutes)
            {
                settings.AutoUploadHours = -1;
                settings.AutoUploadMinutes = _timeIntervalGroup.TimeInterval;
            }
            else if (_timeIntervalGroup.Unit == TimeIntervalGroup.TimeIntervalUnit.Hours)
            {
                settings.AutoUploadMinutes = -1;
                settings.AutoUploadHours = _timeIntervalGroup.TimeInterval;
            }

            // Raised after the settings are written, so handlers read the new values.
            OnUploadSettingsChanged(this);

            Cursor.Current = Cursors.WaitCursor;
            MobileApplication.Current.Transition(BackPage);

            RaisePageDismissed(e);
            Cursor.Current = Cursors.Default;

            base.RightSoftKeyClick(sender, e);
        }

        private static void OnUploadSettingsChanged(UploadSettingsPage uploadSettingsPage)
        {
            EventHandler handler = UploadSettingsChanged;
            if (handler != null)
            {
                handler(uploadSettingsPage, EventArgs.Empty);
            }
        }
    }
}
