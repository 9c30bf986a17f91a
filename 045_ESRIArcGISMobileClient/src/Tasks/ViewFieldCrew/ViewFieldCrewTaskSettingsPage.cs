/*
 * Builds a settings page for a ViewFieldCrewTask with two radio groups: how often crew members are
 * refreshed, and whether the task is on or off. On load, CreateGroups rebuilds both groups from
 * the task's current state. It maps the SyncInterval in seconds to a refresh choice and the
 * Enabled flag to On or Off. The right soft key writes the checked choices back to the task and
 * then runs the base left soft key handling.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Properties;

using System.ComponentModel;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew
{
    /// <summary>
    /// Summary description for ViewFieldCrewTaskSettingsPage.
    /// </summary>
    internal class ViewFieldCrewTaskSettingsPage : Page
    {
        private ViewFieldCrewTask m_viewFieldCrewTask;
        private RadioGroup m_refreshIntervalGroup;
        private RadioGroup m_trackingOnOffGroup;

        public ViewFieldCrewTaskSettingsPage(ViewFieldCrewTask viewFieldCrewTask)
        {
            InitializeComponent();
            AutoUpdateLeftSoftKeyText = false;
            // A null task is rejected because CreateGroups and RightSoftKeyClick both read the
            // task without further checks.
            if (viewFieldCrewTask == null)
            {
                throw new System.ArgumentNullException();
            }
            m_viewFieldCrewTask = viewFieldCrewTask;
            GroupView.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            GroupView.BoldFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            GroupView.ShowLineSeparators = false;
            SmallIcon = Utility.GetResourceIcon("ViewFieldCrewSettings", IconSize.Small);
        }

        protected override void OnLoad(EventArgs e)
        {
            CreateGroups();
            base.OnLoad(e);
        }

       
        private void CreateGroups()
        {
            // Clearing first means a repeated OnLoad rebuilds the groups instead of adding
            // duplicates.
            GroupView.Groups.Clear();

            List<string> items = new List<string>();
            items.Add(Resources.Never);
            items.Add(Resources.OneMinute);
            items.Add(Resources.FiveMinutes);
            items.Add(Resources.FifteenMinutes);
            items.Add(Resources.ThirtyMinutes);
            items.Add(Resources.OneHour);
            m_refreshIntervalGroup = new RadioGroup(Resources.RefreshCrewMembersEvery, items);
            GroupView.Groups.Add(m_refreshIntervalGroup);

            // Intervals are in seconds and round up to the next choice. Zero or a negative value
            // gives Never, 45 gives one minute, 120 gives five minutes, and anything above 1800,
            // such as 2400, gives one hour.
            if (m_viewFieldCrewTask.SyncInterval <= 0)
            {
                m_refreshIntervalGroup.CheckedItem = Resources.Never;
            }
            else if (m_viewFieldCrewTask.SyncInterval <= 60)
            {
                m_refreshIntervalGroup.CheckedItem = Resources.OneMinute;
            }
            else if (m_viewFieldCrewTask.SyncInterval <= 300)
            {
                m_refreshIntervalGroup.CheckedItem = Resources.FiveMinutes;
            }
            else if (m_viewFieldCrewTask.SyncInterval <= 900)
            {
                m_refreshIntervalGroup.CheckedItem = Resources.FifteenMinutes;
            }
            else if (m_viewFieldCrewTask.SyncInterval <= 1800)
            {
                m_refreshIntervalGroup.CheckedItem = Resources.ThirtyMinutes;
            }
            else
            {
                m_refreshIntervalGroup.CheckedItem = Resources.OneHour;
            }

            items = new List<string>();
            items.Add(Resources.On);
            items.Add(Resources.Off);
            m_trackingOnOffGroup = new RadioGroup(Resources.Enabled, items);
            GroupView.Groups.Add(m_trackingOnOffGroup);
            if (m_viewFieldCrewTask.Enabled)
            {
                m_trackingOnOffGroup.CheckedItem = Resources.On;
            }
            else
            {
                m_trackingOnOffGroup.CheckedItem = Resources.Off;
            }

            GroupView.SelectFirstItem();
        }

        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            // Choices are matched by their resource strings, and each maps to a fixed number of
            // seconds: Never writes -1 and one hour writes 3600. A value such as 120 that was
            // shown as five minutes is therefore saved back as 300. If no string matches,
            // SyncInterval keeps its value.
            if (m_refreshIntervalGroup.CheckedItem == Resources.Never)
            {
                m_viewFieldCrewTask.SyncInterval = -1;
            }
            else if (m_refreshIntervalGroup.CheckedItem == Resources.OneMinute)
            {
                m_viewFieldCrewTask.SyncInterval = 60;
            }
            else if (m_refreshIntervalGroup.CheckedItem == Resources.FiveMinutes)
            {
                m_viewFieldCrewTask.SyncInterval = 300;
            }
            else if (m_refreshIntervalGroup.CheckedItem == Resources.FifteenMinutes)
            {
                m_viewFieldCrewTask.SyncInterval = 900;
            }
            else if (m_refreshIntervalGroup.CheckedItem == Resources.ThirtyMinutes)
            {
                m_viewFieldCrewTask.SyncInterval = 1800;
            }
            else if (m_refreshIntervalGroup.CheckedItem == Resources.OneHour)
            {
                m_viewFieldCrewTask.SyncInterval = 3600;
            }

            // Any checked item other than On, including none, sets Enabled to false.
            m_viewFieldCrewTask.Enabled = (m_trackingOnOffGroup.CheckedItem == Resources.On);
            
            // Once both settings are written, the base left soft key handler runs, not the right
            // one.
            base.LeftSoftKeyClick(sender, e);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewFieldCrewTaskSettingsPage));
            this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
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
            // ViewFieldCrewTaskSettingsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.GroupView);
            this.Name = "ViewFieldCrewTaskSettingsPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView GroupView;
    }
}
