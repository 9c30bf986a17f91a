/*
 * Shows the version history of one CKB file as a property page: a list of version strings on the
 * left and read-only details of the selected version on the right. Initialize reads the file, the
 * product library and a catalog entry from the passed set, builds the list, and then picks a
 * publisher for that entry. Selecting a list item fills the details pane. The context menu acts on
 * the selected version: its items are first enabled by the version's state and then narrowed by
 * the user's permission level. Restore, delete, publish and unpublish rebuild the list after
 * acting, and Apply saves the product library.
 */
using ESRI.Production.Desktop;
using ESRI.Production.Framework;

using Infragistics.Win.UltraWinTree;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.PLTS.Framework.PropertyPages
{
    [ComVisibleAttribute(true)]
    [Guid("e413a725-265f-4835-a4b1-3aa302b3589c")]
    public class CKBFileHistoryPropertyPageForm : BaseVerifyMultiItemPropertyPageForm, ICKBFileHistoryPropertyPageForm
    {
        /// <summary>
        /// Set in Initialize from the set's product environment object. It is used for Save, for
        /// looking up components by name, and is cast back to a product environment when
        /// publishing.
        /// </summary>
        private ESRI.Production.Engine.IProductLibrary m_ipProductLibrary;
        /// <summary>
        /// The file whose RelatedVersions fill the list. Its CurrentVersion decides whether Delete
        /// is offered and how a local copy is named.
        /// </summary>
        private ESRI.Production.Engine.ICKBFile m_ipCKBFile;
        /// <summary>
        /// A single dialog reused for every local-copy request. The constructor configures it,
        /// Initialize binds it to the library, and each request assigns its Files.
        /// </summary>
        private ESRI.Production.Desktop.ICKBFileOpenDialog m_ipCKBFileOpenDialog;
        /// <summary>
        /// Maps each displayed version string to its version object. The list box holds only these
        /// keys, so a selected item's text is the lookup key. The supplied comparer decides the
        /// display order, not the order of RelatedVersions.
        /// </summary>
        private SortedDictionary<string, ESRI.Production.Engine.ICKBFileVersion> m_oVersionsDict;
        private List<ESRI.Production.Engine.ICKBFileVersion> m_oRestoreList;
        /// <summary>
        /// The catalog entry from the set. It drives both the choice of publisher and the
        /// permission level that gates menu items.
        /// </summary>
        private ESRI.Production.Engine.IPCatEntry m_ipPCatEntry;
        /// <summary>
        /// The publisher used by Publish and Unpublish, chosen once in InitializePublisher.
        /// </summary>
        private ESRI.Production.Engine.IPNPublisher m_ipPNPublisher;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListBox m_oVersionListBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox m_oDateCreatedTextBox;
        private System.Windows.Forms.TextBox m_oCreatedByTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox m_oCommentTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox m_oFileSizeTextBox;
        private System.Windows.Forms.ContextMenuStrip m_oContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem m_oGetLocalCopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem m_oRestoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem m_oDeleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem m_oPublishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem m_oUnpublishToolStripMenuItem;

        public CKBFileHistoryPropertyPageForm()
        {
            try
            {
                InitializeComponent();
                // The comparer passed here fixes the order in which PopulateListBox later adds
                // keys to the list box.
                m_oVersionsDict = new SortedDictionary<string, ESRI.Production.Engine.ICKBFileVersion>(new ESRI.Production.Desktop.PLTSAlphanumericComparer());
                m_oRestoreList = new List<ESRI.Production.Engine.ICKBFileVersion>();
                m_ipCKBFileOpenDialog = new ESRI.Production.Desktop.CKBFileOpenDialog();
                // This is set before Initialize binds the dialog to a library. The page calls
                // CheckOut itself after DoModal returns without being canceled.
                m_ipCKBFileOpenDialog.CheckOutDialog = false;
            }
            catch (Exception ex)
            {
                // Errors during construction are reported through the shared handler and
                // swallowed, so later members may run with fields left null.
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Walks every object in the set after Reset. The list is built as soon as the file is met,
        /// but the publisher is chosen only after the whole set has been read, because it needs
        /// both the catalog entry and the library.
        /// </summary>
        public override void Initialize(ESRI.ArcGIS.esriSystem.ISet ipObjects)
        {
            try
            {
                if (ipObjects != null)
                {
                    // Reset rewinds the set's cursor, so Next starts from the first element even
                    // if the set was enumerated before.
                    ipObjects.Reset();
                    object ipObject = null;
                    while ((ipObject = ipObjects.Next()) != null)
                    {
                        if (ipObject is ESRI.Production.Engine.ICKBFile)
                        {
                            m_ipCKBFile = ipObject as ESRI.Production.Engine.ICKBFile;
                            SetupUI();
                        }
                        else if (ipObject is ESRI.Production.Engine.IProductEnvironment)
                        {
                            // The object is tested as a product environment but stored through its
                            // product library interface. The dialog is bound to that same library.
                            m_ipProductLibrary = ipObject as ESRI.Production.Engine.IProductLibrary;
                            m_ipCKBFileOpenDialog.Initialize(m_ipProductLibrary);
                        }
                        else if (ipObject is ESRI.Production.Engine.IPCatEntry)
                        {
                            m_ipPCatEntry = ipObject as ESRI.Production.Engine.IPCatEntry;
                        }
                    }
                    // Runs once after the loop, when the entry and the library are both known. It
                    // is skipped entirely when ipObjects is null.
                    this.InitializePublisher();
                }
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// The ipObjects argument is not read. The whole product library is saved with null
        /// arguments.
        /// </summary>
        public override void Apply(ESRI.ArcGIS.esriSystem.ISet ipObjects)
        {
            try
            {
                m_ipProductLibrary.Save(null, null);
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Looks up the version manager component by name and calls its Cancel. Nothing happens
        /// when Initialize never supplied a library.
        /// </summary>
        public void Cancel()
        {
            try
            {
                if (m_ipProductLibrary != null)
                {
                    ESRI.Production.Engine.ICKBFileVersionManager ickbFileVersionManager = m_ipProductLibrary.FindComponentByName("CKBFileVersionManager") as ESRI.Production.Engine.ICKBFileVersionManager;
                    ickbFileVersionManager.Cancel();
                }
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Fires on every selection change, including the one SetupUI makes when it selects the
        /// first item.
        /// </summary>
        private void m_oVersionListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when nothing is selected, for example right after
                // Items.Clear.
                if( 0 <= m_oVersionListBox.SelectedIndex )
                {
                    ESRI.Production.Engine.ICKBFileVersion ipVersion = m_oVersionsDict[m_oVersionListBox.SelectedItem.ToString()];
                    PopulatePropertiesPane(ipVersion);
                }
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Selects the item under the cursor before computing the enabled states, so a right-click
        /// acts on the item clicked rather than on an earlier selection.
        /// </summary>
        private void m_oContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                //get the index of the mouse down
                int childIndex = m_oVersionListBox.IndexFromPoint(m_oVersionListBox.PointToClient(Cursor.Position));
                // IndexFromPoint returns -1 when the cursor is below the last item. In that case
                // the previous selection is kept.
                if (0 <= childIndex)
                {
                    m_oVersionListBox.SelectedIndex = childIndex;
                }
                if (0 <= m_oVersionListBox.SelectedIndex)
                {
                    ESRI.Production.Engine.ICKBFileVersion ipVersion = m_oVersionsDict[m_oVersionListBox.SelectedItem.ToString()];
                    if (ipVersion != null)
                    {
                        // Publish and Unpublish are mutually exclusive: the version's Published
                        // flag enables exactly one of them.
                        m_oPublishToolStripMenuItem.Enabled = !(ipVersion.Published);
                        m_oUnpublishToolStripMenuItem.Enabled = (ipVersion.Published);
                        // Delete is disabled when the selected version is the file's current
                        // version.
                        m_oDeleteToolStripMenuItem.Enabled = !(m_ipCKBFile.CurrentVersion == ipVersion);
                    }
                }
                // This must run after the state-based assignments, because it ANDs each flag with
                // a permission check. Running it first would let those assignments overwrite it.
                // Get local copy is not affected by permission.
                EnableDisableByPermission();
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Wraps the selected version in a one-item collection and dispatches on which menu item
        /// was clicked. Every branch works on the version looked up from the selected item's text.
        /// </summary>
        private void m_oContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Closes the menu before any modal dialog or message box opens.
                m_oContextMenuStrip.Hide();
                if (0 <= m_oVersionListBox.SelectedIndex)
                {
                    ESRI.Production.Engine.ICKBFileVersion ipVersion = m_oVersionsDict[m_oVersionListBox.SelectedItem.ToString()];
                    if (ipVersion != null)
                    {
                        ESRI.Production.Engine.ICKBFileVersionCollection ipVersionsCollection = new ESRI.Production.Engine.CKBFileVersionCollectionClass();
                        ipVersionsCollection.Add(ipVersion);
                        // Shows the open dialog for this one version. If the dialog is not
                        // canceled, the version is checked out, and if OpenFile is set, the
                        // resulting file is opened from CheckOutPath.
                        if (m_oGetLocalCopyToolStripMenuItem == e.ClickedItem)
                        {
                            m_ipCKBFileOpenDialog.Files = ipVersionsCollection;
                            m_ipCKBFileOpenDialog.DoModal(0);
                            if (!m_ipCKBFileOpenDialog.WasCanceled)
                            {
                                m_ipCKBFileOpenDialog.CheckOut();
                                if (m_ipCKBFileOpenDialog.OpenFile)
                                {
                                    string strFileName = m_ipCKBFileOpenDialog.CheckOutPath;
                                    // The current version is found under the file's Name in the
                                    // checkout folder. Any other version is found under its own
                                    // GetFileName().
                                    if (ipVersion == m_ipCKBFile.CurrentVersion)
                                    {
                                        strFileName = System.IO.Path.Combine(strFileName, m_ipCKBFile.Name);
                                    }
                                    else
                                    {
                                        strFileName = System.IO.Path.Combine(strFileName, ipVersion.GetFileName());
                                    }
                                    CKBFileHandler.OpenFile(strFileName);
                                }
                            }
                        }
                        else if (m_oRestoreToolStripMenuItem == e.ClickedItem)
                        {
                            string questionText = "";
                            // Restore is refused when the file is checked out by a different user.
                            // Both names are upper-cased, so "abc" and "ABC" count as the same
                            // editor.
                            if (ESRI.Production.Engine.ckbFileStatus.ckbFileCheckedOut == m_ipCKBFile.Status &&
                                Environment.UserName.ToUpper() != m_ipCKBFile.Editor.ToUpper())
                            {
                                questionText = ESRI.Production.Framework.FrameworkDesktop.CKBFileVersionRestoreError;
                                MessageBox.Show(questionText, ESRI.Production.Framework.FrameworkDesktop.CKBFileVersionRestore, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                            }
                            else
                            {
                                // The "{0}" placeholder in the confirmation text is replaced with
                                // the file's display name.
                                questionText = ESRI.Production.Framework.FrameworkDesktop.CKBFileVersionRestoreConfirmation.Replace("{0}", m_ipCKBFile.DisplayName);
                                DialogResult result = MessageBox.Show(questionText, ESRI.Production.Framework.FrameworkDesktop.CKBFileVersionRestore, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                if (DialogResult.Yes == result)
                                {
                                    // After the restore, the library is saved immediately rather
                                    // than waiting for Apply, and then the list is rebuilt.
                                    ipVersion.Restore(null);
                                    m_ipProductLibrary.Save(null, null);
                                    this.SetupUI();
                                }
                            }
                        }
                        else if (m_oDeleteToolStripMenuItem == e.ClickedItem)
                        {
                            // Same placeholder substitution as for restore, with the delete
                            // confirmation text.
                            string questionText = ESRI.Production.Framework.FrameworkDesktop.CKBFileVersionDeleteConfirmation.Replace("{0}", m_ipCKBFile.DisplayName);
                            DialogResult result = MessageBox.Show(questionText, ESRI.Production.Framework.FrameworkDesktop.CKBFileVersionDelete, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                            if (DialogResult.Yes == result)
                            {
                                m_ipCKBFile.DeleteVersion(ipVersion);
                            }
                            // The list is rebuilt and the page marked dirty whichever button was
                            // chosen.
                            SetupUI();
                            SetDirty();
                        }
                        else if (m_oPublishToolStripMenuItem == e.ClickedItem)
                        {
                            // Publishing goes through the publisher chosen in InitializePublisher,
                            // with the library passed as its product environment.
                            this.m_ipPNPublisher.Publish(ipVersion, (ESRI.Production.Engine.IProductEnvironment)m_ipProductLibrary);
                            SetupUI();
                            SetDirty();
                        }
                        else if (m_oUnpublishToolStripMenuItem == e.ClickedItem)
                        {
                            // Mirrors publish, then rebuilds the list so the version's new
                            // Published state is reflected.
                            this.m_ipPNPublisher.Unpublish(ipVersion, (ESRI.Production.Engine.IProductEnvironment)m_ipProductLibrary);
                            SetupUI();
                            SetDirty();
                        }
                    }
                }

            }
            catch (COMException ex)
            {
                // One specific COM error code is handled by rebuilding the list from the file's
                // current versions. Any other COM error goes to the shared handler.
                if (ex.ErrorCode == -2147191799)
                {
                    this.SetupUI();
                }
                else
                {
                    ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
                }
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        #region private methods

        /// <summary>
        /// Clears the dictionary but not the list box, so callers must clear Items first, as
        /// SetupUI does. Otherwise the entries would appear twice.
        /// </summary>
        private void PopulateListBox()
        {
            try
            {
                if (m_ipCKBFile != null)
                {
                    this.m_oVersionsDict.Clear();
                    ESRI.Production.Engine.ICKBFileVersionCollection ipVersions = m_ipCKBFile.RelatedVersions;
                    ESRI.Production.Engine.ICKBFileVersion ipVersion = null;
                    // Visits indices 0 through Count-1 and skips any null item.
                    for (int i = 0; i < ipVersions.Count; i++)
                    {
                        if ((ipVersion = ipVersions.Item(i)) != null)
                        {
                            string tempString = this.GetVersionString(ipVersion.Version);
                            // Uses the indexer rather than Add, so two versions with the same
                            // major.minor.revision keep only the last one and show once.
                            m_oVersionsDict[tempString] = ipVersion;
                        }
                    }
                    // Keys come out in comparer order, which becomes the list box order.
                    foreach (string strVersion in m_oVersionsDict.Keys)
                    {
                        m_oVersionListBox.Items.Add(strVersion);
                    }
                }
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Fills the four read-only boxes from one version. If the date fails to parse, the size
        /// and creator boxes are already updated but the comment box keeps the previous version's
        /// text.
        /// </summary>
        private void PopulatePropertiesPane(ESRI.Production.Engine.ICKBFileVersion ipVersion)
        {
            try
            {
                if (ipVersion != null)
                {
                    // A negative FileSize leaves the text as "0". Otherwise the size is converted
                    // to UInt32 and formatted by GetFileSize.
                    string strFileSize = "0";
                    if (0 <= ipVersion.FileSize)
                    {
                        strFileSize = ESRI.Production.Desktop.CDBDesktopUtilities.GetFileSize(Convert.ToUInt32(ipVersion.FileSize), true);
                    }

                    m_oFileSizeTextBox.Text = strFileSize;
                    m_oCreatedByTextBox.Text = ipVersion.Creator;

                    // Constructed with useUserOverride true, so the user's own regional date and
                    // time settings apply to the display.
                    CultureInfo ci = new CultureInfo(CultureInfo.CurrentCulture.LCID, true);
                    // DateTime.Parse reads the stored string using the current culture. An
                    // unparseable string throws, and the catch below reports it.
                    DateTime dT = DateTime.Parse(ipVersion.CreationDate);
                    // "g" is the general pattern: short date followed by short time.
                    m_oDateCreatedTextBox.Text = dT.ToString("g", ci.DateTimeFormat);

                    m_oCommentTextBox.Text = ipVersion.Comment;
                }
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
        /// <summary>
        /// Joins Major, Minor and Revision with dots; for example, 2, 0 and 15 give "2.0.15". On
        /// failure it returns an empty string, which would still be used as a dictionary key.
        /// </summary>
        private string GetVersionString(ESRI.Production.Engine.tagCDBVersionData tVersion)
        {
            string strVersion = "";
            try
            {
                strVersion = tVersion.Major + "." + tVersion.Minor + "." + tVersion.Revision;
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
            return strVersion;
        }
        /// <summary>
        /// Rebuilds the list from scratch and selects the first entry. That selection raises
        /// SelectedIndexChanged, which refreshes the details pane. With no versions, the details
        /// keep their old text.
        /// </summary>
        private void SetupUI()
        {
            try
            {
                m_oVersionListBox.Items.Clear();
                PopulateListBox();
                if (0 < m_oVersionListBox.Items.Count)
                {
                    m_oVersionListBox.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// With no catalog entry, the publisher stays null. A solution entry gets a new default
        /// publisher. Any other entry is resolved to its class-level entry, and that class's custom
        /// object publisher is used when present, with the default as the fallback.
        /// </summary>
        private void InitializePublisher()
        {
            try
            {
                m_ipPNPublisher = null;
                if (m_ipPCatEntry != null)
                {
                    // Solution entries skip the class lookup and go straight to the default
                    // publisher below.
                    if (!(m_ipPCatEntry is ESRI.Production.Engine.IPCatSolution))
                    {
                        ESRI.Production.Engine.IPCatClass ipPCatClass = m_ipPCatEntry as ESRI.Production.Engine.IPCatClass;
                        if (ipPCatClass == null)
                        {
                            ESRI.Production.Engine.IPCatEnvironment ipPCatEnvironment = m_ipProductLibrary.FindComponentByName("PCatEnvironment") as ESRI.Production.Engine.IPCatEnvironment;
                            try
                            {
                                // GetAscendant walks up to the class level. Any failure is treated
                                // as having no class, which leads to the default publisher.
                                ipPCatClass = ipPCatEnvironment.GetAscendant(ESRI.Production.Engine.pcatEntryLevel.pcatEntryLevelClass, m_ipPCatEntry) as ESRI.Production.Engine.IPCatClass;
                            }
                            catch (Exception)
                            {
                                ipPCatClass = null;
                            }
                        }
                        ESRI.Production.Engine.IPNCustomObject ipPNCustomObject = null;
                        if (ipPCatClass != null)
                        {
                            //get the custom object
                            ESRI.Production.Engine.IPNEnvironment ipPNEnvironment = m_ipProductLibrary.FindComponentByName("PNEnvironment") as ESRI.Production.Engine.IPNEnvironment;
                            // The custom object is found by class through the PNEnvironment's
                            // custom object manager.
                            ipPNCustomObject = ipPNEnvironment.PNCustomObjectManager.GetCustomObjectByClass(ipPCatClass);
                        }
                        if (ipPNCustomObject != null)
                        {
                            //get the publisher from the custom object
                            m_ipPNPublisher = ipPNCustomObject.Publisher;
                        }
                    }
                    //if no custom object publisher was found use the default publisher
                    if (m_ipPNPublisher == null)
                    {
                        m_ipPNPublisher = new ESRI.Production.Engine.PNPublisherClass();
                    }
                }
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Each item keeps its state-based enabled flag only if permission allows it. User level
        /// allows delete, publish, unpublish and restore. Curator level allows everything except
        /// delete. Any other level allows these items only for an administrator. For example, a
        /// curator who is not an administrator loses Delete but keeps the other three items.
        /// </summary>
        private void EnableDisableByPermission()
        {
            try
            {
                ESRI.Production.Engine.IPCatEnvironment ipPCatEnvironment = m_ipProductLibrary.FindComponentByName("PCatEnvironment") as ESRI.Production.Engine.IPCatEnvironment;
                // The permission level comes from the catalog entry, while the administrator flag
                // comes from the catalog environment.
                ESRI.Production.Engine.pcatPermissionLevel iPermission = PNTreeNodeUtils.GetPermissionForEntry(m_ipPCatEntry);
                Boolean isUser = ESRI.Production.Engine.pcatPermissionLevel.pcatPermissionLevelUser == iPermission;
                Boolean isCurator = ESRI.Production.Engine.pcatPermissionLevel.pcatPermissionLevelCurator == iPermission;
                Boolean isAdmin = ipPCatEnvironment.IsAdministrator;
                m_oDeleteToolStripMenuItem.Enabled = m_oDeleteToolStripMenuItem.Enabled && (isUser ? true : isAdmin);
                m_oPublishToolStripMenuItem.Enabled = m_oPublishToolStripMenuItem.Enabled && (isCurator || isUser ? true : isAdmin);
                m_oUnpublishToolStripMenuItem.Enabled = m_oUnpublishToolStripMenuItem.Enabled && (isCurator || isUser ? true : isAdmin);
                m_oRestoreToolStripMenuItem.Enabled = m_oRestoreToolStripMenuItem.Enabled && (isCurator || isUser ? true : isAdmin);
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the context menu, before the
        /// base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a group box holding a split container, with the version list on the
        /// left and a four-row table of label and read-only text box pairs on the right. Most sizes
        /// and texts come from the form's resources. This is also where the context menu is
        /// attached to the list box and where the selection, Opening and ItemClicked events are
        /// wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CKBFileHistoryPropertyPageForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.m_oVersionListBox = new System.Windows.Forms.ListBox();
            this.m_oContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m_oGetLocalCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oRestoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oDeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oPublishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oUnpublishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.m_oCreatedByTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.m_oDateCreatedTextBox = new System.Windows.Forms.TextBox();
            this.m_oCommentTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.m_oFileSizeTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.m_oContextMenuStrip.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.m_oVersionListBox);
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            // 
            // m_oVersionListBox
            // 
            this.m_oVersionListBox.ContextMenuStrip = this.m_oContextMenuStrip;
            resources.ApplyResources(this.m_oVersionListBox, "m_oVersionListBox");
            this.m_oVersionListBox.FormattingEnabled = true;
            this.m_oVersionListBox.Name = "m_oVersionListBox";
            this.m_oVersionListBox.SelectedIndexChanged += new System.EventHandler(this.m_oVersionListBox_SelectedIndexChanged);
            // 
            // m_oContextMenuStrip
            // 
            this.m_oContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.m_oContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_oGetLocalCopyToolStripMenuItem,
            this.m_oRestoreToolStripMenuItem,
            this.m_oDeleteToolStripMenuItem,
            this.m_oPublishToolStripMenuItem,
            this.m_oUnpublishToolStripMenuItem});
            this.m_oContextMenuStrip.Name = "m_oContextMenuStrip";
            this.m_oContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.m_oContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.m_oContextMenuStrip, "m_oContextMenuStrip");
            this.m_oContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.m_oContextMenuStrip_ItemClicked);
            this.m_oContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.m_oContextMenuStrip_Opening);
            // 
            // m_oGetLocalCopyToolStripMenuItem
            // 
            this.m_oGetLocalCopyToolStripMenuItem.Name = "m_oGetLocalCopyToolStripMenuItem";
            resources.ApplyResources(this.m_oGetLocalCopyToolStripMenuItem, "m_oGetLocalCopyToolStripMenuItem");
            // 
            // m_oRestoreToolStripMenuItem
            // 
            this.m_oRestoreToolStripMenuItem.Name = "m_oRestoreToolStripMenuItem";
            resources.ApplyResources(this.m_oRestoreToolStripMenuItem, "m_oRestoreToolStripMenuItem");
            // 
            // m_oDeleteToolStripMenuItem
            // 
            this.m_oDeleteToolStripMenuItem.Name = "m_oDeleteToolStripMenuItem";
            resources.ApplyResources(this.m_oDeleteToolStripMenuItem, "m_oDeleteToolStripMenuItem");
            // 
            // m_oPublishToolStripMenuItem
            // 
            this.m_oPublishToolStripMenuItem.Name = "m_oPublishToolStripMenuItem";
            resources.ApplyResources(this.m_oPublishToolStripMenuItem, "m_oPublishToolStripMenuItem");
            // 
            // m_oUnpublishToolStripMenuItem
            // 
            this.m_oUnpublishToolStripMenuItem.Name = "m_oUnpublishToolStripMenuItem";
            resources.ApplyResources(this.m_oUnpublishToolStripMenuItem, "m_oUnpublishToolStripMenuItem");
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.m_oCreatedByTextBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_oDateCreatedTextBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_oCommentTextBox, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.m_oFileSizeTextBox, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // m_oCreatedByTextBox
            // 
            resources.ApplyResources(this.m_oCreatedByTextBox, "m_oCreatedByTextBox");
            this.m_oCreatedByTextBox.Name = "m_oCreatedByTextBox";
            this.m_oCreatedByTextBox.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // m_oDateCreatedTextBox
            // 
            resources.ApplyResources(this.m_oDateCreatedTextBox, "m_oDateCreatedTextBox");
            this.m_oDateCreatedTextBox.Name = "m_oDateCreatedTextBox";
            this.m_oDateCreatedTextBox.ReadOnly = true;
            // 
            // m_oCommentTextBox
            // 
            resources.ApplyResources(this.m_oCommentTextBox, "m_oCommentTextBox");
            this.m_oCommentTextBox.Name = "m_oCommentTextBox";
            this.m_oCommentTextBox.ReadOnly = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // m_oFileSizeTextBox
            // 
            resources.ApplyResources(this.m_oFileSizeTextBox, "m_oFileSizeTextBox");
            this.m_oFileSizeTextBox.Name = "m_oFileSizeTextBox";
            this.m_oFileSizeTextBox.ReadOnly = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitContainer1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // CKBFileHistoryPropertyPageForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "CKBFileHistoryPropertyPageForm";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.m_oContextMenuStrip.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
