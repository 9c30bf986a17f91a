using System;
using System.Collections.Generic;
using System.Net;
using ESRI.ArcGIS.Mobile.CatalogServices;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.MobileContentServices;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Leads the user from the project page to a downloaded project: choose the package source,
    /// sign in where the source needs it, then pick a package. It holds the connections to the
    /// server and online sources, so their credentials are kept between the pages.
    /// </summary>
    public class DownloadProjectWorkflow
    {
        private ArcGISServerConnection m_serverConnection;
        private ArcGISOnlineConnection m_onlineConnection;
        private bool m_workflowAborted;

        internal ArcGISServerConnection ArcGISServerConnection
        {
            get
            {
                if (m_serverConnection == null)
                    m_serverConnection = new ArcGISServerConnection(MobileApplication.Current.Settings.CurrentPackageSource);
                return m_serverConnection;
            }
        }

        internal ArcGISOnlineConnection ArcGISOnlineConnection
        {
            get
            {
                if (m_onlineConnection == null)
                    m_onlineConnection = new ArcGISOnlineConnection();
                return m_onlineConnection;
            }
        }

        /// <summary>
        /// True when the last Start could not show the source page.
        /// </summary>
        public bool WorkflowAborted
        {
            get { return m_workflowAborted; }
        }

        /// <summary>
        /// Shows the page where the user chooses the package source.
        /// </summary>
        public void Start()
        {
            m_workflowAborted = false;
            try
            {
                SetUpProjectSourcePage page = MobileApplication.Current.ChooseProjectPage.SetUpProjectSourcePage;
                page.BackPage = MobileApplication.Current.ChooseProjectPage;
                MobileApplication.Current.Transition(page);
            }
            catch (Exception ex)
            {
                m_workflowAborted = true;
                MessageDialog.Show(ex.Message, Properties.Resources.Error);
            }
        }

        /// <summary>
        /// Asks for the online credentials (network ones when the site asked for them, else a user
        /// name and password), signs in with them and goes on to the packages.
        /// </summary>
        public void ShowAGOLSignInPage()
        {
            ArcGISOnlineConnection connection = ArcGISOnlineConnection;
            string url = connection.Url;
            if (connection.RequiresNetworkCredentials)
            {
                using (WebServiceSettingsDialog dialog = new WebServiceSettingsDialog(string.Format(Properties.Resources.ConnectionFailedPleaseEnterCredentialsFormatString, url), connection.NetworkCredential))
                {
                    if (MobileApplication.Current.ShowDialog(dialog) != System.Windows.Forms.DialogResult.OK)
                        return;
                    connection.NetworkCredential = dialog.NetworkCredential;
                }
            }
            else
            {
                using (TokenSecuritySettingsDialog dialog = new TokenSecuritySettingsDialog(string.Format(Properties.Resources.ConnectionFailedPleaseEnterCredentialsFormatString, url), connection.TokenCredential))
                {
                    if (MobileApplication.Current.ShowDialog(dialog) != System.Windows.Forms.DialogResult.OK)
                        return;
                    connection.TokenCredential = dialog.TokenCredential;
                }
            }
            try
            {
                connection.TrySignIn();
            }
            catch (Exception ex)
            {
                MessageDialog.Show(ex.Message, Properties.Resources.LoginFailed);
                return;
            }
            if (connection.IsSignedIn)
                ShowAGOLGroupsPage();
        }

        /// <summary>
        /// Lists the packages the signed-in online user can reach and shows them for download.
        /// </summary>
        public void ShowAGOLGroupsPage()
        {
            ArcGISOnlineConnection connection = ArcGISOnlineConnection;
            try
            {
                FolderCollection items = connection.GetAllItems();
                ChooseProjectDownloadPage page = new ChooseProjectDownloadPage(connection.Url, items, connection.NetworkCredential);
                MobileApplication.Current.Transition(page, true);
            }
            catch (Exception ex)
            {
                MessageDialog.Show(ex.Message, Properties.Resources.Error);
            }
        }
    }
}
