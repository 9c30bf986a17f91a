/*
 * Shows a modal dialog that lets the user choose a spatial reference, a configuration keyword, or
 * both, for a Reviewer workspace. The constructor records which sections are enabled and caches a
 * default spatial reference. DoModal then fills the sections from the focus map and the
 * workspace's keywords, compacts the layout and shows the form. The radio handlers keep the three
 * spatial reference choices exclusive and enable OK only when the checked choice has a value. Once
 * the dialog is hidden, callers read ChosenProjection and ChosenConfiguration, which resolve the
 * result from the checked radio buttons; m_blnWasCanceled stays true unless OK was clicked.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ESRI.Production.Reviewer.Desktop 
{
    using ESRI.ArcGIS.ADF;
    using ESRI.ArcGIS.Catalog;
    using ESRI.ArcGIS.CatalogUI;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Editor;
    using ESRI.ArcGIS.Framework;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Controls;
    using ESRI.ArcGIS.ArcMapUI;
    using ESRI.Production.Engine;

    [ComVisible(false)]
    public class ChooseReviewerWorkspaceProperties : BaseDialog
    {
        private System.Windows.Forms.RadioButton m_radUseDefault;
        private System.Windows.Forms.RadioButton m_radUseFocusMapProj;
        private System.Windows.Forms.RadioButton m_radBrowseSpatRef;
        private System.Windows.Forms.Button m_btnOK;
        private System.Windows.Forms.Button m_btnBrowseToSpatRef;
        private System.Windows.Forms.TextBox m_txtBrowseProj;
        private System.Windows.Forms.TextBox m_txtMapProj;
        private System.Windows.Forms.Button m_btnCancel;
        private System.Windows.Forms.GroupBox m_grpBoxSpatialReference;
        private System.Windows.Forms.GroupBox m_grpBoxConfig;
        private System.Windows.Forms.RadioButton m_radUseConfig;
        private System.Windows.Forms.RadioButton m_radUseDefaultConfig;
        private System.Windows.Forms.Label m_lblDefaultDesc;
        private System.Windows.Forms.Label m_lblConfigDesc;
        /// <summary>
        /// Static, so it is shared by every instance; the first constructor that finds it null
        /// fills it from RevUtils, and later instances reuse it.
        /// </summary>
        private static ISpatialReference m_ipDefaultSpatialReference;
        private ComboBox m_cmbConfigKeys;
        /// <summary>
        /// Set in DoModal only when the focus map has a known coordinate system, and cleared by
        /// Cancel.
        /// </summary>
        private ISpatialReference m_ipMapSpatialReference;
        /// <summary>
        /// Kept between DoModal calls on the same instance, so a later Browse edits this reference
        /// instead of creating a new one.
        /// </summary>
        private ISpatialReference m_ipChosenSpatialReference;
        private IWorkspace m_ipWorkspace;
        private bool m_blnAllowConfigKeyword_Selection;
        private bool m_blnAllowSpatialRef_Selection;
        private IConfigurationKeyword m_ipConfigKeyword;
        /// <summary>
        /// Stays null unless a default-type keyword named "DEFAULTS" is found, so
        /// ChosenConfiguration can return null when the default option is checked.
        /// </summary>
        private IConfigurationKeyword m_ipDefaultConfigKeyword;
        private IApplication m_ipApp;
        #region Private Components
        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// The workspace is stored only when keyword selection is allowed; otherwise m_ipWorkspace
        /// stays null, and PopulateConfigs then disables the custom keyword option.
        /// </summary>
        public ChooseReviewerWorkspaceProperties( IApplication ipApp, bool blnAllowSpatialReferenceSelection, bool blnAllowConfigKeyword, IWorkspace ipWksp )
        {        
            InitializeComponent();
            m_ipApp = ipApp;

            m_blnAllowConfigKeyword_Selection = blnAllowConfigKeyword;
            m_blnAllowSpatialRef_Selection = blnAllowSpatialReferenceSelection;

            if( m_ipDefaultSpatialReference == null )
            {
                IRevUtils revUtils = new RevUtilsClass();
                m_ipDefaultSpatialReference = revUtils.ReviewerSpatialReference;
            }
                    
            if( m_blnAllowConfigKeyword_Selection )
            {
                m_ipWorkspace = ipWksp;
            }
        }

        public override void DoModal( int hWndParent )
        {
            // Assumes a cancel until OK is clicked, because only the OK handler clears this flag;
            // Cancel and any other way of closing leave it true.
            m_blnWasCanceled = true;
            // The focus map option starts disabled and is enabled only when the map's spatial
            // reference is not null and is not an unknown coordinate system.
            m_radUseFocusMapProj.Enabled = false;
            if( m_blnAllowSpatialRef_Selection == true )
            {
                IMxDocument pMXDoc = m_ipApp.Document as IMxDocument;
                if( pMXDoc != null )
                {
                    if( pMXDoc.FocusMap != null )
                    {
                        ISpatialReference pTmpSpatialRef = pMXDoc.FocusMap.SpatialReference;
                        if( pTmpSpatialRef != null )
                        {
                            // An unknown coordinate system counts as having no usable projection,
                            // so it is never offered.
                            IUnknownCoordinateSystem pUnknownSpatialRef = pTmpSpatialRef as IUnknownCoordinateSystem;
                            if( pUnknownSpatialRef == null )
                            {
                                m_ipMapSpatialReference = pTmpSpatialRef;
                                m_radUseFocusMapProj.Enabled = true;
                            }
                        }
                    }
                } 

                if( m_ipMapSpatialReference != null && m_ipMapSpatialReference.Name != null )
                {
                    m_txtMapProj.Text = m_ipMapSpatialReference.Name;
                }
                else
                {
                    m_txtMapProj.Text = "";
                }

                // The designer checks the focus map option at startup; when that option is
                // disabled, the selection moves to the default so a disabled button is never the
                // active choice.
                if( m_radUseFocusMapProj.Enabled == false )
                {
                    m_radUseDefault.Checked = true;
                }
            }

            if( m_blnAllowConfigKeyword_Selection == true )
            {
                PopulateConfigs();
                // Checking the default keyword option clears the custom option in the same group
                // box, so the combo box normally ends up disabled here.
                m_radUseDefaultConfig.Checked = true;
                if( m_radUseConfig.Checked == true )
                    m_cmbConfigKeys.Enabled = true;
                else
                    m_cmbConfigKeys.Enabled = false;
            }
            

            // Runs before the form is shown, so a hidden section takes up no space in the dialog.
            ResizeForm();

            base.DoModal( hWndParent );
        }

        /// <summary>
        /// Checks the browse option first, then the default option, and falls back to the map
        /// reference. After Cancel, the browse and map branches return null, while the default
        /// branch still returns the shared default.
        /// </summary>
        public ISpatialReference ChosenProjection
        {
            get
            {
                if( m_radBrowseSpatRef.Checked == true )
                {
                    return m_ipChosenSpatialReference;
                }
                else if( m_radUseDefault.Checked == true )
                {
                    return m_ipDefaultSpatialReference;
                }
                else
                {
                    return m_ipMapSpatialReference;
                }
            }
        }

        /// <summary>
        /// Returns the "DEFAULTS" keyword, which may be null, or the keyword last picked in the
        /// combo box, which is null until an item is selected.
        /// </summary>
        public IConfigurationKeyword ChosenConfiguration
        {
            get
            {
                if( m_radUseDefaultConfig.Checked == true )
                {
                    return m_ipDefaultConfigKeyword;
                }
                else
                {
                    return m_ipConfigKeyword;
                }
            }
        }

        private void m_radUseFocusMapProj_CheckedChanged(object sender, System.EventArgs e)
        {
            // OK is enabled only if the map supplied a reference; the other spatial options are
            // unchecked and Browse is disabled.
            if( m_radUseFocusMapProj.Checked == true )
            {
                m_btnOK.Enabled = false;
                if( m_ipMapSpatialReference != null )
                {
                    m_btnOK.Enabled = true;
                }
                m_radUseDefault.Checked = false;
                m_radBrowseSpatRef.Checked = false;
                m_btnBrowseToSpatRef.Enabled = false;
            }
        }

        /// <summary>
        /// The default reference is always available, so OK is enabled without any check.
        /// </summary>
        private void m_radUseDefault_CheckedChanged(object sender, System.EventArgs e)
        {
            if( m_radUseDefault.Checked == true )
            {
                m_btnBrowseToSpatRef.Enabled = false;
                m_radUseFocusMapProj.Checked = false;
                m_radBrowseSpatRef.Checked = false;
                m_btnOK.Enabled = true;
            }
        }

        private void m_radBrowseSpatRef_CheckedChanged(object sender, System.EventArgs e)
        {
            if( m_radBrowseSpatRef.Checked == true )
            {
                // OK stays disabled until a browse has produced a reference, and the Browse button
                // becomes usable only while this option is checked.
                m_btnOK.Enabled = false;
                if( m_ipChosenSpatialReference != null )
                {
                    m_btnOK.Enabled = true;
                }
                m_btnBrowseToSpatRef.Enabled = true;
                m_radUseDefault.Checked = false;
                m_radUseFocusMapProj.Checked = false;
            }
        }

        private void m_btnOK_Click(object sender, System.EventArgs e)
        {
            // This is the only place the cancel flag is cleared. Hide is used instead of Close so
            // the instance and its properties can still be read.
            m_blnWasCanceled = false;
            Hide();
        }

        private void m_btnCancel_Click(object sender, System.EventArgs e)
        {
            // Clearing both references makes ChosenProjection return null for the map and browse
            // choices, and the next Browse starts a new reference.
            m_ipMapSpatialReference = null;
            m_ipChosenSpatialReference = null;
            Hide();
        }

        private void m_btnBrowseToSpatRef_Click(object sender, System.EventArgs e)
        {
            ISpatialReferenceDialog pSpatRefDlg = new SpatialReferenceDialogClass();

            // The first browse opens the create dialog. Later browses edit the existing reference,
            // and a null result from the edit keeps the previous one.
            if( m_ipChosenSpatialReference == null )
            {
                m_ipChosenSpatialReference = pSpatRefDlg.DoModalCreate( true, true, false, m_ipApp.hWnd );
            }
            else
            {
                ISpatialReference ipEditedSpatialReference = pSpatRefDlg.DoModalEdit( m_ipChosenSpatialReference, true, true, false, false, false, m_ipApp.hWnd );
                if( ipEditedSpatialReference != null )
                {
                    m_ipChosenSpatialReference = ipEditedSpatialReference;
                }
            }

            // The text box shows the reference name, or is blank when there is no reference or no
            // name; OK is enabled only in the first case.
            if( m_ipChosenSpatialReference != null && m_ipChosenSpatialReference.Name != null )
            {
                m_btnOK.Enabled = true;
                m_txtBrowseProj.Text = m_ipChosenSpatialReference.Name;
            }
            else
            {
                m_txtBrowseProj.Text = "";
            }
            pSpatRefDlg = null;
        }

        /// <summary>
        /// Fills the combo box with keywords of the default type. Four cases disable the custom
        /// option and return early: no workspace, a workspace that is not IWorkspaceConfiguration,
        /// a null enumerator, or an empty one. The keyword named "DEFAULTS" also becomes the
        /// default keyword.
        /// </summary>
        private void PopulateConfigs()
        {
            if(m_ipWorkspace == null )
            {
                m_radUseConfig.Enabled = false;
                m_cmbConfigKeys.Enabled = false;
                return;
            }

            // Clearing first keeps repeated DoModal calls from adding the same keywords twice.
            m_cmbConfigKeys.Items.Clear();
            IWorkspaceConfiguration wsc = m_ipWorkspace as IWorkspaceConfiguration;
            if( wsc == null )
            {
                m_radUseConfig.Enabled = false;
                m_cmbConfigKeys.Enabled = false;
                return;
            }

            IEnumConfigurationKeyword cnfkE = wsc.ConfigurationKeywords;
            if( cnfkE == null )
            {
                m_radUseConfig.Enabled = false;
                m_cmbConfigKeys.Enabled = false;
                return;
            }

            // Reset makes the enumeration start from the first keyword.
            cnfkE.Reset();
            IConfigurationKeyword cnfk = cnfkE.Next();
            if( cnfk == null )
            {
                m_radUseConfig.Enabled = false;
                m_cmbConfigKeys.Enabled = false;
                return;
            }
            
            while( cnfk != null )
            {
                if( cnfk.KeywordType == esriConfigurationKeywordType.esriDefaultKeyWord )
                {
                    string name = cnfk.Name;
                    // This is an exact, case-sensitive match; a keyword such as "Defaults" is
                    // listed but does not become the default.
                    if( name == "DEFAULTS" )
                        m_ipDefaultConfigKeyword = cnfk;
                    m_cmbConfigKeys.Items.Add( new ObjectComboBoxItem( name, cnfk ) );
                }
                cnfk = cnfkE.Next();

            }

            // The enumerator may hold only non-default keyword types, which leaves the list empty
            // after the loop.
            if( m_cmbConfigKeys.Items.Count < 1 )
            {
                m_radUseConfig.Enabled = false;
                m_cmbConfigKeys.Enabled = false;
            }
        }

        private bool m_blnFormResized = false;

        private void ResizeForm()
        {
            // The layout is adjusted only once per instance.
            if( m_blnFormResized == true )
            {
                return;
            }
            m_blnFormResized = true;
            // When both sections are allowed, the designed layout is kept. When neither is
            // allowed, nothing changes, but the flag is still set.
            if( m_blnAllowSpatialRef_Selection == true && m_blnAllowConfigKeyword_Selection == true )
            {
                return;
            }
            if( m_blnAllowSpatialRef_Selection == true )
            {
                m_grpBoxConfig.Visible = false;
                // The form shrinks by the hidden box plus a 10-pixel gap; for example, a 300-pixel
                // form with a 100-pixel config box becomes 190 pixels tall, and the buttons sit 9
                // pixels below the spatial box.
                Height = Height - m_grpBoxConfig.Height - 10;
                m_btnOK.Top = m_grpBoxSpatialReference.Bottom + 9;
                m_btnCancel.Top = m_grpBoxSpatialReference.Bottom + 9;
                // The buttons follow the last visible control in the tab order.
                m_btnOK.TabIndex = m_btnBrowseToSpatRef.TabIndex + 1;
                m_btnCancel.TabIndex = m_btnOK.TabIndex + 1;
            }
            else if( m_blnAllowConfigKeyword_Selection == true )
            {
                // The config box takes the spatial box's place at the top, and the spatial box is
                // moved below it and hidden, before the height and buttons are adjusted the same
                // way.
                m_grpBoxConfig.Top = m_grpBoxSpatialReference.Top;
                m_grpBoxSpatialReference.Top = m_grpBoxConfig.Bottom + 7;
                m_grpBoxSpatialReference.Visible = false;
                Height = Height - m_grpBoxSpatialReference.Height - 10;
                m_btnOK.Top = m_grpBoxConfig.Bottom + 9;
                m_btnCancel.Top = m_grpBoxConfig.Bottom + 9;
                m_btnOK.TabIndex = m_cmbConfigKeys.TabIndex + 1;
                m_btnCancel.TabIndex = m_btnOK.TabIndex + 1;
            }
        }

        private void m_cmbConfigKeys_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // An index of -1 is ignored, so the previously picked keyword is kept.
            if( m_cmbConfigKeys.SelectedIndex != -1 )
            {
                m_ipConfigKeyword = (m_cmbConfigKeys.Items[m_cmbConfigKeys.SelectedIndex] as ObjectComboBoxItem).CustomObject as IConfigurationKeyword;
            }
        }

        /// <summary>
        /// The combo box is usable only while the custom keyword option is checked.
        /// </summary>
        private void m_radUseConfig_CheckedChanged(object sender, System.EventArgs e)
        {
            if( m_radUseConfig.Checked == true )
                m_cmbConfigKeys.Enabled = true;
            else
                m_cmbConfigKeys.Enabled = false;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Form initialization
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseReviewerWorkspaceProperties));
            this.m_radUseDefault = new System.Windows.Forms.RadioButton();
            this.m_radUseFocusMapProj = new System.Windows.Forms.RadioButton();
            this.m_radBrowseSpatRef = new System.Windows.Forms.RadioButton();
            this.m_btnOK = new System.Windows.Forms.Button();
            this.m_btnBrowseToSpatRef = new System.Windows.Forms.Button();
            this.m_txtBrowseProj = new System.Windows.Forms.TextBox();
            this.m_txtMapProj = new System.Windows.Forms.TextBox();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_grpBoxSpatialReference = new System.Windows.Forms.GroupBox();
            this.m_grpBoxConfig = new System.Windows.Forms.GroupBox();
            this.m_cmbConfigKeys = new System.Windows.Forms.ComboBox();
            this.m_lblConfigDesc = new System.Windows.Forms.Label();
            this.m_lblDefaultDesc = new System.Windows.Forms.Label();
            this.m_radUseConfig = new System.Windows.Forms.RadioButton();
            this.m_radUseDefaultConfig = new System.Windows.Forms.RadioButton();
            this.m_grpBoxSpatialReference.SuspendLayout();
            this.m_grpBoxConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_radUseDefault
            // 
            resources.ApplyResources(this.m_radUseDefault, "m_radUseDefault");
            this.m_radUseDefault.Name = "m_radUseDefault";
            this.m_radUseDefault.UseVisualStyleBackColor = true;
            this.m_radUseDefault.CheckedChanged += new System.EventHandler(this.m_radUseDefault_CheckedChanged);
            // 
            // m_radUseFocusMapProj
            // 
            resources.ApplyResources(this.m_radUseFocusMapProj, "m_radUseFocusMapProj");
            this.m_radUseFocusMapProj.Checked = true;
            this.m_radUseFocusMapProj.Name = "m_radUseFocusMapProj";
            this.m_radUseFocusMapProj.TabStop = true;
            this.m_radUseFocusMapProj.UseVisualStyleBackColor = true;
            this.m_radUseFocusMapProj.CheckedChanged += new System.EventHandler(this.m_radUseFocusMapProj_CheckedChanged);
            // 
            // m_radBrowseSpatRef
            // 
            resources.ApplyResources(this.m_radBrowseSpatRef, "m_radBrowseSpatRef");
            this.m_radBrowseSpatRef.Name = "m_radBrowseSpatRef";
            this.m_radBrowseSpatRef.UseVisualStyleBackColor = true;
            this.m_radBrowseSpatRef.CheckedChanged += new System.EventHandler(this.m_radBrowseSpatRef_CheckedChanged);
            // 
            // m_btnOK
            // 
            resources.ApplyResources(this.m_btnOK, "m_btnOK");
            this.m_btnOK.Name = "m_btnOK";
            this.m_btnOK.UseVisualStyleBackColor = true;
            this.m_btnOK.Click += new System.EventHandler(this.m_btnOK_Click);
            // 
            // m_btnBrowseToSpatRef
            // 
            resources.ApplyResources(this.m_btnBrowseToSpatRef, "m_btnBrowseToSpatRef");
            this.m_btnBrowseToSpatRef.Name = "m_btnBrowseToSpatRef";
            this.m_btnBrowseToSpatRef.UseVisualStyleBackColor = true;
            this.m_btnBrowseToSpatRef.Click += new System.EventHandler(this.m_btnBrowseToSpatRef_Click);
            // 
            // m_txtBrowseProj
            // 
            resources.ApplyResources(this.m_txtBrowseProj, "m_txtBrowseProj");
            this.m_txtBrowseProj.Name = "m_txtBrowseProj";
            // 
            // m_txtMapProj
            // 
            resources.ApplyResources(this.m_txtMapProj, "m_txtMapProj");
            this.m_txtMapProj.Name = "m_txtMapProj";
            this.m_txtMapProj.TabStop = false;
            // 
            // m_btnCancel
            // 
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
            // 
            // m_grpBoxSpatialReference
            // 
            resources.ApplyResources(this.m_grpBoxSpatialReference, "m_grpBoxSpatialReference");
            this.m_grpBoxSpatialReference.Controls.Add(this.m_txtBrowseProj);
            this.m_grpBoxSpatialReference.Controls.Add(this.m_txtMapProj);
            this.m_grpBoxSpatialReference.Controls.Add(this.m_radBrowseSpatRef);
            this.m_grpBoxSpatialReference.Controls.Add(this.m_radUseFocusMapProj);
            this.m_grpBoxSpatialReference.Controls.Add(this.m_radUseDefault);
            this.m_grpBoxSpatialReference.Controls.Add(this.m_btnBrowseToSpatRef);
            this.m_grpBoxSpatialReference.Name = "m_grpBoxSpatialReference";
            this.m_grpBoxSpatialReference.TabStop = false;
            // 
            // m_grpBoxConfig
            // 
            resources.ApplyResources(this.m_grpBoxConfig, "m_grpBoxConfig");
            this.m_grpBoxConfig.Controls.Add(this.m_cmbConfigKeys);
            this.m_grpBoxConfig.Controls.Add(this.m_lblConfigDesc);
            this.m_grpBoxConfig.Controls.Add(this.m_lblDefaultDesc);
            this.m_grpBoxConfig.Controls.Add(this.m_radUseConfig);
            this.m_grpBoxConfig.Controls.Add(this.m_radUseDefaultConfig);
            this.m_grpBoxConfig.Name = "m_grpBoxConfig";
            this.m_grpBoxConfig.TabStop = false;
            // 
            // m_cmbConfigKeys
            // 
            resources.ApplyResources(this.m_cmbConfigKeys, "m_cmbConfigKeys");
            this.m_cmbConfigKeys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cmbConfigKeys.FormattingEnabled = true;
            this.m_cmbConfigKeys.Name = "m_cmbConfigKeys";
            this.m_cmbConfigKeys.SelectedIndexChanged += new System.EventHandler(this.m_cmbConfigKeys_SelectedIndexChanged);
            // 
            // m_lblConfigDesc
            // 
            this.m_lblConfigDesc.AutoEllipsis = true;
            resources.ApplyResources(this.m_lblConfigDesc, "m_lblConfigDesc");
            this.m_lblConfigDesc.Name = "m_lblConfigDesc";
            // 
            // m_lblDefaultDesc
            // 
            this.m_lblDefaultDesc.AutoEllipsis = true;
            resources.ApplyResources(this.m_lblDefaultDesc, "m_lblDefaultDesc");
            this.m_lblDefaultDesc.Name = "m_lblDefaultDesc";
            // 
            // m_radUseConfig
            // 
            resources.ApplyResources(this.m_radUseConfig, "m_radUseConfig");
            this.m_radUseConfig.Name = "m_radUseConfig";
            this.m_radUseConfig.TabStop = true;
            this.m_radUseConfig.UseVisualStyleBackColor = true;
            this.m_radUseConfig.CheckedChanged += new System.EventHandler(this.m_radUseConfig_CheckedChanged);
            // 
            // m_radUseDefaultConfig
            // 
            resources.ApplyResources(this.m_radUseDefaultConfig, "m_radUseDefaultConfig");
            this.m_radUseDefaultConfig.Name = "m_radUseDefaultConfig";
            this.m_radUseDefaultConfig.UseVisualStyleBackColor = true;
            // 
            // ChooseReviewerWorkspaceProperties
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_grpBoxConfig);
            this.Controls.Add(this.m_grpBoxSpatialReference);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOK);
            this.DialogText = "Reviewer Workspace Properties";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseReviewerWorkspaceProperties";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.m_grpBoxSpatialReference.ResumeLayout(false);
            this.m_grpBoxSpatialReference.PerformLayout();
            this.m_grpBoxConfig.ResumeLayout(false);
            this.m_grpBoxConfig.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
