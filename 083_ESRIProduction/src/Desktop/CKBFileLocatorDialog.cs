/*
 * Asks the user to find the folder that holds a CKB file version's file. The File setter shows the
 * file's name, and Browse opens a folder picker and enables OK only if that folder has a file with
 * exactly that name. FileLocation then returns the chosen folder. OK and Cancel both close the
 * dialog, setting the inherited m_blnWasCanceled flag to false or true, and Cancel first shows an
 * error message. File has to be set before Browse is used, since the browse handler reads the
 * file's name from it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.CatalogUI;

using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Summary description for CKBFileLocatorDialog.
    /// </summary>
    [Guid("7BDC5C1A-66C7-43e5-B2AF-693F31C3027C")]
    [ComVisible(true)]
    public class CKBFileLocatorDialog : BaseCKBFileDialog, ICKBFileLocatorDialog
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label m_oFileNameLabel;
        /// <summary>
        /// Borderless text box coloured like the form, used as a label; its text comes from the
        /// resources.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button m_oBrowseButton;
        private System.Windows.Forms.TextBox m_oLocationTextBox;
        private System.Windows.Forms.Button m_oOKButton;
        private System.Windows.Forms.Button m_oCancelButton;
        /// <summary>
        /// One picker instance is reused, so each browse starts from the last selected folder.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog m_oFolderBrowserDialog;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CKBFileLocatorDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// In this class only the browse handler sets the read-only text box, so this is the folder
        /// found by the last successful browse.
        /// </summary>
        public string FileLocation
        {
            get { return m_oLocationTextBox.Text; }
        }

        /// <summary>
        /// The setter stores the version in the base class and shows its file's name; a null
        /// version or a version without a file leaves the label unchanged.
        /// </summary>
        public override ICKBFileVersion File
        {
            get
            {
                return base.File;
            }
            set
            {
                try
                {
                    //// Store the file for future use
                    base.File = value;
                    
                    //// Update the UI
                    if ((null != File) && (null != File.File))
                    {
                        m_oFileNameLabel.Text = File.File.Name;
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHandler.HandleException(this.GetType().Namespace, ex);
                }
            }
        }

        private void m_oBrowseButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // OK is disabled before every browse, so cancelling the picker or picking a folder
                // without the file leaves OK disabled, though the text box may still show an
                // earlier folder.
                m_oOKButton.Enabled = false;
                if (DialogResult.OK == m_oFolderBrowserDialog.ShowDialog())
                {
                    //// search location for file with target file's exact name
                    string strFileName = File.File.Name;
                    // The file name is joined to the selected folder, and the exact path is
                    // checked for an existing file.
                    string strPath = System.IO.Path.Combine(m_oFolderBrowserDialog.SelectedPath, 
                                    strFileName);
                    if (System.IO.File.Exists(strPath))
                    {
                        m_oOKButton.Enabled = true;
                        m_oLocationTextBox.Text = m_oFolderBrowserDialog.SelectedPath;
                    }
                    else
                    {
                        // A folder without the file only raises a warning, so the user can browse
                        // again.
                        MessageBox.Show(new Win32Window(Handle), ProductionSolutionInternalDesktop.CKBFileLocatorDialogFileNotFound,
                                        ProductionSolutionInternalDesktop.CKBFileLocatorDialogInvalidLocation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        private void m_oCancelButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Marks the dialog as cancelled; the error message is shown before the dialog
                // closes.
                m_blnWasCanceled = true;
                MessageBox.Show(new Win32Window(Handle),
                                ProductionSolutionInternalDesktop.CKBFileLocatorDialogFailed,
                                ProductionSolutionInternalDesktop.CKBFileLocatorDialogNoLocation,
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Error);
                Close();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        private void m_oOKButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Clears the cancel flag before closing, so FileLocation is read as the chosen
                // folder.
                m_blnWasCanceled = false;
                Close();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer's component container is disposed only when called from Dispose, and
            // the base form then releases the rest.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CKBFileLocatorDialog));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_oBrowseButton = new System.Windows.Forms.Button();
            this.m_oLocationTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.m_oFileNameLabel = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.m_oOKButton = new System.Windows.Forms.Button();
            this.m_oCancelButton = new System.Windows.Forms.Button();
            this.m_oFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_oBrowseButton);
            this.groupBox1.Controls.Add(this.m_oLocationTextBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.m_oFileNameLabel);
            this.groupBox1.Controls.Add(this.textBox1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // m_oBrowseButton
            // 
            resources.ApplyResources(this.m_oBrowseButton, "m_oBrowseButton");
            this.m_oBrowseButton.Name = "m_oBrowseButton";
            this.m_oBrowseButton.UseVisualStyleBackColor = true;
            this.m_oBrowseButton.Click += new System.EventHandler(this.m_oBrowseButton_Click);
            // 
            // m_oLocationTextBox
            // 
            resources.ApplyResources(this.m_oLocationTextBox, "m_oLocationTextBox");
            this.m_oLocationTextBox.Name = "m_oLocationTextBox";
            this.m_oLocationTextBox.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // m_oFileNameLabel
            // 
            resources.ApplyResources(this.m_oFileNameLabel, "m_oFileNameLabel");
            this.m_oFileNameLabel.Name = "m_oFileNameLabel";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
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
            resources.ApplyResources(this.m_oCancelButton, "m_oCancelButton");
            this.m_oCancelButton.Name = "m_oCancelButton";
            this.m_oCancelButton.UseVisualStyleBackColor = true;
            this.m_oCancelButton.Click += new System.EventHandler(this.m_oCancelButton_Click);
            // 
            // CKBFileLocatorDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_oCancelButton);
            this.Controls.Add(this.m_oOKButton);
            this.Controls.Add(this.groupBox1);
            this.DialogText = "File Not Found";
            this.Name = "CKBFileLocatorDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
