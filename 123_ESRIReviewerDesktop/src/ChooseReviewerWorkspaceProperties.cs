using System;
using System.Windows.Forms;

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Represents a settings dialog for those features allowing the specification of a spatial reference, or of the reviewer workspace properties
    /// </summary>
    /// <remarks>Derived from <see cref="ESRI.Reviewer.Engine.BaseDialog"/></remarks>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class ChooseReviewerWorkspaceProperties : BaseDialog
    {
        #region Constructors
        /// <summary>
        /// Instantiates a new instance of the <see cref="ChooseReviewerWorkspaceProperties"/> class. 
        /// </summary>
        /// <param name="ipApp">ESRI.ArcGIS.Framework.IApplication</param>
        /// <param name="blnAllowSpatialReferenceSelection">Specifies whether the radiobuttons allowing the setting of this object's spatial reference are to be visible or not.</param> 
        /// <param name="blnAllowConfigKeyword">Specifies whether the radiobuttons allowing the setting of this objects' configuration keyword are to be visible or not.</param> 
        /// <param name="ipWksp">ESRI.ArcGIS.Geodatabase.IWorkspace</param>
        public ChooseReviewerWorkspaceProperties(IApplication ipApp, bool blnAllowSpatialReferenceSelection, bool blnAllowConfigKeyword, IWorkspace ipWksp)
        {
            InitializeComponent();
            this.m_ipApp = ipApp;

            this.m_blnAllowConfigKeyword_Selection = blnAllowConfigKeyword;
            this.m_blnAllowSpatialRef_Selection = blnAllowSpatialReferenceSelection;


            // The default reference is static, so it is fetched once and then shared by every
            // instance of this dialog.
            if(m_ipDefaultSpatialReference == null)
                m_ipDefaultSpatialReference = ((ESRI.Production.Engine.IRevUtils)(new ESRI.Production.Engine.RevUtilsClass())).ReviewerSpatialReference;

            // The workspace is kept only when keyword selection is allowed, so PopulateConfigs
            // sees a null workspace in all other cases.
            if(m_blnAllowConfigKeyword_Selection)
                this.m_ipWorkspace = ipWksp;

        }
        #endregion

        #region Event Handlers


        /// <summary>
        /// Displays the dialog
        /// </summary>
        /// <param name="hWndParent"></param>
        public override void DoModal(int hWndParent)
        {
            // This stays true unless OK is clicked, so any other way of closing counts as
            // canceled.
            m_blnWasCanceled = true;
            // The focus-map option remains disabled unless the focus map has a known coordinate
            // system.
            m_radUseFocusMapProj.Enabled = false;

            // spatial reference
            if(m_blnAllowSpatialRef_Selection)
            {
                // Determine if the active document is a map document. If so,
                // use the spatial reference of its focus map.
                IMxDocument pMxDoc = null;
                if(m_ipApp.Document is IMxDocument)
                    pMxDoc = (IMxDocument)m_ipApp.Document;

                if(pMxDoc != null)
                {
                    if(pMxDoc.FocusMap != null)
                    {
                        ISpatialReference pSR = pMxDoc.FocusMap.SpatialReference;
                        if(pSR != null)
                        {
                            IUnknownCoordinateSystem pUCS = pSR as IUnknownCoordinateSystem;
                            // An unknown coordinate system is not offered as the map projection.
                            if(pUCS == null)
                            {
                                m_ipMapSpatialReference = pSR;
                                m_radUseFocusMapProj.Enabled = true;
                            }
                        }
                    }
                }
                // The name may be null, so the box is cleared instead of keeping earlier text.
                if((m_ipMapSpatialReference != null && m_ipMapSpatialReference.Name != null))
                    m_txtMapProj.Text = m_ipMapSpatialReference.Name;
                else
                    m_txtMapProj.Text = "";

                // The designer checks the focus-map option, so without this fallback a disabled
                // option would stay selected.
                if(!m_radUseFocusMapProj.Enabled)
                    m_radUseDefault.Checked = true;
             }

            // configurations
            if(m_blnAllowConfigKeyword_Selection)
            {
                PopulateConfigs();
                // The default keyword is reselected on every showing, and it is null when the
                // workspace has no current "DEFAULTS" keyword.
                m_radUseDefaultConfig.Checked = true;
                // The combo starts disabled because the use-config option is not checked at this
                // point.
                m_cmbConfigKeys.Enabled = m_radUseConfig.Checked;
            }
        

            //resize
            ResizeForm();
            // The layout is resized before the base dialog shows the form.
            base.DoModal(hWndParent);
        }

        /// <summary>
        /// Gets the chosen spatial reference
        /// </summary>        
        public ESRI.ArcGIS.Geometry.ISpatialReference ChosenProjection
        {
            get
            {
                // If the spatial reference section is hidden, the designer's focus-map choice
                // stays checked and this returns the map reference, which is then null.
                if(m_radBrowseSpatRef.Checked)
                    return this.m_ipChosenSpatialReference;
                else if(m_radUseDefault.Checked)
                    return m_ipDefaultSpatialReference;
                else
                    return this.m_ipMapSpatialReference;
            }
        }

        /// <summary>
        /// Gets the chosen configuration keyword
        /// </summary>        
        public IConfigurationKeyword ChosenConfiguration
        {
            get
            {
                // Otherwise this returns the combo selection, which is null until an item is
                // picked.
                if(m_radUseDefaultConfig.Checked)
                    return m_ipDefaultConfigKeyword;
                else
                    return this.m_ipConfigKeyword;
            }
        }

        /// <summary>
        /// Handles when the Use current map spatial reference radiobutton is checked
        /// </summary>
        private void m_radUseFocusMapProj_CheckedChanged(object sender, EventArgs e)
        {
            // Each option handler acts only when its own button becomes checked, so the unchecking
            // events of the others do nothing.
            if(m_radUseFocusMapProj.Checked)
            {
                // Allow the OK button to be clicked
                m_btnOK.Enabled = false;
                if(m_ipMapSpatialReference != null)
                    m_btnOK.Enabled = true;
                m_radUseDefault.Checked = false;
                m_radBrowseSpatRef.Checked = false;
                m_btnBrowseToSpatRef.Enabled = false;
            }
        }

        /// <summary>
        /// Handles when the Use default spatial reference option is checked.
        /// </summary>
        private void m_radUseDefault_CheckedChanged(object sender, EventArgs e)
        {
            // Disable the browse to spatial ref button
            if(m_radUseDefault.Checked)
            {
                m_btnBrowseToSpatRef.Enabled = false;
                m_radUseFocusMapProj.Checked = false;
                m_radBrowseSpatRef.Checked = false;
                // Unlike the other two options, OK is enabled here without testing the reference
                // for null.
                m_btnOK.Enabled = true;
            }
        }

        /// <summary>
        /// Handles when the browse for spatial reference radiobutton is checked
        /// </summary>
        private void m_radBrowseSpatRef_CheckedChanged(object sender, EventArgs e)
        {
            if(m_radBrowseSpatRef.Checked)
            {
                // Allow the OK button to be clicked
                m_btnOK.Enabled = false;
                if(m_ipChosenSpatialReference != null)
                    m_btnOK.Enabled = true;
                m_btnBrowseToSpatRef.Enabled = true;
                m_radUseDefault.Checked = false;
                m_radUseFocusMapProj.Checked = false;
            }
        }

        /// <summary>
        /// Handles when the OK button is clicked
        /// </summary>
        private void m_btnOK_Click(object sender, EventArgs e)
        {
            // This is the only place the cancel flag is cleared, and Hide leaves the form
            // undisposed so the Chosen properties can still be read.
            m_blnWasCanceled = false;
            this.Hide();
        }

        /// <summary>
        /// Handles when the Cancel button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves the static default untouched, and the cancel flag is still true from
            // DoModal.
            m_ipMapSpatialReference = null;
            m_ipChosenSpatialReference = null;
            this.Hide();
        }

        /// <summary>
        /// Handles when the Browse button is clicked
        /// </summary>
        private void m_btnBrowseToSpatRef_Click(object sender, EventArgs e)
        {
            ISpatialReferenceDialog pSpatRefDialog = new SpatialReferenceDialogClass();

            // The first browse creates a new reference, and later browses edit the previous choice
            // so the user starts from it.
            if(m_ipChosenSpatialReference == null)
                m_ipChosenSpatialReference = pSpatRefDialog.DoModalCreate(true, true, false, m_ipApp.hWnd);
            else
            {
                ISpatialReference ipEditedSpatialReference = pSpatRefDialog.DoModalEdit(m_ipChosenSpatialReference, true, true, false, false, false, m_ipApp.hWnd);
                if(ipEditedSpatialReference != null)
                    m_ipChosenSpatialReference = ipEditedSpatialReference;
            }

            if((m_ipChosenSpatialReference != null && m_ipChosenSpatialReference.Name != null))
            {
                m_btnOK.Enabled = true;
                m_txtBrowseProj.Text = m_ipChosenSpatialReference.Name;
            }
            else
                m_txtBrowseProj.Text = "";


            pSpatRefDialog = null;
        }

        /// <summary>
        /// Each failure path disables the use-config option and the combo, leaving only the default
        /// keyword selectable.
        /// </summary>
        private void PopulateConfigs()
        {
            if(m_ipWorkspace == null)
            {
                m_radUseConfig.Enabled = false;
                m_cmbConfigKeys.Enabled = false;
                return;
            }
            
            m_cmbConfigKeys.Items.Clear();

            IWorkspaceConfiguration pWkspConfig = m_ipWorkspace as IWorkspaceConfiguration;
            if(pWkspConfig == null)
            {
                m_radUseConfig.Enabled = false;
                m_cmbConfigKeys.Enabled = false;
                return;
            }

            IEnumConfigurationKeyword pEnumConfigKeys = pWkspConfig.ConfigurationKeywords;
            if(pEnumConfigKeys == null)
            {
                m_radUseConfig.Enabled = false;
                m_cmbConfigKeys.Enabled = false;
                return;
            }

            pEnumConfigKeys.Reset();
            IConfigurationKeyword pConfigKey = pEnumConfigKeys.Next();

            if(pConfigKey == null)
            {
                m_radUseConfig.Enabled = false;
                m_cmbConfigKeys.Enabled = false;
                return;
            }


            while(pConfigKey != null)
            {
                // Only current-type keywords are listed, and "DEFAULTS" is both stored as the
                // default and shown in the list.
                if(pConfigKey.KeywordType == esriConfigurationKeywordType.esriConfigurationKeywordTypeCurrent)
                {
                    string strName = pConfigKey.Name;
                    if(strName == "DEFAULTS")
                        m_ipDefaultConfigKeyword = pConfigKey;
                    m_cmbConfigKeys.Items.Add(new RevObjectComboBoxItem(strName, pConfigKey));
                }

                pConfigKey = pEnumConfigKeys.Next();
            }

        
            // The list can be empty even when keywords exist, if none of them are current-type.
            if(m_cmbConfigKeys.Items.Count < 1)
            {
                m_radUseConfig.Enabled = false;
                m_cmbConfigKeys.Enabled = false;
            }

            return;

        }

        private bool m_blnFormResized = false;

        private void ResizeForm()
        {
            // The layout is adjusted only once per instance.
            if(m_blnFormResized)
                return;
            m_blnFormResized = true;
            // When both sections are shown, the designer layout is kept as it is.
            if(m_blnAllowSpatialRef_Selection && m_blnAllowConfigKeyword_Selection)
                return;
            else if(m_blnAllowSpatialRef_Selection && !m_blnAllowConfigKeyword_Selection)
            {
                // hide config
                m_grpBoxConfig.Visible = false;

                // The form shrinks by the box height plus a 10-pixel gap, so a 120-pixel box
                // reduces the height by 130.
                this.Height = this.Height - m_grpBoxConfig.Height - 10;

                // The buttons sit 9 pixels below the box that remains visible.
                m_btnOK.Top = m_grpBoxSpatialReference.Bottom + 9; 
                m_btnCancel.Top = m_grpBoxSpatialReference.Bottom + 9; 

                // Set the correct tab index order
                m_btnOK.TabIndex = m_btnBrowseToSpatRef.TabIndex + 1;
                m_btnCancel.TabIndex = m_btnOK.TabIndex + 1;
            }
            else if(!m_blnAllowSpatialRef_Selection && m_blnAllowConfigKeyword_Selection)
            {
                // move config to be above spat ref and hide spat ref
                m_grpBoxConfig.Top = this.m_grpBoxSpatialReference.Top;

                this.m_grpBoxSpatialReference.Top = this.m_grpBoxConfig.Bottom + 7;

                m_grpBoxSpatialReference.Visible = false;

                this.Height = this.Height - m_grpBoxSpatialReference.Height - 10;

                m_btnOK.Top = this.m_grpBoxConfig.Bottom + 9; 
                m_btnCancel.Top = this.m_grpBoxConfig.Bottom + 9; 

                // Set the correct tab index order
                m_btnOK.TabIndex = m_cmbConfigKeys.TabIndex + 1;
                m_btnCancel.TabIndex = m_btnOK.TabIndex + 1;
            }

        }

        /// <summary>
        /// Handles when the selected configuration keyword changes
        /// </summary>
        private void m_cmbConfigKeys_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 when the selection is cleared.
            if(this.m_cmbConfigKeys.SelectedIndex == -1)
                return;

            // CustomObject holds the keyword stored by PopulateConfigs.
            m_ipConfigKeyword = (this.m_cmbConfigKeys.Items[this.m_cmbConfigKeys.SelectedIndex] as RevObjectComboBoxItem).CustomObject as IConfigurationKeyword;
        }

        /// <summary>
        /// Handles when the Use configuration keyword radiobutton is checked or unchecked
        /// </summary>
        private void m_radUseConfig_CheckedChanged(object sender, EventArgs e)
        {
            // The combo is usable only while the use-config option is checked.
            if(m_radUseConfig.Checked)
                m_cmbConfigKeys.Enabled = true;
            else
                m_cmbConfigKeys.Enabled = false;
        }

        #endregion
    }
}
