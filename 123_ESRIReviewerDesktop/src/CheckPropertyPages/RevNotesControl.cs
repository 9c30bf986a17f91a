/*
 * A user control that pairs a notes text box with a severity drop-down, exposing the notes text
 * and an integer severity as plain properties for the property page form. The drop-down holds five
 * strings loaded from resources, and severity moves to and from them as text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RevNotesControl : UserControl, IDisposable
    {
        #region Controls
        protected System.Windows.Forms.GroupBox grpBoxNotes;
        private System.Windows.Forms.Label lblSeverityDesc2;
        private System.Windows.Forms.Label lblSeverityDesc1;
        private System.Windows.Forms.Label m_lblSeverity;
        private System.Windows.Forms.ComboBox m_cmbSeverity;
        private System.Windows.Forms.TextBox m_txtNotes;
        private System.Windows.Forms.Label m_lblNotes;
        #endregion

        #region Constructors and Destructors
        public RevNotesControl()
        {
            InitializeComponent();
            // The captions come from resource strings set after InitializeComponent, so they
            // replace the designer text.
            m_lblNotes.Text = Desktop.ReviewerDesktopDotNet.NotesCaption;
            m_lblSeverity.Text = Desktop.ReviewerDesktopDotNet.SeverityCaption;
        }

        ~RevNotesControl()
        {
            // The finalizer calls Dispose(false), which does no work on that path.
            Dispose(false);
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevNotesControl));
            this.grpBoxNotes = new System.Windows.Forms.GroupBox();
            this.lblSeverityDesc2 = new System.Windows.Forms.Label();
            this.lblSeverityDesc1 = new System.Windows.Forms.Label();
            this.m_lblSeverity = new System.Windows.Forms.Label();
            this.m_cmbSeverity = new System.Windows.Forms.ComboBox();
            this.m_txtNotes = new System.Windows.Forms.TextBox();
            this.m_lblNotes = new System.Windows.Forms.Label();
            this.grpBoxNotes.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBoxNotes
            // 
            resources.ApplyResources(this.grpBoxNotes, "grpBoxNotes");
            this.grpBoxNotes.Controls.Add(this.lblSeverityDesc2);
            this.grpBoxNotes.Controls.Add(this.lblSeverityDesc1);
            this.grpBoxNotes.Controls.Add(this.m_lblSeverity);
            this.grpBoxNotes.Controls.Add(this.m_cmbSeverity);
            this.grpBoxNotes.Controls.Add(this.m_txtNotes);
            this.grpBoxNotes.Controls.Add(this.m_lblNotes);
            this.grpBoxNotes.Name = "grpBoxNotes";
            this.grpBoxNotes.TabStop = false;
            // 
            // lblSeverityDesc2
            // 
            resources.ApplyResources(this.lblSeverityDesc2, "lblSeverityDesc2");
            this.lblSeverityDesc2.Name = "lblSeverityDesc2";
            // 
            // lblSeverityDesc1
            // 
            resources.ApplyResources(this.lblSeverityDesc1, "lblSeverityDesc1");
            this.lblSeverityDesc1.Name = "lblSeverityDesc1";
            // 
            // m_lblSeverity
            // 
            resources.ApplyResources(this.m_lblSeverity, "m_lblSeverity");
            this.m_lblSeverity.Name = "m_lblSeverity";
            // 
            // m_cmbSeverity
            // 
            resources.ApplyResources(this.m_cmbSeverity, "m_cmbSeverity");
            this.m_cmbSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cmbSeverity.Items.AddRange(new object[] {
            resources.GetString("m_cmbSeverity.Items"),
            resources.GetString("m_cmbSeverity.Items1"),
            resources.GetString("m_cmbSeverity.Items2"),
            resources.GetString("m_cmbSeverity.Items3"),
            resources.GetString("m_cmbSeverity.Items4")});
            this.m_cmbSeverity.Name = "m_cmbSeverity";
            // 
            // m_txtNotes
            // 
            resources.ApplyResources(this.m_txtNotes, "m_txtNotes");
            this.m_txtNotes.Name = "m_txtNotes";
            // 
            // m_lblNotes
            // 
            resources.ApplyResources(this.m_lblNotes, "m_lblNotes");
            this.m_lblNotes.Name = "m_lblNotes";
            // 
            // RevNotesControl
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpBoxNotes);
            this.Name = "RevNotesControl";
            resources.ApplyResources(this, "$this");
            this.grpBoxNotes.ResumeLayout(false);
            this.grpBoxNotes.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Public Properties
        public string NotesText
        {
            set { m_txtNotes.Text = value; }
            get { return m_txtNotes.Text; }
        }

        public int NotesSeverity
        {
            set {
                // The value must already be one of the item strings loaded from resources; an
                // unknown value gives IndexOf -1, which clears the selection.
                m_cmbSeverity.SelectedIndex = m_cmbSeverity.Items.IndexOf(value.ToString());
            }
            get
            {
                int sev; 
                // Reads the selected item's text; when nothing is selected or the text is not
                // numeric, the result is -1.
                bool blnSucceed = int.TryParse(m_cmbSeverity.Text, out sev);

                if (blnSucceed)
                    return sev;
                else 
                    return -1;
            }
        }
        #endregion


        #region Disposal Functions
        /// <summary>
        /// Has no work of its own on either path; the child controls are not released here.
        /// </summary>
        public void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
        }
        #endregion
    }
}
