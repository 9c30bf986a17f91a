/*
 * Lets the user choose how coordinates are displayed from a single radio group of formats. The
 * page starts from the current application setting and keeps clicked choices in
 * _coordinateDisplayFormat. It writes that choice back to the application settings only when the
 * right soft key is pressed. Leaving the page any other way keeps the old setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.WinForms;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;

namespace ESRI.ArcGIS.Mobile.Client.Map
{
    internal class CoordinateDisplaySettingsPage : Page
    {
        private IContainer components = null;
        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView GroupView;
        private RadioGroup m_coordinateFormatGroup;
        private CoordinateDisplayFormat _coordinateDisplayFormat;

        public CoordinateDisplaySettingsPage()
        {
            InitializeComponent();
            AutoUpdateLeftSoftKeyText = false;
            // The page starts from the saved format so the matching radio item can be checked when
            // the groups are built.
            _coordinateDisplayFormat = MobileApplication.Current.Settings.CoordinateDisplayFormat;

            // These font and separator settings replace the values set in InitializeComponent.
            GroupView.Font = new Font("Tahoma", 10, FontStyle.Regular);
            GroupView.BoldFont = new Font("Tahoma", 11, FontStyle.Bold);
            GroupView.ShowLineSeparators = false;
            GroupView.DrawGroupsRounded = false;
            SmallIcon = Utility.GetResourceIcon("CoordinateDisplaySettings", IconSize.Small);

        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CoordinateDisplaySettingsPage));
            this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
            this.SuspendLayout();
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");
            resources.ApplyResources(this.TitleBar, "TitleBar");
            resources.ApplyResources(this.GroupView, "GroupView");
            this.GroupView.Name = "GroupView";
            this.GroupView.SelectedItem = null;
            this.GroupView.SelectedTextColor = SystemColors.HighlightText;
            this.GroupView.SelectionColor = SystemColors.Highlight;
            this.GroupView.ShowLineSeparators = true;
            this.GroupView.VerticalPad = 8;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.GroupView);
            this.Name = "CoordinateDisplaySettingsPage";
            this.WindowState = FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
            this.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Groups are built on load, before the base load logic runs.
            CreateGroups();
            base.OnLoad(e);
        }

        private void CreateGroups()
        {
            // Clearing first keeps a repeated load from adding a second format group.
            GroupView.Groups.Clear();

            List<string> coordinateFormateItems = new List<string>();
            coordinateFormateItems.Add(Resources.DefaultFormat);
            coordinateFormateItems.Add(Resources.WGS84DD);
            coordinateFormateItems.Add(Resources.WGS84DMM);
            coordinateFormateItems.Add(Resources.WGS84DMS);
            coordinateFormateItems.Add(Resources.UTM);
            coordinateFormateItems.Add(Resources.DD);
            coordinateFormateItems.Add(Resources.DMM);
            coordinateFormateItems.Add(Resources.DMS);
            coordinateFormateItems.Add(Resources.MGRS);
            coordinateFormateItems.Add(Resources.USNG);
            m_coordinateFormatGroup = new RadioGroup(Resources.CoordinateDisplayFormat, coordinateFormateItems);
            m_coordinateFormatGroup.Clicked += CoordinateFormateGroupClicked;
            // The checked item is found through the resource string named after the enum value,
            // for example DMS reads Resources.DMS. So each enum name must match a resource key
            // whose text is in the list above.
            m_coordinateFormatGroup.CheckedItem = Resources.ResourceManager.GetString(_coordinateDisplayFormat.ToString());
            GroupView.Groups.Add(m_coordinateFormatGroup);

            GroupView.SelectFirstItem();
        }

        /// <summary>
        /// Maps the checked text back to its enum value by string equality; text that matches no
        /// entry leaves the pending choice unchanged.
        /// </summary>
        private void CoordinateFormateGroupClicked(object sender, EventArgs e)
        {
            if (m_coordinateFormatGroup.CheckedItem == Resources.DefaultFormat)
            {
                _coordinateDisplayFormat = CoordinateDisplayFormat.DefaultFormat;
            }
            else if (m_coordinateFormatGroup.CheckedItem == Resources.WGS84DD)
            {
                _coordinateDisplayFormat = CoordinateDisplayFormat.WGS84DD;
            }
            else if (m_coordinateFormatGroup.CheckedItem == Resources.WGS84DMM)
            {
                _coordinateDisplayFormat = CoordinateDisplayFormat.WGS84DMM;
            }
            else if (m_coordinateFormatGroup.CheckedItem == Resources.WGS84DMS)
            {
                _coordinateDisplayFormat = CoordinateDisplayFormat.WGS84DMS;
            }
            else if (m_coordinateFormatGroup.CheckedItem == Resources.UTM)
            {
                _coordinateDisplayFormat = CoordinateDisplayFormat.UTM;
            }
            else if (m_coordinateFormatGroup.CheckedItem == Resources.DD)
            {
                _coordinateDisplayFormat = CoordinateDisplayFormat.DD;
            }
            else if (m_coordinateFormatGroup.CheckedItem == Resources.DMM)
            {
                _coordinateDisplayFormat = CoordinateDisplayFormat.DMM;
            }
            else if (m_coordinateFormatGroup.CheckedItem == Resources.DMS)
            {
                _coordinateDisplayFormat = CoordinateDisplayFormat.DMS;
            }
            else if (m_coordinateFormatGroup.CheckedItem == Resources.MGRS)
            {
                _coordinateDisplayFormat = CoordinateDisplayFormat.MGRS;
            }
            else if (m_coordinateFormatGroup.CheckedItem == Resources.USNG)
            {
                _coordinateDisplayFormat = CoordinateDisplayFormat.USNG;
            }
        }

        /// <summary>
        /// Saves the pending format, then runs the base left soft key handling rather than the
        /// right one.
        /// </summary>
        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            MobileApplication.Current.Settings.CoordinateDisplayFormat = _coordinateDisplayFormat;
            base.LeftSoftKeyClick(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only during explicit disposal, and only if any
            // were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
