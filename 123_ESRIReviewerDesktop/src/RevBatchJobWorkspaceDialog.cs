/*
 * Shows a list of workspaces and lets the user pick exactly one, which the caller reads from
 * SelectedWorkspace after the dialog closes. Initialize must run before the dialog is shown. It
 * copies the given dictionary, or calls Utilities.GetUniqueWorkspaces when none is given, then
 * adds one list item per entry, keyed by the dictionary key and labelled by GetWorkspacePathName.
 * The OK button, or a double-click on an item, checks that exactly one item is selected and that
 * its key is in the stored dictionary, then stores that workspace and closes. Cancel clears the
 * selection before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Utils;
using Infragistics.Win.UltraWinListView;

namespace ESRI.Reviewer.Desktop
{
    public class RevBatchJobWorkspaceDialog : BaseDialog
    {
        /// <summary>
        /// Create a new instance of this dialog
        /// </summary>
        public RevBatchJobWorkspaceDialog()
        {
            // Initialize the UI
            InitializeComponent();
            // Each icon is copied into its own Bitmap, and the colour at pixel (1,1) is taken as
            // the background and made transparent so the icon blends into the list rows.
            m_imgGeodatabase = new Bitmap(ReviewerDesktopDotNet.GeodatabaseSmall16);
            m_imgGeodatabase.MakeTransparent(m_imgGeodatabase.GetPixel(1, 1));
            m_imgGeodatabaseConnection = new Bitmap(ReviewerDesktopDotNet.GeodatabaseConnectionSmall16);
            m_imgGeodatabaseConnection.MakeTransparent(m_imgGeodatabaseConnection.GetPixel(1, 1));
        }

        /// <summary>
        /// The two icon bitmaps are released in this finalizer, not in Dispose(bool).
        /// </summary>
        ~RevBatchJobWorkspaceDialog()
        {
            if (m_imgGeodatabase != null)
            {
                m_imgGeodatabase.Dispose();
                m_imgGeodatabase = null;
            }
            if (m_imgGeodatabaseConnection != null)
            {
                m_imgGeodatabaseConnection.Dispose();
                m_imgGeodatabaseConnection = null;
            }
        }

        #region public members

        /// <summary>
        /// Initialize the dialog with the application and the workspaces to choose from.
        /// When no workspaces are given, the unique workspaces of the application are used.
        /// </summary>
        public void Initialize(AppRef ipApp, IDictionary<string, IWorkspace> dictOfWorkspaces)
        {
            // Save the objects
            m_ipApp = ipApp;

            // Clear the dictionary if needed
            if (null != m_dictWorkspaces)
            {
                // When a caller passed a dictionary, the stored reference is a copy of it,
                // so this Clear leaves the caller's dictionary from the earlier call intact.
                m_dictWorkspaces.Clear();
                m_dictWorkspaces = null;
            }

            // Set the workspaces
            if (null == dictOfWorkspaces)
            {
                IMxDocument ipMXDoc = m_ipApp.Document as IMxDocument;
                m_dictWorkspaces = Utilities.GetUniqueWorkspaces(m_ipApp, false);
            }
            else
            {
                // Later changes to the caller's dictionary do not reach this copy, and OK looks
                // keys up only in the copy.
                m_dictWorkspaces = new Dictionary<string, IWorkspace>(dictOfWorkspaces);
            }

            // Add the workspaces from the dictionary that was passed in or found
            m_lboxWorkspaces.Items.Clear();
            foreach (KeyValuePair<string, IWorkspace> item in m_dictWorkspaces)
            {
                UltraListViewItem lvItem = new UltraListViewItem();
                // The key ties the list item back to its dictionary entry, and m_btnOk_Click uses
                // it for the lookup. The value is only the text shown to the user.
                lvItem.Key = item.Key;
                lvItem.Value = GetWorkspacePathName(item.Value);

                // Set the appropriate icon
                if (esriWorkspaceType.esriRemoteDatabaseWorkspace == item.Value.Type)
                {
                    lvItem.Appearance.Image = m_imgGeodatabaseConnection;
                    lvItem.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
                    lvItem.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                }
                else
                {
                    lvItem.Appearance.Image = m_imgGeodatabase;
                    lvItem.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
                    lvItem.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                }

                m_lboxWorkspaces.Items.Add(lvItem);
            }
            // Removing the handler before adding it keeps a single subscription when Initialize is
            // called more than once, so one double-click never runs the OK path twice.
            m_lboxWorkspaces.MouseDoubleClick -= new MouseEventHandler(m_lboxWorkspaces_MouseDoubleClick);
            m_lboxWorkspaces.MouseDoubleClick += new MouseEventHandler(m_lboxWorkspaces_MouseDoubleClick);
        }

        /// <summary>
        /// Get the selected workspace
        /// </summary>
        public IWorkspace SelectedWorkspace
        {
            // Null until OK succeeds, and set back to null by Cancel and by Dispose.
            get { return m_ipSelectedWorkspace; }
        }

        #endregion

        #region private members

        private void m_btnCancel_Click(object sender, EventArgs e)
        {
            m_blnWasCanceled = true;
            m_blnWasOKed = false;

            // Empty the selected workspace
            m_ipSelectedWorkspace = null;

            this.Close();
        }

        private void m_btnOk_Click(object sender, EventArgs e)
        {
            // Check one item is selected
            if (1 > m_lboxWorkspaces.SelectedItems.Count)
            {
                MessageBox.Show(ReviewerDesktopDotNet.RevSelectWorkspaceNoSelection, ReviewerDesktopDotNet.RevSelectWorkspaceCaption, MessageBoxButtons.OK);
            }
            else if (1 < m_lboxWorkspaces.SelectedItems.Count)
            {
                MessageBox.Show(ReviewerDesktopDotNet.RevSelectWorkspaceOnlyOne, ReviewerDesktopDotNet.RevSelectWorkspaceCaption, MessageBoxButtons.OK);
            }
            else
            {
                // Get the workspace from the item key
                string strKey = m_lboxWorkspaces.SelectedItems[0].Key;
                // A key not in the stored dictionary shows an error naming the key and keeps the
                // dialog open with nothing selected.
                if (false == m_dictWorkspaces.ContainsKey(strKey))
                {
                    MessageBox.Show(string.Format(ReviewerDesktopDotNet.RevSelectWorkspaceKeyError, strKey),
                        ReviewerDesktopDotNet.RevSelectWorkspaceErrorCaption, MessageBoxButtons.OK);
                }
                else
                {
                    // Set the record we've selected
                    m_ipSelectedWorkspace = m_dictWorkspaces[strKey];

                    // Flag so we know
                    m_blnWasCanceled = false;
                    m_blnWasOKed = true;

                    // The dialog closes only after the workspace is stored, so the caller can read
                    // SelectedWorkspace once it closes.
                    this.Close();
                }
            }
        }

        private void m_lboxWorkspaces_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // ItemFromPoint returns null for a double-click on empty space, which is ignored. A
            // hit on an item goes through the same checks as the OK button via PerformClick.
            if (null != m_lboxWorkspaces.ItemFromPoint(e.Location))
            {
                if (1 == m_lboxWorkspaces.SelectedItems.Count)
                {
                    m_btnOk.PerformClick();
                }
            }
        }

        /// <summary>
        /// Returns "" for null. For remote databases it builds a label from connection properties,
        /// and for every other type it returns PathName. Example: VERSION "v1 " and SERVER "srv"
        /// give "v1 (srv)". Only the first non-empty value among SERVER, DATABASE and INSTANCE goes
        /// into the parentheses. With only a version, the result keeps its trailing space, as in
        /// "v1 ".
        /// </summary>
        private string GetWorkspacePathName(IWorkspace ipWorkspace)
        {
            if (null == ipWorkspace)
            {
                return "";
            }
            else
            {
                string strPathName = "";

                // Handle special cases
                string strServer = "";
                string strDB     = "";
                string strInst   = "";
                string strVers   = "";
                if (esriWorkspaceType.esriRemoteDatabaseWorkspace == ipWorkspace.Type)
                {
                    try
                    {
                        // Each property is read in its own try, so one that throws leaves the
                        // others to be read. A non-string value becomes null through "as" and is
                        // then treated as empty.
                        if (null != ipWorkspace.ConnectionProperties.GetProperty("SERVER"))
                        {
                            strServer = ipWorkspace.ConnectionProperties.GetProperty("SERVER") as string;
                        }
                    }
                    catch { }
                    try
                    {
                        if (null != ipWorkspace.ConnectionProperties.GetProperty("DATABASE"))
                        {
                            strDB = ipWorkspace.ConnectionProperties.GetProperty("DATABASE") as string;
                        }
                    }
                    catch { }
                    try
                    {
                        if (null != ipWorkspace.ConnectionProperties.GetProperty("INSTANCE"))
                        {
                            strInst = ipWorkspace.ConnectionProperties.GetProperty("INSTANCE") as string;
                        }
                    }
                    catch { }
                    try
                    {
                        if (null != ipWorkspace.ConnectionProperties.GetProperty("VERSION"))
                        {
                            strVers = ipWorkspace.ConnectionProperties.GetProperty("VERSION") as string;
                        }
                    }
                    catch { }
                    if (false == string.IsNullOrEmpty(strVers))
                    {
                        strPathName = strVers.Trim() + " ";
                    }
                    if (false == string.IsNullOrEmpty(strServer))
                    {
                        strPathName = strPathName + "(" + strServer + ")";
                    }
                    else if (false == string.IsNullOrEmpty(strDB))
                    {
                        strPathName = strPathName + "(" + strDB + ")";
                    }
                    else if (false == string.IsNullOrEmpty(strInst))
                    {
                        strPathName = strPathName + "(" + strInst + ")";
                    }
                    // When no version, server, database or instance is found, the label falls back
                    // to the connection string of the workspace's full name.
                    if (string.IsNullOrEmpty(strPathName))
                    {
                        strPathName = ((ipWorkspace as IDataset).FullName as IWorkspaceName2).ConnectionString;
                    }
                }
                // Otherwise use the path
                else
                {
                    // Local and file workspaces are labelled with their path on disk.
                    strPathName = ipWorkspace.PathName;
                }

                return strPathName;
            }
        }

        #endregion

        #region private variables

        // Variables saved from setup
        private AppRef m_ipApp = null;
        private IDictionary<string, IWorkspace> m_dictWorkspaces = null;
        private IWorkspace m_ipSelectedWorkspace = null;

        private Bitmap m_imgGeodatabase = null;
        private Bitmap m_imgGeodatabaseConnection = null;

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Release all objects and clean out all collections
            m_dictWorkspaces = null;
            // SelectedWorkspace returns null after Dispose, so callers must read it before
            // disposing the dialog.
            m_ipSelectedWorkspace = null;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevBatchJobWorkspaceDialog));
            this.m_gboxWorkspaces = new System.Windows.Forms.GroupBox();
            this.m_lboxWorkspaces = new Infragistics.Win.UltraWinListView.UltraListView();
            this.m_lblSelectWorkspace = new System.Windows.Forms.Label();
            this.m_gboxNote = new System.Windows.Forms.GroupBox();
            this.m_lblNote = new System.Windows.Forms.Label();
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_gboxWorkspaces.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lboxWorkspaces)).BeginInit();
            this.m_gboxNote.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_gboxWorkspaces
            // 
            this.m_gboxWorkspaces.Controls.Add(this.m_lboxWorkspaces);
            this.m_gboxWorkspaces.Controls.Add(this.m_lblSelectWorkspace);
            resources.ApplyResources(this.m_gboxWorkspaces, "m_gboxWorkspaces");
            this.m_gboxWorkspaces.Name = "m_gboxWorkspaces";
            this.m_gboxWorkspaces.TabStop = false;
            // 
            // m_lboxWorkspaces
            // 
            this.m_lboxWorkspaces.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.m_lboxWorkspaces.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            resources.ApplyResources(this.m_lboxWorkspaces, "m_lboxWorkspaces");
            this.m_lboxWorkspaces.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.False;
            this.m_lboxWorkspaces.MainColumn.AllowSizing = Infragistics.Win.DefaultableBoolean.False;
            this.m_lboxWorkspaces.Name = "m_lboxWorkspaces";
            this.m_lboxWorkspaces.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.m_lboxWorkspaces.ViewSettingsDetails.FullRowSelect = true;
            this.m_lboxWorkspaces.ViewSettingsList.MultiColumn = false;
            // 
            // m_lblSelectWorkspace
            // 
            resources.ApplyResources(this.m_lblSelectWorkspace, "m_lblSelectWorkspace");
            this.m_lblSelectWorkspace.Name = "m_lblSelectWorkspace";
            // 
            // m_gboxNote
            // 
            this.m_gboxNote.Controls.Add(this.m_lblNote);
            resources.ApplyResources(this.m_gboxNote, "m_gboxNote");
            this.m_gboxNote.Name = "m_gboxNote";
            this.m_gboxNote.TabStop = false;
            // 
            // m_lblNote
            // 
            resources.ApplyResources(this.m_lblNote, "m_lblNote");
            this.m_lblNote.Name = "m_lblNote";
            // 
            // m_btnOk
            // 
            resources.ApplyResources(this.m_btnOk, "m_btnOk");
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.UseVisualStyleBackColor = true;
            this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
            // 
            // m_btnCancel
            // 
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
            // 
            // RevBatchJobWorkspaceDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOk);
            this.Controls.Add(this.m_gboxNote);
            this.Controls.Add(this.m_gboxWorkspaces);
            this.DialogText = "Update to Single Workspace";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RevBatchJobWorkspaceDialog";
            this.m_gboxWorkspaces.ResumeLayout(false);
            this.m_gboxWorkspaces.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lboxWorkspaces)).EndInit();
            this.m_gboxNote.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.GroupBox m_gboxWorkspaces;
        private System.Windows.Forms.Label m_lblSelectWorkspace;
        private System.Windows.Forms.GroupBox m_gboxNote;
        private System.Windows.Forms.Label m_lblNote;
        private System.Windows.Forms.Button m_btnOk;
        private System.Windows.Forms.Button m_btnCancel;
        /// <summary>
        /// Shown as a single-column list with one selectable item at a time. Its items are built
        /// only in Initialize.
        /// </summary>
        private Infragistics.Win.UltraWinListView.UltraListView m_lboxWorkspaces;

        private System.ComponentModel.IContainer components = null;
    }
}
