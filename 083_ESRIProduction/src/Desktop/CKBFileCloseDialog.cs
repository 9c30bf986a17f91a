/*
 * Shows a check-in dialog for one or more checked-out product library files, then checks them in
 * with the options the user picked. The caller supplies the files through Files and may preset
 * Version, VersionComment and the disable switches before showing the form; OnShown then sets the
 * keep-local and keep-checked-out boxes to match. The OK handler validates the version numbers and
 * each file's presence, status and editor. Only a fully validated OK sets m_bProcessFiles, and
 * CheckIn does nothing without it. CheckIn then checks each file in through CheckInFile, which may
 * ask for a new location through the locator dialog, and saves the product library when every file
 * succeeds.
 */
namespace ESRI.Production.Desktop
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
    using System.IO;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.ArcMapUI;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.Production.Engine;

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [Guid("50D761B7-D3F8-49aa-954B-7AF083499538")]
    public class CKBFileCloseDialog : BaseCKBFileDialog, ICKBFileCloseDialog
	{
        /// <summary>
        /// Mirrors the Overwrite radio button: the two radio handlers set it, and it is passed to
        /// every check-in call.
        /// </summary>
        bool m_bOverwrite;
        /// <summary>
        /// Set to true only by an OK click that passed every check; CheckIn returns false while it
        /// is false.
        /// </summary>
        bool m_bProcessFiles;
        /// <summary>
        /// Becomes true once Version is assigned, which turns on the checks that refuse a typed
        /// version lower than the known one.
        /// </summary>
        bool m_bVersionSpecified;
        /// <summary>
        /// Read in OnShown and in the keep-checked-out handler to lock both option boxes.
        /// </summary>
        bool m_bDisableOptions;
        /// <summary>
        /// True when any file in Files has type GDB in any letter case; such files always keep
        /// their local copy.
        /// </summary>
        bool m_bFGDBIncludedInFiles = false;
        /// <summary>
        /// Target version for the check-in: it comes from the Version setter, is replaced by typed
        /// values, and is set per file when there are several files.
        /// </summary>
        tagCDBVersionData m_tVersion;
        /// <summary>
        /// A single locator dialog is reused for every file whose local copy cannot be found.
        /// </summary>
        private ESRI.Production.Desktop.CKBFileLocatorDialog m_oCKBFileLocatorDialog;
        private System.Windows.Forms.Button m_oOKButton;
        private System.Windows.Forms.Button m_oCancelButton;
        private System.Windows.Forms.GroupBox m_oCommentsGroupBox;
        private System.Windows.Forms.TextBox m_oDescriptionTextBox;
        private System.Windows.Forms.GroupBox m_oOptionsGroupBox;
        private System.Windows.Forms.CheckBox m_oKeepLocalCheckBox;
        private System.Windows.Forms.CheckBox m_oKeepCheckedCheckBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton m_oCheckInAsRadioButton;
        private System.Windows.Forms.RadioButton m_oOverwriteRadioButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox m_oMinorTextBox;
        private System.Windows.Forms.TextBox m_oMajorTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox m_oRevisionTextBox;
        private System.ComponentModel.IContainer components = null;

		public CKBFileCloseDialog()
		{
            try
            {
                // Starts as canceled, so closing the form any way other than a validated OK reads
                // as a cancel.
                m_blnWasCanceled = true;
                m_bProcessFiles = false;
                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();

                // Set the default check in options
                m_oCheckInAsRadioButton.Checked = true;

                // Runs after InitializeComponent has created the controls and wired the radio
                // handlers, so the default Check In As choice above has already enabled the
                // version boxes and cleared m_bOverwrite.
                m_oCKBFileLocatorDialog = new CKBFileLocatorDialog();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
		}

        protected override void OnShown(EventArgs e)
        {
            try
            {
                // With no files there is nothing to check in, so the form closes and shows an
                // error instead.
                if (base.Files == null)
                {
                    base.Close();
                    MessageBox.Show(new Win32Window(this.Handle.ToInt32()), ProductionSolutionInternalDesktop.CKBFileNotSet,
                        ProductionSolutionInternalDesktop.CKBFileNotSetCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Three cases apply. When options are disabled, both boxes are cleared and locked.
                // When a file geodatabase is present, keep-local is locked on while
                // keep-checked-out stays free. Otherwise keep-local is locked on only while
                // keep-checked-out is ticked, the same rule the keep-checked-out handler applies
                // later.
                if (m_bDisableOptions)
                {
                    m_oKeepLocalCheckBox.Checked = false;
                    m_oKeepLocalCheckBox.Enabled = false;
                    m_oKeepCheckedCheckBox.Checked = false;
                    m_oKeepCheckedCheckBox.Enabled = false;
                }
                // If FGDBs, force the local file to be retained
                else if (m_bFGDBIncludedInFiles)
                {
                    m_oKeepCheckedCheckBox.Enabled = true;
                    m_oKeepLocalCheckBox.Enabled = false;
                    m_oKeepLocalCheckBox.Checked = true;
                }
                else
                {
                    m_oKeepCheckedCheckBox.Enabled = true;
                    m_oKeepLocalCheckBox.Enabled = !m_oKeepCheckedCheckBox.Checked;
                    if (m_oKeepCheckedCheckBox.Checked)
                    {
                        m_oKeepLocalCheckBox.Checked = true;
                    }
                }

                base.OnShown(e);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        public override bool IsPropertyDialog
        {
            get { return base.IsPropertyDialog; }
            set
            {
                base.IsPropertyDialog = value;
                // Only a true value changes the caption; setting false leaves the current caption
                // as it is.
                if (base.IsPropertyDialog)
                {
                    this.Text = ProductionSolutionInternalDesktop.CheckInDialogCaption;
                }
            }
        }

        /// <summary>
        /// ICKBFileDialog
        /// </summary>
        public override ICKBFileVersionCollection Files
        {
            get { return base.Files; }
            set
            {
                base.Files = value;
                m_bFGDBIncludedInFiles = false;
                // The flag is reset first, so each new collection is judged on its own. The loop
                // stops at the first file whose type upper-cases to GDB; for example, types mxd,
                // gdb and mdb set the flag at index 1 and skip the rest.
                for (int i = 0; i < base.Files.Count; i++)
                {
                    ICKBFileVersion ipCKBFileVersion = base.Files.Item(i);
                    if (ipCKBFileVersion.File.FileType.ToUpper() == "GDB")
                    {
                        m_bFGDBIncludedInFiles = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// ICKBFileCloseDialog
        /// </summary>
        public bool KeepCheckedOut
        {
            // Read live from the check box, so it includes any state forced in OnShown or by the
            // keep-checked-out handler.
            get { return m_oKeepCheckedCheckBox.Checked; }
        }

        /// <summary>
        /// ICKBFileCloseDialog
        /// </summary>
        public bool KeepLocalCopy
        {
            get { return m_oKeepLocalCheckBox.Checked; }
        }

        /// <summary>
        /// ICKBFileCloseDialog
        /// </summary>
        public bool OverwriteVersion
        {
            get { return m_bOverwrite; }
        }

        /// <summary>
        /// ICKBFileCloseDialog
        /// </summary>
        public string VersionComment
        {
            get { return m_oDescriptionTextBox.Text; }
            set { m_oDescriptionTextBox.Text = value; }
        }

        /// <summary>
        /// ICKBFileCloseDialog
        /// </summary>
        public tagCDBVersionData Version
        {
            get { return m_tVersion; }
            set
            {
                // Marks the version as known, so OK and CheckIn refuse a typed version below it;
                // Edition is not shown in any box.
                m_bVersionSpecified = true;
                m_tVersion = value;
                m_oMajorTextBox.Text = m_tVersion.Major.ToString();
                m_oMinorTextBox.Text = m_tVersion.Minor.ToString();
                m_oRevisionTextBox.Text = m_tVersion.Revision.ToString();
            }
        }

        /// <summary>
        /// ICKBFileCloseDialog
        /// </summary>
        public bool DisableOptions
        {
            get { return m_bDisableOptions; }
            set { m_bDisableOptions = value; }
        }

        /// <summary>
        /// ICKBFileCloseDialog
        /// </summary>
        public bool DisableVersion
        {
            set
            {
                // Write-only; locks or unlocks both version choices and all three number boxes
                // together.
                m_oCheckInAsRadioButton.Enabled = (!value);
                m_oOverwriteRadioButton.Enabled = (!value);
                m_oMajorTextBox.Enabled = (!value);
                m_oMinorTextBox.Enabled = (!value);
                m_oRevisionTextBox.Enabled = (!value);
            }
        }

        /// <summary>
        /// ICKBFileCloseDialog
        /// </summary>
        public bool CheckIn()
        {
            // Requires a prior validated OK click; without one, nothing is checked in.
            if (!m_bProcessFiles)
            {
                return false;
            }

            int iMajor = 0, iMinor = 0, iRevision = 0;

            // Typed numbers are used only when Check In As is both enabled and chosen; with
            // Overwrite or a disabled version, the existing m_tVersion is kept.
            if (m_oCheckInAsRadioButton.Enabled && m_oCheckInAsRadioButton.Checked)
            {
                // Each part must parse as an int and be zero or more; blank or non-numeric text
                // falls through to the error message below.
                if (m_oMajorTextBox.Text != null && m_oMinorTextBox.Text != null && m_oRevisionTextBox.Text != null
                    && Int32.TryParse(m_oMajorTextBox.Text, out iMajor) &&
                    Int32.TryParse(m_oMinorTextBox.Text, out iMinor) &&
                    Int32.TryParse(m_oRevisionTextBox.Text, out iRevision)
                    && iMajor >= 0 && iMinor >= 0 && iRevision >= 0)
                {
                    string strVersion = iMajor + "." + iMinor + ".0." + iRevision;
                    // The typed value is compared only when a Version was supplied, and a lower
                    // typed value is refused.
                    if (m_bVersionSpecified && SystemUtilities.Version_IsGreaterThan(m_tVersion, strVersion))
                    {
                        MessageBox.Show(ProductionSolutionInternalDesktop.CKBFileCloseVersionTakenMessage,
                            ProductionSolutionInternalDesktop.CKBFileCloseVersionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    m_tVersion.Major = (uint)iMajor;
                    m_tVersion.Minor = (uint)iMinor;
                    m_tVersion.Edition = 0;
                    m_tVersion.Revision = (uint)iRevision;
                }
                else
                {
                    MessageBox.Show(ProductionSolutionInternalDesktop.CKBFileCloseVersionErrorMessage,
                        ProductionSolutionInternalDesktop.CKBFileCloseVersionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            Cursor = Cursors.WaitCursor;

            bool bFail = false;
            for (int i = 0; i < base.Files.Count; i++)
            {
                ICKBFileVersion ipCKBFileVersion = base.Files.Item(i);

                if (null == ipCKBFileVersion)
                {
                    continue;
                }

                // With several files, the version is replaced per file by the file's own major and
                // its minor plus one; a file at 1.4 becomes 1.5.0.0. A single file keeps the typed
                // or supplied version.
                if (base.Files.Count > 1)
                {
                    m_tVersion.Major = ipCKBFileVersion.Version.Major;
                    m_tVersion.Minor = ipCKBFileVersion.Version.Minor + 1;
                    m_tVersion.Edition = 0;
                    m_tVersion.Revision = 0;
                }
                IPLTSDesktopUtils util = new PLTSDesktopUtilsClass();
                string sDocPath = util.GetCurrentDocumentPath();
                string strFileName = ipCKBFileVersion.File.DisplayName;
                string strFile = ipCKBFileVersion.File.CheckoutLocation;
                string sCheckedOutPath = System.IO.Path.Combine(strFile, strFileName);
                // If the host's open document is this checked-out copy, it is closed first so the
                // file can be checked in and its local copy possibly deleted.
                if (sDocPath == sCheckedOutPath)
                {
                    util.CloseCurrentDocument();
                }
                if (!CheckInFile(ipCKBFileVersion.File))
                {
                    bFail = true;
                    // Stops at the first failing file, and the product library is not saved.
                    break;
                }
            }

            if (!bFail)
            {
                // The product library is saved once, after every file has been checked in.
                m_ipProductLibrary.Save(null, null);
                Cursor = Cursors.Default;
                DialogResult = DialogResult.OK;
                m_blnWasCanceled = false;

                return true;
            }
            else
            {
                Cursor = Cursors.Default;
                // This flag is true here when the user canceled the locator in GetNewLocation; in
                // that case no warning is shown.
                if (!m_blnWasCanceled)
                {
                    MessageBox.Show(ProductionSolutionInternalDesktop.CKBFileCheckInError, ProductionSolutionInternalDesktop.CKBFileCheckInCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                DialogResult = DialogResult.Cancel;
                m_blnWasCanceled = true;
            }

            return false;
        }

        private void m_oOKButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                ICKBFileVersion ipCKBFileVersion = null;
                uint uiMajor, uiMinor, uiRevision;

                // Typed numbers are checked only when a Version was supplied; they are parsed as
                // unsigned, so negative or non-numeric text shows the version warning.
                if (m_bVersionSpecified)
                {
                    if (uint.TryParse(m_oMajorTextBox.Text, out uiMajor) &&
                        uint.TryParse(m_oMinorTextBox.Text, out uiMinor) &&
                        uint.TryParse(m_oRevisionTextBox.Text, out uiRevision))
                    {
                        // We can't really handle edition since we don't include it in
                        //  files after a check out.  Just us 0.
                        string version = uiMajor.ToString() + "." + uiMinor.ToString() + ".0." + uiRevision.ToString();
                        // Only a single file is compared with its own current version; with
                        // several files, CheckIn derives a version for each file.
                        if (base.Files.Count == 1)
                        {
                            ipCKBFileVersion = base.Files.Item(0);
                            if (null != ipCKBFileVersion)
                            {
                                tagCDBVersionData oVersion = ipCKBFileVersion.Version;
                                if (SystemUtilities.Version_IsGreaterThan(oVersion, version))
                                {
                                    MessageBox.Show(ProductionSolutionInternalDesktop.LowerVersionWarning);
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(ProductionSolutionInternalDesktop.VersionWarning);
                        return;
                    }

                    // Edition keeps its earlier value here; CheckIn sets it to 0 when it uses the
                    // typed values.
                    m_tVersion.Major = uiMajor;
                    m_tVersion.Minor = uiMinor;
                    m_tVersion.Revision = uiRevision;
                }

                string strMissingFiles = "";
                string strNotCheckedOutFiles = "";
                string strUserMismatch = "";

                string strCurrentUser = System.Environment.UserName.ToUpper();

                // Each file lands in at most one list, tested in this order: missing on disk, not
                // checked out, then checked out under another user name, compared
                // case-insensitively.
                for (int i = 0; i < Files.Count; i++)
                {
                    ipCKBFileVersion = base.Files.Item(i);

                    if (null == ipCKBFileVersion)
                    {
                        continue;
                    }

                    if (!DoesFileExist(ipCKBFileVersion.File.CheckoutLocation, ipCKBFileVersion.File))
                    {
                        m_bProcessFiles = false;
                        if (strMissingFiles != "")
                            strMissingFiles += ", ";
                        strMissingFiles += ipCKBFileVersion.File.DisplayName;
                    }
                    else if (ipCKBFileVersion.File.Status != ckbFileStatus.ckbFileStatusCheckedOut)
                    {
                        m_bProcessFiles = false;
                        if (strNotCheckedOutFiles != "")
                            strNotCheckedOutFiles += ", ";
                        strNotCheckedOutFiles += ipCKBFileVersion.File.DisplayName;
                    }
                    else if (ipCKBFileVersion.File.Editor.ToUpper() != strCurrentUser)
                    {
                        m_bProcessFiles = false;
                        if (strUserMismatch != "")
                            strUserMismatch += ", ";
                        strUserMismatch += ipCKBFileVersion.File.DisplayName;
                    }
                }

                // Only one message is shown: not-checked-out files come first, then missing files,
                // then user mismatches. After any of them the dialog stays open.
                if (strNotCheckedOutFiles != "")
                {
                    MessageBox.Show(new
                        Win32Window(Handle.ToInt32()),
                        strNotCheckedOutFiles + ":\n" + ProductionSolutionInternalDesktop.CKBFileNotCheckedOut, ProductionSolutionInternalDesktop.CKBFileNotCheckedOutCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (strMissingFiles != "")                {
                    MessageBox.Show(new
                        Win32Window(Handle.ToInt32()),
                        strMissingFiles + ":\n" + ProductionSolutionInternalDesktop.CKBFileMissing, ProductionSolutionInternalDesktop.CKBFileMissingCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (strUserMismatch != "")
                {
                    MessageBox.Show(new Win32Window(Handle.ToInt32()), strUserMismatch + ":\n" + ProductionSolutionInternalDesktop.CKBFileCheckedOutByUser, ProductionSolutionInternalDesktop.CKBFileCheckedOutByUserCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Reached only when every file passed, which is what lets CheckIn proceed.
                m_bProcessFiles = true;
                DialogResult = DialogResult.OK;
                m_blnWasCanceled = false;
                Close();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
                // An exception leaves the dialog reading as aborted and canceled.
                DialogResult = DialogResult.Abort;
                m_blnWasCanceled = true;
            }
        }

        private void m_oCancelButton_Click(object sender, System.EventArgs e)
        {
            // If a file manager exists, it is asked to cancel before the form closes as canceled.
            if (null != m_ipCKBFileManager)
            {
                m_ipCKBFileManager.Cancel();
            }

            DialogResult = DialogResult.Cancel;
            m_blnWasCanceled = true;
            Close();
        }

        private void m_oKeepCheckedCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            // With a file geodatabase, keep-local stays locked on as set in OnShown, so this
            // handler changes nothing.
            if (!m_bFGDBIncludedInFiles)
            {
                if (m_oKeepCheckedCheckBox.Checked)
                {
                    m_oKeepLocalCheckBox.Checked = true;
                    m_oKeepLocalCheckBox.Enabled = false;
                }
                else
                {
                    // Unticking keep-checked-out frees keep-local again unless options are
                    // disabled; its checked state is left as it was.
                    m_oKeepLocalCheckBox.Enabled = (!m_bDisableOptions);
                }
            }
        }

        private void m_oOverwriteRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Both radio handlers act only on the button that becomes checked, since switching
                // fires CheckedChanged on both buttons.
                if (m_oOverwriteRadioButton.Checked)
                {
                    m_oMajorTextBox.Enabled = false;
                    m_oMinorTextBox.Enabled = false;
                    m_oRevisionTextBox.Enabled = false;
                    m_bOverwrite = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        private void m_oCheckInAsRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (m_oCheckInAsRadioButton.Checked)
                {
                    m_oMajorTextBox.Enabled = true;
                    m_oMinorTextBox.Enabled = true;
                    m_oRevisionTextBox.Enabled = true;
                    m_bOverwrite = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

		private bool CheckInFile(ICKBFile ipCKBFile)
		{
			// Returns true only when the check-in call reported success; every exception is
			// reported here and yields false.
			bool bReturn = false;

			try
			{
                if (m_ipCKBFileManager != null && null != ipCKBFile)
				{
					string strLocalFile = ipCKBFile.CheckoutLocation;
					// A file geodatabase is never sent to the locator when its path test fails;
					// its stored location is used as it is.
					if (!DoesFileExist(ipCKBFile.CheckoutLocation, ipCKBFile) && !CDBDesktopUtilities.IsFileGdb(ipCKBFile))
                    {
                        // Returns null when the user cancels the locator, which skips the check-in
                        // below and leaves the result false.
                        strLocalFile = GetNewLocation(ipCKBFile);
                    }
					//If user did not cancel out during Not Exists message box
                    if (null != strLocalFile)
					{
                        // Stores the chosen location on the file before check-in, so later steps,
                        // including the local delete, use it.
                        ipCKBFile.CheckoutLocation = strLocalFile;
						bool bCheckInSucceed = false;
                        // Several files, or Check In As, check in to m_tVersion with the typed
                        // comment. A single file with Overwrite instead sets the comment on its
                        // current version and checks in without a version.
                        if (base.Files.Count > 1 || m_oCheckInAsRadioButton.Checked)
                        {
                            bCheckInSucceed = ipCKBFile.CheckInAsVersion(m_tVersion, m_oDescriptionTextBox.Text, null, OverwriteVersion, KeepCheckedOut, KeepLocalCopy);
                        }
                        else
                        {
                            ipCKBFile.CurrentVersion.Comment = m_oDescriptionTextBox.Text;
                            bCheckInSucceed = ipCKBFile.CheckIn(null, OverwriteVersion, KeepCheckedOut, KeepLocalCopy);
                        }
						if (bCheckInSucceed)
						{
							bReturn = true;
							//If still should be checked out, set this.
							if (m_oKeepCheckedCheckBox.Checked)
							{
                                // The file's status is set back to checked out when the user asked
                                // to keep it checked out.
                                ipCKBFile.Status = ckbFileStatus.ckbFileStatusCheckedOut;
							}

							if (!m_oKeepLocalCheckBox.Checked)
							{
                                string strFileLocation = ipCKBFile.CheckoutLocation;
                                // The local copy is found as the display name inside the checkout
                                // location.
                                strFileLocation = System.IO.Path.Combine(strFileLocation, ipCKBFile.DisplayName);

                                // File Geodatabases are directories.
                                if (CDBDesktopUtilities.IsFileGdb(ipCKBFile))
                                {
                                    if (Directory.Exists(strFileLocation))
                                    {
                                        // A file geodatabase is a folder, so it is removed
                                        // together with its contents.
                                        Directory.Delete(strFileLocation, true);
                                    }
                                }
                                else
                                {
                                    if (System.IO.File.Exists(strFileLocation))
                                    {
                                        System.IO.File.Delete(strFileLocation);
                                    }
                                }
							}
						}
					}
				}
			}
			catch (COMException ex)
			{
				// Two specific COM error codes are shown as the file-in-use message; any other COM
				// error goes to the shared handler.
				if (ex.ErrorCode == -2147220681 || ex.ErrorCode == -2147191801)
				{
					MessageBox.Show(new Win32Window(this.Handle), ProductionSolutionInternalDesktop.CKBFileInUseMessage,
						ProductionSolutionInternalDesktop.CKBFileInUseCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
                else
                {
                    ExceptionHandler.HandleException(this.GetType().Namespace, ex);
                }
			}
			catch (Exception ex)
			{
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}

			return bReturn;
		}

		private string GetNewLocation(ICKBFile ipCKBFile)
		{
			// Returns the path picked in the locator, or null if the file is null, the user
			// cancels or an exception occurs. A cancel also marks this dialog canceled, which
			// CheckIn uses to skip its failure warning.
			string strReturn = null;

			try
			{
                if (null != ipCKBFile)
				{
                    m_oCKBFileLocatorDialog.File = ipCKBFile.CurrentVersion;
                    m_oCKBFileLocatorDialog.DoModal(this.Handle.ToInt32());
                    if (!m_oCKBFileLocatorDialog.WasCanceled)
					{
                        strReturn = m_oCKBFileLocatorDialog.FileLocation;
					}
                    else
                    {
                        m_blnWasCanceled = true;
                    }
				}
			}
			catch (Exception ex)
			{
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}

			return strReturn;
		}

		#region Visual Studio.NET 2003 generated code
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CKBFileCloseDialog));
            this.m_oOKButton = new System.Windows.Forms.Button();
            this.m_oCancelButton = new System.Windows.Forms.Button();
            this.m_oCommentsGroupBox = new System.Windows.Forms.GroupBox();
            this.m_oDescriptionTextBox = new System.Windows.Forms.TextBox();
            this.m_oOptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.m_oKeepLocalCheckBox = new System.Windows.Forms.CheckBox();
            this.m_oKeepCheckedCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.m_oRevisionTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.m_oMinorTextBox = new System.Windows.Forms.TextBox();
            this.m_oMajorTextBox = new System.Windows.Forms.TextBox();
            this.m_oOverwriteRadioButton = new System.Windows.Forms.RadioButton();
            this.m_oCheckInAsRadioButton = new System.Windows.Forms.RadioButton();
            this.m_oCommentsGroupBox.SuspendLayout();
            this.m_oOptionsGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_oOKButton
            // 
            resources.ApplyResources(this.m_oOKButton, "m_oOKButton");
            this.m_oOKButton.Name = "m_oOKButton";
            this.m_oOKButton.UseVisualStyleBackColor = true;
            this.m_oOKButton.Click += new System.EventHandler(this.m_oOKButton_Click);
            // 
            // m_oCancelButton
            // 
            this.m_oCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.m_oCancelButton, "m_oCancelButton");
            this.m_oCancelButton.Name = "m_oCancelButton";
            this.m_oCancelButton.UseVisualStyleBackColor = true;
            this.m_oCancelButton.Click += new System.EventHandler(this.m_oCancelButton_Click);
            // 
            // m_oCommentsGroupBox
            // 
            this.m_oCommentsGroupBox.Controls.Add(this.m_oDescriptionTextBox);
            this.m_oCommentsGroupBox.Controls.Add(this.m_oOptionsGroupBox);
            resources.ApplyResources(this.m_oCommentsGroupBox, "m_oCommentsGroupBox");
            this.m_oCommentsGroupBox.Name = "m_oCommentsGroupBox";
            this.m_oCommentsGroupBox.TabStop = false;
            // 
            // m_oDescriptionTextBox
            // 
            resources.ApplyResources(this.m_oDescriptionTextBox, "m_oDescriptionTextBox");
            this.m_oDescriptionTextBox.Name = "m_oDescriptionTextBox";
            // 
            // m_oOptionsGroupBox
            // 
            this.m_oOptionsGroupBox.Controls.Add(this.m_oKeepLocalCheckBox);
            this.m_oOptionsGroupBox.Controls.Add(this.m_oKeepCheckedCheckBox);
            resources.ApplyResources(this.m_oOptionsGroupBox, "m_oOptionsGroupBox");
            this.m_oOptionsGroupBox.Name = "m_oOptionsGroupBox";
            this.m_oOptionsGroupBox.TabStop = false;
            // 
            // m_oKeepLocalCheckBox
            // 
            resources.ApplyResources(this.m_oKeepLocalCheckBox, "m_oKeepLocalCheckBox");
            this.m_oKeepLocalCheckBox.Name = "m_oKeepLocalCheckBox";
            this.m_oKeepLocalCheckBox.UseVisualStyleBackColor = true;
            // 
            // m_oKeepCheckedCheckBox
            // 
            resources.ApplyResources(this.m_oKeepCheckedCheckBox, "m_oKeepCheckedCheckBox");
            this.m_oKeepCheckedCheckBox.Name = "m_oKeepCheckedCheckBox";
            this.m_oKeepCheckedCheckBox.UseVisualStyleBackColor = true;
            this.m_oKeepCheckedCheckBox.CheckedChanged += new System.EventHandler(this.m_oKeepCheckedCheckBox_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.m_oRevisionTextBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.m_oMinorTextBox);
            this.groupBox1.Controls.Add(this.m_oMajorTextBox);
            this.groupBox1.Controls.Add(this.m_oOverwriteRadioButton);
            this.groupBox1.Controls.Add(this.m_oCheckInAsRadioButton);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // m_oRevisionTextBox
            // 
            resources.ApplyResources(this.m_oRevisionTextBox, "m_oRevisionTextBox");
            this.m_oRevisionTextBox.Name = "m_oRevisionTextBox";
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
            // m_oMinorTextBox
            // 
            resources.ApplyResources(this.m_oMinorTextBox, "m_oMinorTextBox");
            this.m_oMinorTextBox.Name = "m_oMinorTextBox";
            // 
            // m_oMajorTextBox
            // 
            resources.ApplyResources(this.m_oMajorTextBox, "m_oMajorTextBox");
            this.m_oMajorTextBox.Name = "m_oMajorTextBox";
            // 
            // m_oOverwriteRadioButton
            // 
            resources.ApplyResources(this.m_oOverwriteRadioButton, "m_oOverwriteRadioButton");
            this.m_oOverwriteRadioButton.Name = "m_oOverwriteRadioButton";
            this.m_oOverwriteRadioButton.TabStop = true;
            this.m_oOverwriteRadioButton.UseVisualStyleBackColor = true;
            this.m_oOverwriteRadioButton.CheckedChanged += new System.EventHandler(this.m_oOverwriteRadioButton_CheckedChanged);
            // 
            // m_oCheckInAsRadioButton
            // 
            resources.ApplyResources(this.m_oCheckInAsRadioButton, "m_oCheckInAsRadioButton");
            this.m_oCheckInAsRadioButton.Name = "m_oCheckInAsRadioButton";
            this.m_oCheckInAsRadioButton.TabStop = true;
            this.m_oCheckInAsRadioButton.UseVisualStyleBackColor = true;
            this.m_oCheckInAsRadioButton.CheckedChanged += new System.EventHandler(this.m_oCheckInAsRadioButton_CheckedChanged);
            // 
            // CKBFileCloseDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.m_oOKButton);
            this.Controls.Add(this.m_oCancelButton);
            this.Controls.Add(this.m_oCommentsGroupBox);
            this.DialogText = "Check In";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CKBFileCloseDialog";
            this.ShowInTaskbar = false;
            this.m_oCommentsGroupBox.ResumeLayout(false);
            this.m_oCommentsGroupBox.PerformLayout();
            this.m_oOptionsGroupBox.ResumeLayout(false);
            this.m_oOptionsGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
    }
}
