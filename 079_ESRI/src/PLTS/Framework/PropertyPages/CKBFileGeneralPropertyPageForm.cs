/*
 * Shows the general properties of one CKB file on a property page (icon, name, type, size,
 * check-in status, storage location, created and modified times) and lets the user rename it.
 * Initialize picks the product environment, the CKB file and the catalog entry out of the passed
 * set, fills the controls through SetupUI, and enables the page only when the entry is editable.
 * Typing a name writes it straight into the shared CKB file object and marks the page dirty. Apply
 * saves the whole product environment and clears the dirty state; if the window handle goes away
 * while still dirty, the CKB file manager's pending changes are cancelled instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.Framework;

namespace ESRI.PLTS.Framework.PropertyPages
{
    /// <summary>
    /// Displays the CKBFile general properties on the properties window.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("EBD31658-1FD6-480b-8254-7C1A616ABF24")]
    public class CKBFileGeneralPropertyPageForm : BaseVerifyMultiItemPropertyPageForm
    {
        /// <summary>
        /// True if dialog is initializing.
        /// </summary>
        private bool m_bIsInitializing = false;

        /// <summary>
        /// The PLTS product.
        /// </summary>
        IProductEnvironment m_ipProductEnvironment = null;

        /// <summary>
        /// The currently selected CKB file.
        /// </summary>
        private ICKBFile m_ipCKBFile = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CKBFileGeneralPropertyPageForm()
        {
            // Builds the controls from resources and hooks the name box's TextChanged handler, so
            // the handler can fire as soon as SetupUI assigns text.
            InitializeComponent();
        }

        #region "public properties/methods"

        /// <summary>
        /// Initialize the CKB file general property page.
        /// </summary>
        /// <param name="ipObjects">A set containing zero or more objects to use to initialize the property page.</param>
        public override void Initialize(ESRI.ArcGIS.esriSystem.ISet ipObjects)
        {
            try
            {
                if (ipObjects != null)
                {
                    IPCatEntry ipCatEntry = null;

                    // Rewind the set so the scan starts at its first element; Next returns null
                    // once the set is exhausted.
                    ipObjects.Reset();
                    object o = null;
                    // Objects are sorted by interface; if the set holds two objects of the same
                    // kind, the later one replaces the earlier.
                    while ((o = ipObjects.Next()) != null)
                    {
                        if (o is IProductEnvironment)
                        {
                            m_ipProductEnvironment = o as IProductEnvironment;
                        }
                        else if (o is ICKBFile)
                        {
                            m_ipCKBFile = o as ICKBFile;
                        }
                        else if (o is IPCatEntry)
                        {
                            ipCatEntry = o as IPCatEntry;
                        }
                    }

                    // SetupUI runs only after the whole set has been scanned, because it needs
                    // both the CKB file and the product environment to look up relationships.
                    SetupUI();

                    // If the record is not editable, disable the property page.
                    this.Enabled = PNTreeNodeUtils.IsEditable(ipCatEntry);
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Applies a property page's changes to selected objects.
        /// </summary>
        /// <param name="ipObjects">A set containing zero or more objects to which the property page's changes should be applied.</param>
        public override void Apply(ESRI.ArcGIS.esriSystem.ISet ipObjects)
        {
            // The name was already written into m_ipCKBFile while the user typed, so saving the
            // product environment persists it; ipObjects itself is not consulted. If Save throws,
            // SetClean is skipped and the page stays dirty.
            try
            {
                // Save the database with the new CKB file name in case it was changed.
                m_ipProductEnvironment.Save(null, null);

                // No longer dirty.
                SetClean();
            }
            catch (System.Exception ex)
            {
                // The exception is reported here and not rethrown to the caller.
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Raises the HandleDestroyed event.
        /// </summary>
        /// <param name="e">A EventArgs containing the event data.</param>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                // The base handler runs first; the undo below then discards unapplied edits when
                // the page closes.
                base.OnHandleDestroyed(e);

                // If dirty, perform undo.
                if (IsDirty())
                {
                    // The PLEnvironment component is found by name; Cancel on its CKB file manager
                    // undoes name changes that were pushed into the CKB file but never applied. A
                    // null from the 'as' cast would surface as an exception handled below.
                    IPLEnvironment ipPLEnvironment = m_ipProductEnvironment.FindComponentByName("PLEnvironment") as IPLEnvironment;
                    ipPLEnvironment.CKBFileManager.Cancel();
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        #endregion

        #region "private methods/properties"

        /// <summary>
        /// Occurs when the text of the name edit box control changes.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An EventArgs containing the event data.</param>
        private void m_oNameTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // SetupUI sets the text box while this flag is true, so loading the current name
                // does not count as a user edit.
                if (!m_bIsInitializing)
                {
                    // The page is marked dirty before the name is assigned, so it stays dirty even
                    // if the assignment throws.
                    SetDirty();
                    // The new name goes into the shared CKB file object on every keystroke rather
                    // than waiting for Apply.
                    m_ipCKBFile.Name = m_oNameTextBox.Text;
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Setup the user interface.
        /// </summary>
        private void SetupUI()
        {
            try
            {
                // Suppresses the TextChanged handler while the controls are filled.
                m_bIsInitializing = true;

                // Initialization.
                if (m_ipCKBFile != null)
                {
                    // Description.
                    String sExtension = System.IO.Path.GetExtension(m_ipCKBFile.DisplayName);
                    // GetExtension returns the extension with its dot, or an empty string when
                    // there is none; for "map.pdf" it yields ".pdf", which becomes "pdf" and
                    // drives both the icon and the type label.
                    if (sExtension != null && 0 < sExtension.Length)
                    {
                        // Remove the beginning '.' character from the extension.
                        sExtension = sExtension.Substring(1);
                    }
                    // Status is read once and reused for the icon and the status label.
                    CKBFileHandler.pltsCKBFileStatus eStatus = CKBFileHandler.GetStatus(m_ipCKBFile);

                    // The catalog environment is looked up by name to find which catalog entries
                    // reference this file.
                    IPCatEnvironment ipPCatEnvironment = m_ipProductEnvironment.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                    IPCatEntryFileRelationshipManager ipPCatEntryFileRelationshipManager = ipPCatEnvironment.PCatEntryFileRelationshipManager;
                    IPCatEntryFileRelationshipCollection ipCollection = ipPCatEntryFileRelationshipManager.GetRelationshipsByCKBFile(m_ipCKBFile);

                    bool bHasMultiplePCatEntriesReferencing = false;
                    if (ipCollection != null)
                    {
                        // More than one relationship means several entries share the file, which
                        // changes the icon; a count of 1 or a null collection gives false.
                        bHasMultiplePCatEntriesReferencing = (1 < ipCollection.Count);
                    }

                    Icon icon = CKBFileHandler.GetIcon(sExtension, CKBFileHandler.pltsCKBFileIconType.LARGE, eStatus, false, bHasMultiplePCatEntriesReferencing);
                    // The icon is converted to a bitmap because the picture box displays an Image.
                    Bitmap bitmap = icon.ToBitmap();
                    m_oPictureBox.Image = bitmap;

                    // Name.
                    m_oNameTextBox.Text = m_ipCKBFile.DisplayName;

                    // Type.
                    m_oTypeLabel.Text = CKBFileHandler.GetExtensionInfo(sExtension);

                    // Size.
                    String sSize = "0";
                    // Size defaults to "0" when there is no current version; the non-negative
                    // check keeps ToUInt32 from throwing OverflowException.
                    if (m_ipCKBFile.CurrentVersion != null && 0 <= m_ipCKBFile.CurrentVersion.FileSize)
                    {
                        sSize = CDBDesktopUtilities.GetFileSize(System.Convert.ToUInt32(m_ipCKBFile.CurrentVersion.FileSize), false);
                    }
                    m_oSizeLabel.Text = sSize;

                    // Builds a culture from the current LCID with user overrides, then a specific
                    // culture from its name, so number and date formats are well defined.
                    System.Globalization.CultureInfo theCultureInfo = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.LCID, true);
                    theCultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture(theCultureInfo.Name);

                    // At 1024 bytes or more the exact byte count is appended; for 2048 bytes in
                    // en-US the label becomes the short size plus " (2,048 " followed by the
                    // localized bytes word and ")". Smaller files show only the short size.
                    if (m_ipCKBFile.CurrentVersion != null && 1023 < m_ipCKBFile.CurrentVersion.FileSize)
                    {
                        int iSize = m_ipCKBFile.CurrentVersion.FileSize;
                        // "N0" gives group separators and no decimal places.
                        String sFormattedSize = iSize.ToString("N0", theCultureInfo.NumberFormat);
                        m_oSizeLabel.Text += (" (" + sFormattedSize + " " + FrameworkDesktop.Bytes + ")");
                    }

                    // Status.
                    switch (eStatus)
                    {
                        // Any status not handled here leaves the label with its designer text.
                        case CKBFileHandler.pltsCKBFileStatus.CHECKED_IN:
                            m_oStatusLabel.Text = FrameworkDesktop.CKBFileCheckedIn;
                            break;
                        case CKBFileHandler.pltsCKBFileStatus.CHECKED_OUT_TO_YOU:
                            m_oStatusLabel.Text = FrameworkDesktop.CKBFileCheckedOutToYou;
                            break;
                        case CKBFileHandler.pltsCKBFileStatus.CHECKED_OUT_TO_OTHER:
                            // The editor's name is appended to the "checked out to" text.
                            m_oStatusLabel.Text = FrameworkDesktop.CKBFileCheckedOutToOther + m_ipCKBFile.Editor;
                            break;
                    }

                    // Location.
                    m_oLocationLabel.Text = FrameworkDesktop.CKBFileStorageDatabase;

                    // Check if maybe stored on a network.
                    if (m_ipCKBFile.FileLocation != null && 0 < m_ipCKBFile.FileLocation.Length)
                    {
                        // A non-empty file location marks network storage; otherwise the database
                        // label set just above stays.
                        m_oLocationLabel.Text = FrameworkDesktop.CKBFileStorageTypeNetwork;
                    }

                    // Created/modified date/time.
                    DateTime theDateTime = System.DateTime.Parse(m_ipCKBFile.CreationDate);
                    // The stored string is parsed with DateTime.Parse under the current culture,
                    // then shown as long date and long time joined by a comma.
                    m_oCreatedLabel.Text = theDateTime.ToString("D", theCultureInfo.DateTimeFormat) + ", ";
                    m_oCreatedLabel.Text += theDateTime.ToString("T", theCultureInfo.DateTimeFormat);

                    // The last-modified time is parsed and formatted the same way.
                    theDateTime = System.DateTime.Parse(m_ipCKBFile.LastMod);
                    m_oModifiedLabel.Text = theDateTime.ToString("D", theCultureInfo.DateTimeFormat) + ", ";
                    m_oModifiedLabel.Text += theDateTime.ToString("T", theCultureInfo.DateTimeFormat);
                }

                // From here on, text changes in the name box come from the user and mark the page
                // dirty.
                m_bIsInitializing = false;
            }
            catch (System.Exception ex)
            {
                // Errors are reported and swallowed, so Initialize still goes on to set Enabled.
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CKBFileGeneralPropertyPageForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.m_oModifiedLabel = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.m_oCreatedLabel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.m_oLocationLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.m_oStatusLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.m_oSizeLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.m_oTypeLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.m_oNameTextBox = new System.Windows.Forms.TextBox();
            this.m_oPictureBox = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.m_oModifiedLabel);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.m_oCreatedLabel);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.m_oLocationLabel);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.m_oStatusLabel);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.m_oSizeLabel);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.m_oTypeLabel);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.m_oNameTextBox);
            this.groupBox1.Controls.Add(this.m_oPictureBox);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // m_oModifiedLabel
            // 
            resources.ApplyResources(this.m_oModifiedLabel, "m_oModifiedLabel");
            this.m_oModifiedLabel.Name = "m_oModifiedLabel";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // m_oCreatedLabel
            // 
            resources.ApplyResources(this.m_oCreatedLabel, "m_oCreatedLabel");
            this.m_oCreatedLabel.Name = "m_oCreatedLabel";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // m_oLocationLabel
            // 
            resources.ApplyResources(this.m_oLocationLabel, "m_oLocationLabel");
            this.m_oLocationLabel.Name = "m_oLocationLabel";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // m_oStatusLabel
            // 
            resources.ApplyResources(this.m_oStatusLabel, "m_oStatusLabel");
            this.m_oStatusLabel.Name = "m_oStatusLabel";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // m_oSizeLabel
            // 
            resources.ApplyResources(this.m_oSizeLabel, "m_oSizeLabel");
            this.m_oSizeLabel.Name = "m_oSizeLabel";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // m_oTypeLabel
            // 
            resources.ApplyResources(this.m_oTypeLabel, "m_oTypeLabel");
            this.m_oTypeLabel.Name = "m_oTypeLabel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // m_oNameTextBox
            // 
            resources.ApplyResources(this.m_oNameTextBox, "m_oNameTextBox");
            this.m_oNameTextBox.Name = "m_oNameTextBox";
            this.m_oNameTextBox.TextChanged += new System.EventHandler(this.m_oNameTextBox_TextChanged);
            // 
            // m_oPictureBox
            // 
            resources.ApplyResources(this.m_oPictureBox, "m_oPictureBox");
            this.m_oPictureBox.Name = "m_oPictureBox";
            this.m_oPictureBox.TabStop = false;
            // 
            // CKBFileGeneralPropertyPageForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "CKBFileGeneralPropertyPageForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region "private members"

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox m_oPictureBox;
        /// <summary>
        /// The only editable control on the page; its TextChanged handler feeds renames into the
        /// CKB file.
        /// </summary>
        private System.Windows.Forms.TextBox m_oNameTextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label m_oModifiedLabel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label m_oCreatedLabel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label m_oLocationLabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label m_oStatusLabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label m_oSizeLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label m_oTypeLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;

        #endregion
    }
}
