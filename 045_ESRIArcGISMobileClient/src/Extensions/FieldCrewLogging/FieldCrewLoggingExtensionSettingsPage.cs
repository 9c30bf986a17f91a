/*
 * Shows a settings page with one radio group offering On and Off for location tracking, and writes
 * the choice back to the extension it was given. The constructor stores the extension and styles
 * the group view. OnLoad builds the group and checks the item matching the extension's current
 * Enabled value. The right soft key copies the checked item back into Enabled, so the extension is
 * read on each load and written only on that key.
 */
namespace ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using ESRI.ArcGIS.Mobile;
    using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
    using ESRI.ArcGIS.Mobile.Client.Properties;
    using System.Drawing;
    

    #endregion

    /// <summary>
    /// The first page of the settings dialog
    /// displayed when the openning the settings from the menu
    /// </summary>
    internal class FieldCrewLoggingExtensionSettingsPage : Page
    {
        /// <summary>
        /// Extension whose Enabled flag is read on load and set on the right soft key; never null
        /// after construction.
        /// </summary>
        private FieldCrewLoggingExtension m_trackingExtension;
        private RadioGroup m_trackingOnOffGroup;

        private System.ComponentModel.IContainer components;

        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView GroupView;

        public FieldCrewLoggingExtensionSettingsPage(FieldCrewLoggingExtension trackingExtension)
        {
            InitializeComponent();

            AutoUpdateLeftSoftKeyText = false;
            if (trackingExtension == null)
            {
                throw new ArgumentNullException();
            }
            m_trackingExtension = trackingExtension;

            // These run after InitializeComponent, so they override its designer values, such as
            // ShowLineSeparators being true there.
            GroupView.Font = new Font("Tahoma", 10, FontStyle.Regular);
            GroupView.BoldFont = new Font("Tahoma", 11, FontStyle.Bold);
            GroupView.ShowLineSeparators = false;

            this.SmallIcon = Utility.GetResourceIcon("ViewFieldCrewSettings", IconSize.Small);
        }

        protected override void OnLoad(EventArgs e)
        {
            CreateGroups();
            base.OnLoad(e);
        }

        private void CreateGroups()
        {
            // Clearing first keeps a repeated load from stacking a second On/Off group in the
            // view.
            this.GroupView.Groups.Clear();
            List<string> onOff = new List<string>();
            onOff.Add(Resources.On);
            onOff.Add(Resources.Off);
            m_trackingOnOffGroup = new RadioGroup(Resources.TrackMyLocation, onOff);
            this.GroupView.Groups.Add(m_trackingOnOffGroup);
            
            GroupView.SelectFirstItem();
            // Exactly one of the two items ends up checked, matching the extension's current
            // state.
            if (m_trackingExtension.Enabled == true)
            {
                m_trackingOnOffGroup.CheckedItem = Resources.On;
            }
            else
            {
                m_trackingOnOffGroup.CheckedItem = Resources.Off;
            }
        }

        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            // Compares against the same resource string used to build the group, so only the On
            // item enables tracking; Off or no checked item disables it.
            m_trackingExtension.Enabled = (m_trackingOnOffGroup.CheckedItem == Resources.On) ? true : false;
            base.LeftSoftKeyClick(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldCrewLoggingExtensionSettingsPage));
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
            // FieldCrewLoggingExtensionSettingsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.GroupView);
            this.Name = "FieldCrewLoggingExtensionSettingsPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
