/*
 * Edits the COM port and baud rate of the application's GPS connection, treated as a
 * SerialPortGpsConnection. At load, CreateGroups builds two clickable groups, each with a bold
 * header and a non-selectable detail item showing the current value. Clicking a group opens a
 * ListViewDialog, and the choice is written into the detail item: the port key as text, the baud
 * rate in Tag. The connection itself changes only on the right soft key: an open connection is
 * closed, given the new values and reopened. If the port was "AUTO", the port actually detected is
 * then applied through a GPS stop and start.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Gps;


namespace ESRI.ArcGIS.Mobile.Client.Gps
{
    internal class GpsConnectionSettingsPage : Page
    {
        #region Private Fields

        private IContainer components;
        private GroupView GroupView;

        /// <summary>
        /// Tag holds the selected GpsBaudRate value; Text holds only its localized display string.
        /// </summary>
        private TextItem<GpsBaudRate> m_baudRateDetailItem;
        private TextItem m_comPortDetailItem;

        private TextItem m_comPortHeaderItem;
        private TextItem m_baudRateHeaderItem;

        #endregion

        #region Private Methods

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GpsConnectionSettingsPage));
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
            // GpsConnectionSettingsPage
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            Controls.Add(GroupView);
            Name = "GpsConnectionSettingsPage";
            WindowState = FormWindowState.Maximized;
            Controls.SetChildIndex(TitleBar, 0);
            Controls.SetChildIndex(GroupView, 0);
            ResumeLayout(false);
        }

        #endregion

        #region Public Constructors

        public GpsConnectionSettingsPage()
        {
            InitializeComponent();

            AutoUpdateLeftSoftKeyText = false;
            GroupView.Font = new Font("Tahoma", 10, FontStyle.Regular);
            GroupView.BoldFont = new Font("Tahoma", 11, FontStyle.Bold);
            GroupView.ShowLineSeparators = true;
            GroupView.DrawGroupsRounded = false;

            SmallIcon = Utility.GetResourceIcon("Gps", IconSize.Small);
        }

        #endregion

        #region Event Handlers

        private void ControlFocusNavigator_GoBackGesture(object sender, EventArgs e)
        {
            this.LeftSoftKeyClick(sender, e);
        }

        protected override void OnLoad(EventArgs e)
        {
            CreateGroups();
            base.OnLoad(e);
        }

        private void CreateGroups()
        {
            GroupView.Groups.Clear();

            // The page assumes a serial-port connection; for any other kind, the `as` cast yields
            // null and the first member access below throws.
            SerialPortGpsConnection connection = MobileApplication.Current.GpsConnectionManager.Connection as SerialPortGpsConnection;

            // Create com port group
            Group comPortGroup = new Group();
            // Clicking anywhere in the group opens the port picker, not just clicking the header.
            comPortGroup.Clicked += new EventHandler(ComPortGroupClicked);
            GroupView.Groups.Add(comPortGroup);

            m_comPortHeaderItem = new TextItem(Properties.Resources.ComPort);
            m_comPortHeaderItem.Icon = Utility.GetDisclosureIcon();
            m_comPortHeaderItem.Style = TextItemStyle.Bold;
            comPortGroup.Items.Add(m_comPortHeaderItem);

            m_comPortDetailItem = new TextItem();
            m_comPortDetailItem.Selectable = false;
            m_comPortDetailItem.Text = connection.PortName;
            m_comPortDetailItem.Style = TextItemStyle.Normal;
            comPortGroup.Items.Add(m_comPortDetailItem);


            // Create baud rate group
            Group baudRateGroup = new Group();
            baudRateGroup.Clicked += new EventHandler(BaudRateGroupClicked);
            GroupView.Groups.Add(baudRateGroup);

            m_baudRateHeaderItem = new TextItem(Properties.Resources.BaudRate);
            m_baudRateHeaderItem.Icon = Utility.GetDisclosureIcon();
            m_baudRateHeaderItem.Style = TextItemStyle.Bold;
            baudRateGroup.Items.Add(m_baudRateHeaderItem);

            m_baudRateDetailItem = new TextItem<GpsBaudRate>();
            m_baudRateDetailItem.Selectable = false;
            m_baudRateDetailItem.Text = Utility.GetResourceString(connection.BaudRate);
            m_baudRateDetailItem.Style = TextItemStyle.Normal;
            m_baudRateDetailItem.Tag = connection.BaudRate;
            baudRateGroup.Items.Add(m_baudRateDetailItem);

            // Groups are rebuilt on each load, so the items show the connection's values as they
            // are at that moment.
            GroupView.SelectFirstItem();
        }

        private void ComPortGroupClicked(object sender, EventArgs e)
        {
            // Moves the selection onto the header, so the highlight lands on the header whichever
            // item in the group was clicked.
            if (GroupView.SelectedItem != m_comPortHeaderItem)
            {
                GroupView.SelectedItem = m_comPortHeaderItem;
            }

            TextItem headerItem = m_comPortHeaderItem;
            TextItem item = m_comPortDetailItem;

            ListViewDialog dialog = new ListViewDialog();
            IList<System.Collections.Generic.KeyValuePair<string, string>> serialPorts = Utility.GetSerialPorts();
            // The "AUTO" key is added after the detected ports. It is what gets stored as the port
            // name, and RightSoftKeyClick checks for it.
            serialPorts.Add(new System.Collections.Generic.KeyValuePair<string, string>("AUTO", Properties.Resources.AutoDetectSerialPort));
            dialog.Title = headerItem.Text;
            dialog.DisplayMember = "Value";
            dialog.ValueMember = "Key";
            dialog.DataSource = serialPorts;
            // Preselects the entry whose key equals the current port text; if none matches, for
            // example a port no longer present, the negative index check falls back to the first
            // entry.
            dialog.SelectedValue = m_comPortDetailItem.Text;
            if (dialog.SelectedIndex < 0)
            {
                dialog.SelectFirstItem();
            }
            DialogResult result = MobileApplication.Current.ShowDialog(dialog);
            if (result == DialogResult.OK)
            {
                // Stores the key, such as a port name or "AUTO", rather than the display text.
                item.Text = ((string)dialog.SelectedValue);
            }
            // The dialog is disposed whether the user confirmed or cancelled.
            dialog.Dispose();
        }

        private void BaudRateGroupClicked(object sender, EventArgs e)
        {
            if (GroupView.SelectedItem != m_baudRateHeaderItem)
            {
                GroupView.SelectedItem = m_baudRateHeaderItem;
            }

            TextItem<GpsBaudRate> detailItem = m_baudRateDetailItem;
            LocalizableEnumDictionary<GpsBaudRate> dict = new LocalizableEnumDictionary<GpsBaudRate>();
            ListViewDialog dialog = new ListViewDialog();
            dialog.Title = m_baudRateHeaderItem.Text;
            dialog.DisplayMember = "Value";
            dialog.ValueMember = "Key";
            dialog.DataSource = new LocalizableEnumDictionary<GpsBaudRate>();
            // Preselects by the enum value held in Tag, not by the display text.
            dialog.SelectedValue = detailItem.Tag;
            if (dialog.SelectedIndex < 0)
            {
                dialog.SelectFirstItem();
            }
            DialogResult result = MobileApplication.Current.ShowDialog(dialog);
            if (result == DialogResult.OK)
            {
                // Tag is updated first, because the display text is derived from it on the next
                // line.
                detailItem.Tag = ((GpsBaudRate)dialog.SelectedValue);
                detailItem.Text = Utility.GetResourceString(detailItem.Tag);
            }
            dialog.Dispose();
        }

        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Only a connection that was open before is reopened; a closed one receives the
                // new values but stays closed.
                bool reopenConnection = false;
                if (MobileApplication.Current.GpsConnectionManager.Connection.IsOpen)
                {
                    MobileApplication.Current.GpsConnectionManager.Connection.Close();
                    reopenConnection = true;
                }

                SerialPortGpsConnection connection = MobileApplication.Current.GpsConnectionManager.Connection as SerialPortGpsConnection;
                connection.PortName = m_comPortDetailItem.Text;
                connection.BaudRate = m_baudRateDetailItem.Tag;

                if (reopenConnection)
                {
                    MobileApplication.Current.GpsConnectionManager.Connection.Open();
                    // UsedPortName is read only after Open succeeded with "AUTO", when the
                    // connection reports which port it actually used.
                    if (connection.IsOpen && connection.PortName == "AUTO")
                    {
                        // After auto detection we actually do know the port name, so update the settings
                        string portName = connection.UsedPortName;
                        // Both values are captured before StopGps and then reapplied between the
                        // stop and the start.
                        GpsBaudRate baudRate = connection.BaudRate;
                        MobileApplication.Current.StopGps();
                        connection.PortName = portName;
                        connection.BaudRate = baudRate;
                        MobileApplication.Current.StartGps();
                    }
                }
            }
            catch
            {
                // Reached on any exception from closing, setting properties, opening or
                // restarting; the connection is closed and an error message is shown instead of
                // the exception propagating.
                MobileApplication.Current.GpsConnectionManager.Connection.Close();
                MessageDialog.Show(Properties.Resources.ErrorOpeningGpsConnection, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                // Because this runs in finally, the page is left on both success and failure.
                base.LeftSoftKeyClick(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
