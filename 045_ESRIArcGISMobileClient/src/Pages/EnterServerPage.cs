/*
 * A page where the user names a mobile project server and starts browsing its projects. The name
 * is entered in a combo box of recent servers, or on smartphones in a plain text box; exactly one
 * of the two is created. The confirm key cleans the name, turns it into a URL and lists the
 * server's folders, prompting for credentials through a callback. It then moves to the download
 * page. When the device has no projects, the left key becomes Exit and closes the application.
 */
using ESRI.ArcGIS.Mobile.Client.Controls;

using ESRI.ArcGIS.Mobile.Client.Properties;

using Utility = ESRI.ArcGIS.Mobile.Client.Utility;
using ESRI.ArcGIS.Mobile.Native;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Dialogs;
    using MobileContentServices;

    internal class EnterServerPage : Page
    {
        private System.ComponentModel.IContainer components = null;
        private ControlFocusNavigator ControlFocusNavigator;
        private DynamicPanel DynamicPanel;

        /// <summary>
        /// A shared page whose project count decides whether the left key exits the application.
        /// </summary>
        private ChooseProjectPage m_chooseProjectPage;
        private ExtendedComboBox m_serverComboBox;
        private ExtendedTextBox m_serverTextBox;
        private CheckBox m_securedCheckBox;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(EnterServerPage));
            this.ControlFocusNavigator = 
                new ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator(this.components);
            this.DynamicPanel = new ESRI.ArcGIS.Mobile.Client.Controls.DynamicPanel();
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // ControlFocusNavigator
            //             
            this.ControlFocusNavigator.Form = this;
            // 
            // DynamicPanel
            // 
            resources.ApplyResources(this.DynamicPanel, "DynamicPanel");
            this.DynamicPanel.ControlFocusNavigator = null;
            this.DynamicPanel.GeneralFont = null;
            this.DynamicPanel.GroupingFont = null;
            this.DynamicPanel.Name = "DynamicPanel";
            this.DynamicPanel.TabStop = false;
            // 
            // EnterServerPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.DynamicPanel);
            this.Name = "EnterServerPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.DynamicPanel, 0);
            this.ResumeLayout(false);

        }

        #endregion

        #region Constructor
        public EnterServerPage()
        {
            InitializeComponent();
            AutoUpdateLeftSoftKeyText = false;

            // For smartphone we only allow manually entering server, so suppress the combo box
            if (!WindowsApi.IsSmartphone)
            {
                // Recent servers are listed in stored order, and the first is preselected.
                // DropDown style also lets the user type a new name.
                m_serverComboBox = new ExtendedComboBox();
                m_serverComboBox.DropDownStyle = ComboBoxStyle.DropDown;
                foreach (string server in MobileApplication.Current.Settings.RecentProjectServers)
                    m_serverComboBox.Items.Add(server);

                if (m_serverComboBox.Items.Count > 0)
                    m_serverComboBox.SelectedIndex = 0;
            }
            else
            {
                // The text box is prefilled with the most recent server, when there is one.
                m_serverTextBox = new ExtendedTextBox();
                if (MobileApplication.Current.Settings.RecentProjectServers.Count > 0)
                    m_serverTextBox.Text = MobileApplication.Current.Settings.RecentProjectServers[0];

                m_serverTextBox.KeyPress += new KeyPressEventHandler(m_serverTextBox_KeyPress);
            }
            m_securedCheckBox = new CheckBox();
            m_securedCheckBox.Text = Resources.SecuredServer;

            m_chooseProjectPage = MobileApplication.Current.ChooseProjectPage;

            SmallIcon = Utility.GetResourceIcon("ProjectFile", IconSize.Small);
        }

        void m_serverTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as a carriage return and submits the same way as the confirm key.
            if (e.KeyChar == '\r')
                RightSoftKeyClick(null, EventArgs.Empty);
        }
        #endregion

        #region Overrides
        protected override void OnLoad(EventArgs e)
        {
            // Controls appear in the order they are added: instructions, the server field, an
            // example, then the secured checkbox.
            DynamicPanel.AddLabel(Resources.EnterNameOfMobileProjectServer);
            DynamicPanel.AddGroupLabel(Resources.ServerNameSlashInstance);
            if (m_serverComboBox != null)
                DynamicPanel.AddControl(m_serverComboBox);

            if (m_serverTextBox != null)
                DynamicPanel.AddControl(m_serverTextBox);

            DynamicPanel.AddLabel(Resources.SampleServerNameWithExample);
            DynamicPanel.AddControl(m_securedCheckBox);

            if (m_chooseProjectPage.Projects.Count == 0)
            {
                // Matches LeftSoftKeyClick, which exits under the same condition.
                LeftSoftKey.Text = Resources.Exit;
                DynamicPanel.AddLabel(Resources.NoProjectsFoundOnThisDeviceBlahBlahBlah);
            }
            base.OnLoad(e);

        }

        protected override void LeftSoftKeyClick(object sender, EventArgs e)
        {
            if (m_chooseProjectPage.Projects.Count == 0)
            {
                // The wait cursor shows while the application shuts down.
                Cursor.Current = Cursors.WaitCursor;
                MobileApplication.Current.ExitApplication();
                Cursor.Current = Cursors.Default;
            }
            else
                base.LeftSoftKeyClick(sender, e);
        }

        /// <summary>
        /// Trims spaces, turns backslashes into slashes and drops one trailing slash. Example: "
        /// srv\inst/ " becomes "srv/inst", while "srv//" becomes "srv/" because only one slash is
        /// removed.
        /// </summary>
        private string CleanupHostName(string host)
        {
            host = host.Trim();
            host = host.Replace("\\", "/");
            if (host.EndsWith("/"))
                host = host.Remove(host.Length - 1, 1);
            return host;
        }

        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            string server = null;
            if (m_serverComboBox != null)
                server = CleanupHostName(m_serverComboBox.Text);
            else
                server = CleanupHostName(m_serverTextBox.Text);

            // A blank or whitespace-only entry cleans to an empty string and does nothing.
            if (String.IsNullOrEmpty(server))
                return;

            string url;
            // The secured checkbox state goes in with the host, and only the out url is used
            // afterwards.
            Utility.ParseProjectServerHostName(server, m_securedCheckBox.Checked, out url);
            // The server is recorded before connecting, so it stays in the recent list whether or
            // not the connection works.
            MobileApplication.Current.Settings.RecentProjectServers.Add(server);

            // Get list of services
            FolderCollection cfc = null;
            System.Net.NetworkCredential nc = null;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // GetNetworkCredentials is passed as the callback for prompting. The credentials
                // come back through nc and are handed on to the download page.
                cfc = Utility.GetAllItems(url,
                    new Utility.GetNetworkCredentialsCallback(GetNetworkCredentials),
                    out nc);
            }
            catch (System.Net.WebException)
            {
                // Connection, URL format and invalid-operation failures all show the same message
                // and leave the user on this page. The finally block still restores the cursor.
                MessageBox.Show(Resources.CannotConnectToMobileProjectServer, Resources.Error,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            catch (UriFormatException)
            {
                MessageBox.Show(Resources.CannotConnectToMobileProjectServer, Resources.Error,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            catch (InvalidOperationException)
            {
                MessageBox.Show(Resources.CannotConnectToMobileProjectServer, Resources.Error,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // An empty folder list gets its own message, while a null result leads to neither a
            // message nor a transition.
            if (cfc != null && cfc.ItemFolders.Count == 0)
            {
                MessageDialog.Show(Resources.NoProjectsAvailableForDownload, Resources.NoProjects, MessageBoxButtons.OK);
                return;
            }
            if (cfc != null)
            {
                Cursor.Current = Cursors.WaitCursor;
                ChooseProjectDownloadPage cpdp = new ChooseProjectDownloadPage(url, cfc, nc);
                MobileApplication.Current.Transition(cpdp);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows a credentials dialog naming the server as typed, before cleanup. It returns the
        /// entered credentials, or null when the dialog is not confirmed.
        /// </summary>
        private System.Net.NetworkCredential GetNetworkCredentials(System.Net.NetworkCredential existingCredentials)
        {
            System.Net.NetworkCredential nc = null;
            string server = null;
            if (m_serverTextBox != null)
                server = m_serverTextBox.Text;
            // Only one of the two fields exists, so at most one of these assignments runs.
            if (m_serverComboBox != null)
                server = m_serverComboBox.Text;

            WebServiceSettingsDialog wssd = new WebServiceSettingsDialog(
                string.Format(Resources.ConnectionFailedPleaseEnterCredentialsFormatString, server),
                existingCredentials);

            // The wait cursor is cleared while the user types and set back afterwards, because the
            // caller resumes its request once this returns.
            Cursor.Current = Cursors.Default;
            DialogResult result = MobileApplication.Current.ShowDialog(wssd);
            Cursor.Current = Cursors.WaitCursor;

            if (result == DialogResult.OK)
                nc = wssd.NetworkCredential;
            return nc;
        }

        #endregion
    }
}
