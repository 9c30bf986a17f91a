/*
 * Shows a list of geodatabase workspaces from which the user picks exactly one, and exposes the
 * choice through SelectedWorkspace. Callers call Initialize first. It copies the supplied
 * dictionary or, when none is given, gathers the document's unique workspaces from the
 * application, then fills the list with one item per entry, keyed by the dictionary key. OK, also
 * reached by double-clicking an item, looks the selected item's key up in that dictionary and
 * stores the workspace and the OK flag before closing. Cancel clears the selection. Remote
 * database workspaces get a connection icon and a label built from connection properties; others
 * show their path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Infragistics.Win.UltraWinListView;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.DataSourcesGDB;

using ESRI.Production.Reviewer.Utils;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Desktop
{
    public partial class RevBatchJobWorkspaceDialog : BaseDialog
    {
        private AppRef m_ipApp;

        /// <summary>
        /// Stays null until OK resolves a selection; Cancel and Dispose set it back to null.
        /// </summary>
        private IWorkspace m_ipSelectedWorkspace = null;
        /// <summary>
        /// Maps list item keys to workspaces, so it must hold every key shown in the list, because
        /// OK resolves the selected item through it. Each Initialize call replaces it.
        /// </summary>
        private IDictionary<string, IWorkspace> m_dictWorkspaces = null;

        private Bitmap m_imgGeodatabase = null;
        private Bitmap m_imgGeodatabaseConnection = null;

        #region Constructor and Destructor
        public RevBatchJobWorkspaceDialog()
        {
            InitializeComponent();

            // Each icon is a private copy of a 16-pixel resource whose pixel at (1,1) is taken as
            // the background colour and made transparent.
            m_imgGeodatabase = new Bitmap(ReviewerDesktopDotNet.GeodatabaseSmall16);
            m_imgGeodatabase.MakeTransparent(m_imgGeodatabase.GetPixel(1, 1));

            m_imgGeodatabaseConnection = new Bitmap(ReviewerDesktopDotNet.GeodatabaseConnectionSmall16);
            m_imgGeodatabaseConnection.MakeTransparent(m_imgGeodatabaseConnection.GetPixel(1, 1));
        }

        /// <summary>
        /// The list items point at these bitmaps through Appearance.Image, so they are released
        /// only here, when the object is finalized.
        /// </summary>
        ~RevBatchJobWorkspaceDialog()
        {
            if (null != m_imgGeodatabase)
            {
                m_imgGeodatabase.Dispose();
                m_imgGeodatabase = null;
            }

            if (null != m_imgGeodatabaseConnection)
            {
                m_imgGeodatabaseConnection.Dispose();
                m_imgGeodatabaseConnection = null;
            }
        }
        #endregion

        #region Public Methods
        public void Initialize(AppRef ipApp, IDictionary<string, IWorkspace> dictOfWorkspaces)
        {
            m_ipApp = ipApp;

            // Drops the dictionary from any earlier call so that a repeated Initialize starts
            // fresh.
            if (null != m_dictWorkspaces)
            {
                m_dictWorkspaces.Clear();
                m_dictWorkspaces = null;
            }

            // With no dictionary supplied, the workspaces are looked up from the application.
            // Otherwise the caller's dictionary is copied, so the Clear above never empties the
            // caller's own instance.
            if (null == dictOfWorkspaces)
            {
                // Locate the unique reference to workspaces for the document and load into our dictionary.
                IDocument ipDocument = ((IApplication)ipApp).Document as IDocument;

                m_dictWorkspaces = ESRI.Production.Reviewer.Utils.Utilities.GetUniqueWorkspaces((ESRI.ArcGIS.Framework.IApplication)m_ipApp, false);
            }
            else
                m_dictWorkspaces = new Dictionary<string, IWorkspace>(dictOfWorkspaces);

            // The list is emptied before refilling so that a second Initialize does not duplicate
            // items.
            m_lboxWorkspaces.Items.Clear();
            foreach (KeyValuePair<string, IWorkspace> kvp in m_dictWorkspaces)
            {
                UltraListViewItem ultraLVItem = new UltraListViewItem();
                ultraLVItem.Key = kvp.Key;
                // The key links the item back to the dictionary, while Value is only the display
                // text from GetWorkspacePathName.
                ultraLVItem.Value = GetWorkspacePathName(kvp.Value);

                if (esriWorkspaceType.esriRemoteDatabaseWorkspace == kvp.Value.Type)
                {
                    ultraLVItem.Appearance.Image = m_imgGeodatabaseConnection;
                    ultraLVItem.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
                    ultraLVItem.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                }
                else
                {
                    ultraLVItem.Appearance.Image = m_imgGeodatabase;
                    ultraLVItem.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
                    ultraLVItem.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                }

                m_lboxWorkspaces.Items.Add(ultraLVItem);

                m_lboxWorkspaces.MouseDoubleClick += new MouseEventHandler(m_lboxWorkspaces_MouseDoubleClick);
            }
        }

        public IWorkspace SelectedWorkspace
        {
            get
            {
                return m_ipSelectedWorkspace;
            }
        }
        #endregion

        #region Dialog Events
        private void m_btnCancel_Click(object sender, EventArgs e)
        {
            m_blnWasCanceled = true;

            m_blnWasOKed = false;

            m_ipSelectedWorkspace = null;

            Close();
        }

        private void m_btnOk_Click(object sender, EventArgs e)
        {
            // None selected and more than one selected each show a message and leave the dialog
            // open without setting any result.
            if (1 > m_lboxWorkspaces.SelectedItems.Count)
            {
                MessageBox.Show(ReviewerDesktopDotNet.RevSelectWorkspaceNoSelection,
                                ReviewerDesktopDotNet.RevSelectWorkspaceCaption,
                                MessageBoxButtons.OK);
                return;
            }

            if (1 < m_lboxWorkspaces.SelectedItems.Count)
            {
                MessageBox.Show(ReviewerDesktopDotNet.RevSelectWorkspaceOnlyOne,
                    ReviewerDesktopDotNet.RevSelectWorkspaceCaption,
                    MessageBoxButtons.OK);
                return;
            }

            var strKey = m_lboxWorkspaces.SelectedItems[0].Key;

            // A key missing from the dictionary is reported together with the key text, and the
            // dialog stays open.
            if (!m_dictWorkspaces.ContainsKey(strKey))
            {
                MessageBox.Show(String.Format(ReviewerDesktopDotNet.RevSelectWorkspaceKeyError, strKey),
                    ReviewerDesktopDotNet.RevSelectWorkspaceErrorCaption,
                    MessageBoxButtons.OK);
                return;
            }

            m_ipSelectedWorkspace = m_dictWorkspaces[strKey];

            m_blnWasOKed = true;

            m_blnWasCanceled = false;

            Close();
        }

        private void m_lboxWorkspaces_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The double-click must land on an item and leave exactly one item selected; it then
            // runs the same checks as pressing OK.
            if ((null != m_lboxWorkspaces.ItemFromPoint(e.Location)) &&
                (1 == m_lboxWorkspaces.SelectedItems.Count))
                    m_btnOk.PerformClick();
        }
        #endregion

        #region Support Methods
        /// <summary>
        /// Builds the display label for a workspace and returns an empty string for null.
        /// </summary>
        private string GetWorkspacePathName(IWorkspace ipWorkspace)
        {
            if (ipWorkspace == null)
                return "";

            string strWSName = "";
            string strServer = "";
            string strDatabase = "";
            string strInstance = "";
            string strVersion = "";
            if (esriWorkspaceType.esriRemoteDatabaseWorkspace == ipWorkspace.Type)
            {
                // Each property is read in its own try, so a property that is missing or fails
                // leaves only that part empty.
                try
                {
                    if (ipWorkspace.ConnectionProperties.GetProperty("SERVER") != null)
                        strServer = ipWorkspace.ConnectionProperties.GetProperty("SERVER") as string;
                }
                catch { }

                try
                {
                    if (ipWorkspace.ConnectionProperties.GetProperty("DATABASE") != null)
                        strDatabase = ipWorkspace.ConnectionProperties.GetProperty("DATABASE") as string;
                }
                catch { }

                try
                {
                    if (ipWorkspace.ConnectionProperties.GetProperty("INSTANCE") != null)
                        strInstance = ipWorkspace.ConnectionProperties.GetProperty("INSTANCE") as string;
                }
                catch { }

                try
                {
                    if (ipWorkspace.ConnectionProperties.GetProperty("VERSION") != null)
                        strVersion = ipWorkspace.ConnectionProperties.GetProperty("VERSION") as string;
                }
                catch { }

                // The version, trimmed and followed by a space, comes first, then the first
                // non-empty of server, database and instance in parentheses. Example: VERSION
                // "sde.DEFAULT" and SERVER "gis1" give "sde.DEFAULT (gis1)". VERSION alone gives
                // "sde.DEFAULT " with a trailing space.
                if (!string.IsNullOrEmpty(strVersion))
                    strWSName = strVersion.Trim() + " ";

                if (!string.IsNullOrEmpty(strServer))
                    strWSName = strWSName + "(" + strServer + ")";
                else if (!string.IsNullOrEmpty(strDatabase))
                    strWSName = strWSName + "(" + strDatabase + ")";
                else if (!string.IsNullOrEmpty(strInstance))
                    strWSName = strWSName + "(" + strInstance + ")";

                // When no property produced text, the connection string of the workspace's full
                // name is used instead.
                if (string.IsNullOrEmpty(strWSName))
                    strWSName = ((ipWorkspace as IDataset).FullName as IWorkspaceName2).ConnectionString;
            }
            else
                strWSName = ipWorkspace.PathName;

            return strWSName;
        }
        #endregion
    }
}
