/*
 * Runs a modal dialog for editing the reviewer table's display templates: zoom-out factor, working
 * scale, word wrap, manual review method, field order and visibility, definition query and an
 * optional link to a grid feature class. Initialize must run before the dialog is shown. It loads
 * the session's custom fields and stored templates, and refreshControls copies the chosen template
 * into the controls. On OK, ReadPropertiesFromDialog validates the controls, builds a new
 * properties object and may link or unlink the grid, and the result is stored through
 * RevManageTableGUIProperties and exposed by TableProperties. The m_bEventMode flag is shared by
 * most handlers so that changes made in code do not re-enter them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cursor = System.Windows.Forms.Cursor;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.CatalogUI;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Catalog;
using ESRI.Production.Desktop;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Production.Reviewer.Engine;
using ESRI.ArcGIS.DataSourcesGDB;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;
using Infragistics.Win;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Reviewer.Desktop.RevDesktopUtilities;
using System.Runtime.InteropServices;
using System.Linq;
using ESRI.Reviewer.Desktop;
using Point = System.Drawing.Point;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// Dialog form exposed to COM under a fixed GUID with no class interface, so callers reach it
    /// only through IRevTableGUIPropertiesForm and the base form.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("4F38F7FB-F91A-409b-BDA7-70B495F87EF0")]

    public class RevTableGUIPropertiesForm : RevBaseForm, IRevTableGUIPropertiesForm
    {

        /// <summary>
        /// Application reference from Initialize; used to find the reviewer extension and, in
        /// btnSetMapScale_Click, the map document.
        /// </summary>
        AppRef m_ipApp;

        /// <summary>
        /// While false, handlers that react to control changes return early, so refreshControls,
        /// setGridField and similar code can set controls without triggering each other; every
        /// place that clears it sets it back afterwards.
        /// </summary>
        private bool m_bEventMode = true;

        /// <summary>
        /// Snapshot of the properties passed to Initialize; when the grid is neither relinked nor
        /// unlinked, ReadPropertiesFromDialog takes the grid class and field name from here.
        /// </summary>
        private IRevTableGUIProperties m_ipOldRevTableGUIProperties = null;
        /// <summary>
        /// Result built by OnOk; stays null until OK validates, and is disposed and rebuilt on each
        /// OK attempt.
        /// </summary>
        private IRevTableGUIProperties m_ipRevTableGUIProperties = null;
        /// <summary>
        /// Grid feature class picked by browsing or loaded from the template; null means no grid is
        /// chosen.
        /// </summary>
        private IFeatureClass mipGridFeatureClass = null;
        /// <summary>
        /// Underlying table of the session's reviewer table, passed to the query builder; cleared
        /// on OK and Cancel.
        /// </summary>
        private ITable m_ipNativeRevTable = null;
        /// <summary>
        /// Mirrors the link checkbox; when true, ReadPropertiesFromDialog writes the chosen grid
        /// into the result and calls LinkRevTableToGrid.
        /// </summary>
        private bool m_bRelinkTableToGrid = false;
        private IRevExtension m_ipRevExtension;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabProps;
        private System.Windows.Forms.TabPage tabFields;
        private System.Windows.Forms.TabPage tabDefQuery;
        private System.Windows.Forms.TabPage tabGrid;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpTableSettings;
        private System.Windows.Forms.GroupBox grpFeatureZoom;
        private System.Windows.Forms.GroupBox grpWordWrap;
        private System.Windows.Forms.GroupBox grpManualReviewMethod;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.Button btnClearSelection;
        private System.Windows.Forms.Button btnSelectAll;
        /// <summary>
        /// Field grid bound to a list of RevTableField objects; its row order becomes each field's
        /// Index when the dialog is read.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridFields;
        private System.Windows.Forms.Button btnSQLBuilder;
        private System.Windows.Forms.TextBox txtDefQuery;
        private System.Windows.Forms.RadioButton radSelectByLocation;
        private System.Windows.Forms.RadioButton radPrimary;
        private System.Windows.Forms.RadioButton radSelectByOID;
        /// <summary>
        /// Range 1 to 5 is set in InitializeComponent, and the zoom-out factor checks use Minimum
        /// and Maximum as their bounds.
        /// </summary>
        private System.Windows.Forms.TrackBar trackZoom;
        private System.Windows.Forms.Label lblFixedZoom;
        private System.Windows.Forms.Label lblWorkingExtent;
        private System.Windows.Forms.CheckBox chkWordWrap;
        private System.Windows.Forms.TextBox txtZoomFactor;
        private System.Windows.Forms.TextBox txtWorkingScale;
        private System.Windows.Forms.Label lbl5;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.ComboBox cmbSettingTemplate;
        private System.Windows.Forms.TextBox txtPropNames;
        private System.Windows.Forms.Label lblPropertyID;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.RadioButton radErrGeometry;
        private System.Windows.Forms.GroupBox grpGrid;
        private System.Windows.Forms.Label lblGridName;
        private System.Windows.Forms.Button btnBrowseForGrid;
        private System.Windows.Forms.GroupBox grpGridField;
        private System.Windows.Forms.ComboBox cmbGridField;
        private System.Windows.Forms.ComboBox cmbPrimaryUserField;
        private System.Windows.Forms.Label lblReviewMethod;
        private System.Windows.Forms.Button btnSetMapScale;
        private System.Windows.Forms.CheckBox chkLinkTableToGrid;
        private System.Windows.Forms.CheckBox chkUnlinkTableToGrid;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnNewSetting;
        private System.Windows.Forms.RadioButton rbType3;
        private System.Windows.Forms.RadioButton rbType2;
        private System.Windows.Forms.RadioButton rbType1;
        /// <summary>
        /// Shows per-row hints on the field grid; text is set in ultraGridFields_MouseMove.
        /// </summary>
        private System.Windows.Forms.ToolTip m_toolTip;

        public RevTableGUIPropertiesForm()
        {

            InitializeComponent();

            // Drop must be allowed on the field grid, because rows are reordered by dragging them
            // onto another row of the same grid.
            ultraGridFields.AllowDrop = true;

            // Drag cycle: SelectionDrag starts a move of the selected rows, DragOver scrolls near
            // the edges, DragDrop moves the rows to the target index.
            ultraGridFields.SelectionDrag += new CancelEventHandler(ultraGridFields_SelectionDrag);
            ultraGridFields.DragOver += new DragEventHandler(ultraGridFields_DragOver);
            ultraGridFields.DragDrop += new DragEventHandler(ultraGridFields_DragDrop);
            ultraGridFields.InitializeLayout +=new InitializeLayoutEventHandler(ultraGridFields_InitializeLayout);

            // Overrides the False set in InitializeComponent so rows show selectors that can be
            // grabbed for dragging.
            ultraGridFields.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            ultraGridFields.MouseMove +=new MouseEventHandler(ultraGridFields_MouseMove);
            // Tooltip appears after 1000 ms of hovering and hides after 3000 ms.
            this.m_toolTip.InitialDelay = 1000;
            this.m_toolTip.AutoPopDelay = 3000;
        }

        /// <summary>
        /// Shows the dialog modally over the given parent window; any exception is shown in a
        /// message box and then passed to the shared exception handler, not rethrown.
        /// </summary>
        public override void DoModal(int hWndParent)
        {
            try
            {
                this.ShowDialog(hWndParent);
            }
            catch (Exception _ex)
            {
                MessageBox.Show(_ex.Message);
                ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", _ex); 
            }
        }

        /// <summary>
        /// Prepares the dialog for one editing session and must run before it is shown: it resets
        /// results and flags, finds the reviewer extension, fills the custom field and template
        /// combos from the current session, then fills all controls from ipCurrProps.
        /// </summary>
        public void Initialize(AppRef ipApp, IRevTableGUIProperties ipCurrProps)
        {
            // Kept as a separate object so edits in the dialog cannot change the caller's
            // properties; it is disposed only after a successful save.
            m_ipOldRevTableGUIProperties = new RevTableGUIProperties(ipCurrProps);
            // Counts as canceled until btnOk_Click saves successfully.
            m_blnWasCanceled = true;
            m_ipRevTableGUIProperties = null;
            mipGridFeatureClass = null;
            m_bRelinkTableToGrid = false;
            cmbSettingTemplate.Items.Clear();
            cmbPrimaryUserField.Items.Clear();
            btnNewSetting.Enabled = false;
            // New templates default to the first type until the user picks another.
            rbType1.Checked = true;

            m_ipApp = ipApp;

            IExtensionManager _ipExtManager = (IExtensionManager)m_ipApp;
            IExtension _ipExtension = _ipExtManager.FindExtension(CommonDefs.RevExtensionGUID);
            m_ipRevExtension = (IRevExtension)_ipExtension;

            // With no open reviewer session, both combos stay empty and New stays disabled, so
            // only the values of ipCurrProps are shown.
            if (m_ipRevExtension.RevEngineExtension.ReviewerSession != null)
            {
                IRevSession ipRevSession = m_ipRevExtension.RevEngineExtension.ReviewerSession;

                bool bFieldFoundInList = false;
                string primaryUserDefinedField = "";
                // A null or empty stored field name leaves bFieldFoundInList false, so no entry is
                // preselected in the loop below.
                if (ipCurrProps.PrimaryUserDefinedField != null && ipCurrProps.PrimaryUserDefinedField.Length > 0)
                {
                    bFieldFoundInList = true;
                    primaryUserDefinedField = ipCurrProps.PrimaryUserDefinedField;
                }

                // The custom field enumerator is reset before walking it with Next until it
                // returns null.
                ipRevSession.CustomFields.Reset();
                IRevErrorCustomField _customField = ipRevSession.CustomFields.Next();
                while (_customField != null)
                {
                    int _index = this.cmbPrimaryUserField.Items.Add(_customField.Field.Name);
                    if (bFieldFoundInList && _customField.Field.Name == primaryUserDefinedField)
                    {
                        this.cmbPrimaryUserField.SelectedIndex = _index;
                    }
                    _customField = ipRevSession.CustomFields.Next();
                }
              
                // Kept for the query builder, which needs the raw table rather than the reviewer
                // wrapper.
                m_ipNativeRevTable = ((_IRevTableAccessTable)ipRevSession.RevTable).getITable();
                List<RevTableGUIProperties> _props = RevManageTableGUIProperties.Instance.GetAllTableGUIProperties(ipRevSession);
                // With a null list, New stays disabled; with an empty list it is enabled but
                // nothing is added.
                if(_props != null)
                {
                    foreach(RevTableGUIProperties _prop in _props)
                    {
                        this.cmbSettingTemplate.Items.Add(_prop);
                        // A template counts as current only when both name and ID match; selecting
                        // it here fires the selection handler, which refreshes the controls from
                        // that template.
                        if(_prop.TablePropertiesName.CompareTo(ipCurrProps.TablePropertiesName) == 0 && _prop.TablePropertiesID == ipCurrProps.TablePropertiesID)
                        {
                            this.cmbSettingTemplate.SelectedIndex = cmbSettingTemplate.Items.Count - 1;
                        }
                    }
                    btnNewSetting.Enabled = true;
                }
            }
            // Runs even without a session, so the controls always reflect ipCurrProps or the
            // matched template.
            refreshControls(ipCurrProps);
        }

        /// <summary>
        /// Returns the result saved by OK; before that it reads the controls on demand, which can
        /// return null on invalid input and can link or unlink the grid as a side effect.
        /// </summary>
        public IRevTableGUIProperties TableProperties
        {
            get { if (m_ipRevTableGUIProperties == null) { return ReadPropertiesFromDialog(); } else { return m_ipRevTableGUIProperties; } }
        }

        /// <summary>
        /// Adds a new template of the type chosen by the radio buttons, gives it a unique name
        /// among the listed templates, selects it and shows its values.
        /// </summary>
        private void btnNewSetting_Click(object sender, EventArgs e)
        {
            RevTableTemplateType newTemplateType = RevTableTemplateType.Default;
            string newTemplateName = ReviewerDesktopDotNet.TableSettingTemplateNewTemplate;
            // The first radio button keeps the Default type and name; the second gives Review and
            // the third Correction.
            if (!rbType1.Checked)
            {
                if (rbType2.Checked)
                {
                    newTemplateType = RevTableTemplateType.Review;
                    newTemplateName = ReviewerDesktopDotNet.TableSettingTemplateNewRevTemplate;
                }
                else if (rbType3.Checked)
                {
                    newTemplateType = RevTableTemplateType.Correction;
                    newTemplateName = ReviewerDesktopDotNet.TableSettingTemplateNewCorTemplate;
                }
            }

            // Single pass over the listed templates: each time a listed name equals the current
            // candidate, the candidate becomes the base name plus the next counter. With items
            // "New Template" then "New Template (2)" in that order, the candidate goes to "New
            // Template (2)" and then to "New Template (3)".
            string baseTemplateName = newTemplateName;
            do
            {
                int counter = 2;
                foreach (RevTableGUIProperties _item in this.cmbSettingTemplate.Items)
                {
                    if (_item.TablePropertiesName.CompareTo(newTemplateName) == 0)
                    {
                        newTemplateName = baseTemplateName + " (" + (counter++) + ")";
                    }
                }
                break;

            } while (true);


            // The new properties come from the factory for the current session; they are only
            // stored when OK is pressed.
            IRevTableGUIProperties newProp = RevTableGUIPropertiesFactory.NewGuiProperties(newTemplateName, newTemplateType, m_ipRevExtension.RevEngineExtension.ReviewerSession);
            // Events are off while the item is added and selected so the selection handler does
            // not also refresh; the explicit refreshControls below does that once.
            m_bEventMode = false;
            cmbSettingTemplate.Items.Add(newProp as RevTableGUIProperties);
            cmbSettingTemplate.SelectedIndex = cmbSettingTemplate.Items.Count - 1;
            m_bEventMode = true;
            refreshControls(newProp);

        }

        /// <summary>
        /// OK handler: validates and builds the result, stores it for the session, and closes the
        /// dialog only when both steps succeed; otherwise the dialog stays open for corrections.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Cleared first so the dialog stays open on every early return below.
            this.DialogResult = System.Windows.Forms.DialogResult.None;
            try
            {
                if (!OnOk())
                {
                    // Do not close the dialog, permit the user to correct the problem.
                    return;
                }
                try
                {
                    // Stores the result built by OnOk; if this throws, the error is logged and
                    // shown, and the dialog stays open and counts as canceled.
                    RevManageTableGUIProperties.Instance.StoreModifiedTableGUIProperties(m_ipRevExtension.RevEngineExtension.ReviewerSession, m_ipRevTableGUIProperties);
                    // The Initialize snapshot is no longer needed after a successful save and is
                    // disposed.
                    if (m_ipOldRevTableGUIProperties != null)
                    {
                        (m_ipOldRevTableGUIProperties as RevTableGUIProperties).Dispose();
                        m_ipOldRevTableGUIProperties = null;
                    }
                    m_blnWasCanceled = false;
                }
                catch (Exception _ex)
                {
                    PLTSLogger.LogException(_ex);
                    MessageBox.Show("There was an error attempting to save the template settings", "Error saving settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // Setting OK ends the modal loop and tells the caller the template was saved.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Hide();
        }

        /// <summary>
        /// Shows the values of the template the user picks; ignored while controls are set in code
        /// or when nothing is selected.
        /// </summary>
        private void cmbSettingTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bEventMode) return;
            if (cmbSettingTemplate.SelectedIndex < 0) return;
            // Events are turned off for the refresh and restored in finally, even if
            // refreshControls throws.
            m_bEventMode = false;
            try
            {
                refreshControls(cmbSettingTemplate.SelectedItem as IRevTableGUIProperties);
            }
            finally
            {
                m_bEventMode = true;
            }
        }

        /// <summary>
        /// Copies one template into every control, resets the grid link state and clears validation
        /// errors; a null template is only traced and leaves the controls as they were.
        /// </summary>
        private void refreshControls(IRevTableGUIProperties ipProps)
        {
            if (ipProps == null)
            {
                PLTSLogger.Trace("refreshControls - input IRevTableGUIProperties is null!");
                return;
            }

            // Keeps the handlers from reacting to the values set below; restored in finally.
            m_bEventMode = false;

            try
            {
                lblPropertyID.Text = ipProps.TablePropertiesID.ToString();
                txtPropNames.Text = ipProps.TablePropertiesName;

                //ipProps will always have the ZoomOutFactor set so just expand that to the control
                this.txtZoomFactor.Text = ipProps.ZoomOutFactor.ToString();
                // The trackbar takes an int, so a factor of 2.5 is rounded to 2.5 at one decimal
                // and then cast to 2.
                this.trackZoom.Value = (int)Math.Round(ipProps.ZoomOutFactor, 1, MidpointRounding.AwayFromZero);

                // The Working Scale can be zero which let's the application set the scale to what ever the data frame happens to be set to at the time a feature is zoomed to 
                //      while reviewing so we need to check for that condition.
                if (ipProps.WorkingScale == 0.0)
                {
                    this.txtWorkingScale.Text = "";
                }
                else
                {
                    this.txtWorkingScale.Text = ipProps.WorkingScale.ToString();
                }

                chkWordWrap.Checked = ipProps.WordWrap;

                txtDefQuery.Text = ipProps.DefinitionQuery;

                // Location is the fallback; an unknown review method leaves it checked.
                radSelectByLocation.Checked = true;
                radSelectByOID.Checked = false;
                radPrimary.Checked = false;
                radErrGeometry.Checked = false;

                // The user field combo is enabled only for the primary features method.
                cmbPrimaryUserField.Enabled = false;

                switch (ipProps.ReviewMethod)
                {
                    case ESRI.Production.Engine.reviewerDataReviewMethod.reviewByLocation:
                        radSelectByLocation.Checked = true;
                        break;
                    case ESRI.Production.Engine.reviewerDataReviewMethod.reviewByOID:
                        radSelectByOID.Checked = true;
                        break;
                    case ESRI.Production.Engine.reviewerDataReviewMethod.reviewPrimaryFeatures:
                        radPrimary.Checked = true;
                        cmbPrimaryUserField.Enabled = true;
                        break;
                    case ESRI.Production.Engine.reviewerDataReviewMethod.reviewErrorGeometry:
                        radErrGeometry.Checked = true;
                        break;
                    default:
                        break;

                }

                RevTableFields fields = null;

                // Builds a new field list from the template's fields, or loads the default fields
                // when the template has none.
                if (ipProps.Fields != null)
                {
                    fields = new RevTableFields(ipProps.Fields as RevTableFields);
                }
                else
                {
                    fields = new RevTableFields();
                    fields.LoadDefaultFields();
                }

                IRevSession ipRevSession = m_ipRevExtension.RevEngineExtension.ReviewerSession;
                if (ipRevSession != null)
                {
                    //Make sure all the ones stored in our table are still valid
                    fields.UpdateFields(ipRevSession.RevTable);
                }
                // Bound in Index order, so the grid shows the order saved earlier; reading the
                // dialog writes the row positions back into Index.
                ultraGridFields.DataSource = fields.Fields.OrderBy(f => f.Index).ToList();
                ultraGridFields.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);


                // Linking is always off after a refresh; the user must check it again once a grid
                // field is chosen.
                m_bRelinkTableToGrid = false;
                chkLinkTableToGrid.Checked = false;
                chkLinkTableToGrid.Enabled = false;

                lblGridName.ResetText();
                cmbGridField.Items.Clear();
                cmbGridField.Enabled = false;
                // Loads the template's grid class and selects its field name, if any, in the grid
                // field combo.
                setGridField(ipProps.GridFeatureClass, ipProps.GridFieldName);
                chkUnlinkTableToGrid.Checked = false;

                // Picks the first template when none is selected; events are off, so this does not
                // re-enter the selection handler.
                if (cmbSettingTemplate.Items.Count > 0 && cmbSettingTemplate.SelectedIndex < 0)
                    cmbSettingTemplate.SelectedIndex = 0;

                ClearError(txtZoomFactor);
                ClearError(txtWorkingScale);
                ClearError(txtPropNames);
                ClearError(cmbPrimaryUserField);

                ClearError(lblGridName);
            }
            finally
            {
                m_bEventMode = true;
            }
        }


        /// <summary>
        /// Checks every control and builds a new properties object from them, returning null and
        /// marking the bad control when a check fails. It also writes row positions into the bound
        /// fields and, when the link or unlink box is checked, links or unlinks the session's
        /// reviewer table, reporting a failure on the grid label while still returning the
        /// properties.
        /// </summary>
        private IRevTableGUIProperties ReadPropertiesFromDialog()
        {
            // Check that the settings are valid.
            // If one or more settings are invalid, return null;

            IRevTableGUIProperties props = null;
            // The selected template is the base, so values not set below, such as the primary
            // field for other methods, keep the template's values.
            IRevTableGUIProperties tmpProps = null;
            if (cmbSettingTemplate.SelectedIndex >= 0)
            {
                tmpProps = cmbSettingTemplate.Items[cmbSettingTemplate.SelectedIndex] as IRevTableGUIProperties;
            }

            if (tmpProps != null)
            {
                // An empty name box keeps the template's name.
                props = new RevTableGUIProperties(tmpProps);
                if (txtPropNames.Text.Length > 0)
                {
                    props.TablePropertiesName = txtPropNames.Text;
                }
            }
            else
            {    
                // With no template selected, the ID comes from the label refreshControls filled,
                // so the label must hold an integer, and a name must be typed.
                props = new RevTableGUIProperties();
                props.TablePropertiesID = Int32.Parse(lblPropertyID.Text);
                if (txtPropNames.Text.Length > 0)
                {
                    props.TablePropertiesName = txtPropNames.Text;
                }
                else
                {
                    SetError(txtPropNames, "You MUST enter a name for the template.");
                    props = null;
                    return null;
                }

            }

            // Empty text passes this check and falls back to the trackbar minimum below.
            if (!CheckZoomOutFactor(txtZoomFactor.Text))
            {
                String msg = String.Format("Invalid value. You must enter a whole number between {0} and {1}", this.trackZoom.Minimum, this.trackZoom.Maximum);
                SetError(txtZoomFactor, msg);
                return null;
            }
            if (txtZoomFactor.Text.Length > 0)
            {
                props.ZoomOutFactor = double.Parse(txtZoomFactor.Text);
            }
            else
            {
                //this muct be an integer 
                props.ZoomOutFactor = this.trackZoom.Minimum;
            }

            // Empty text is valid and becomes 0.0.
            if (!CheckWorkingScale(txtWorkingScale.Text))
            {
                SetError(txtWorkingScale, "Invalid value. Value must be a number (greater than zero)");
                return null;
            }
            else
            {
                if (txtWorkingScale.Text.Length > 0)
                {
                    props.WorkingScale = double.Parse(txtWorkingScale.Text);
                }
                else
                {
                    //if they select a table and they don't have a working scale set then set this to zero.  This lets the application set the scale 
                    //to what ever the data frame happens to be set to at the time a feature is zoomed to while reviewing.
                    props.WorkingScale = 0.0;
                }

            }

            // Exactly one radio button sets the method; the primary features method also needs a
            // custom field chosen.
            if (radSelectByLocation.Checked)
            {
                props.ReviewMethod = ESRI.Production.Engine.reviewerDataReviewMethod.reviewByLocation;
            }
            else if (radSelectByOID.Checked)
            {
                props.ReviewMethod = ESRI.Production.Engine.reviewerDataReviewMethod.reviewByOID;
            }
            else if (radPrimary.Checked)
            {
                props.ReviewMethod = ESRI.Production.Engine.reviewerDataReviewMethod.reviewPrimaryFeatures;
                // With no custom fields listed, the primary features method cannot be saved.
                if (cmbPrimaryUserField.Items.Count > 0)
                {
                    if (cmbPrimaryUserField.SelectedIndex > -1)
                    {
                        props.PrimaryUserDefinedField = (string)cmbPrimaryUserField.Items[cmbPrimaryUserField.SelectedIndex];
                        ClearError(cmbPrimaryUserField);
                    }
                    else
                    {
                        SetError(cmbPrimaryUserField, "You must select a user defined field for this selection option");
                        return null;
                    }
                }
                else
                {
                    SetError(cmbPrimaryUserField, "You must select a user defined field for this selection option");
                    return null;
                }
            }
            else if (radErrGeometry.Checked)
            {
                props.ReviewMethod = ESRI.Production.Engine.reviewerDataReviewMethod.reviewErrorGeometry;
            }

            props.WordWrap = chkWordWrap.Checked;

            // Unlink clears the grid class and field name and removes any grid clause from the
            // definition query.
            if (this.chkUnlinkTableToGrid.Checked)
            {
                props.GridFeatureClass = null;
                props.GridFieldName = "";
                props.DefinitionQuery = CleanUpDefQuery(this.txtDefQuery.Text);
            }
            else if (m_bRelinkTableToGrid)
            {
                // Relinking with no grid class chosen leaves the grid values copied from the
                // template or the empty new object.
                if (mipGridFeatureClass != null)  //a feature class has been selected...
                {
                    props.GridFeatureClass = mipGridFeatureClass;

                    if (cmbGridField.SelectedIndex >= 0)
                    {
                            props.GridFieldName = (string)cmbGridField.Items[cmbGridField.SelectedIndex];
                    }

                    // Grid clauses are removed because the link call receives this query along
                    // with the grid class and field.
                    props.DefinitionQuery = CleanUpDefQuery(this.txtDefQuery.Text);
                }
            }
            else
            {
                // Neither box checked: grid settings come from the Initialize snapshot, and the
                // query text is kept as typed.
                props.GridFeatureClass = this.m_ipOldRevTableGUIProperties.GridFeatureClass;
                props.GridFieldName = this.m_ipOldRevTableGUIProperties.GridFieldName;
                props.DefinitionQuery = this.txtDefQuery.Text;
            }


            RevTableFields ipRevTableFields = new RevTableFields();


            // Each row's position is written back into its bound field so the saved order matches
            // the grid: a field dragged from row 4 to row 1 gets Index 1.
            for (int i = 0; i < ultraGridFields.Rows.Count; i++)
            {
                RevTableField field = ultraGridFields.Rows[i].ListObject as RevTableField;
                field.Index = i;
                ipRevTableFields.Fields.Add(new RevTableField(field.Name, field.Alias,field.Visible, field.Index, field.IsCustomField));
            }
            props.Fields = ipRevTableFields;

            // Link errors are logged and shown on the grid label; they do not make this method
            // return null.
            if (m_bRelinkTableToGrid)
            {
                try
                {
                    IRevUtils ipUtils = new RevUtils();
                    ipUtils.LinkRevTableToGrid(m_ipRevExtension.RevEngineExtension.ReviewerSession, props.GridFeatureClass, props.GridFieldName, props.DefinitionQuery);
                }
                catch (Exception _ex)
                {
                    PLTSLogger.Trace("Exception linking/unlinking grid: ", _ex);
                    if (mipGridFeatureClass != null)
                    {
                        SetError(lblGridName, "Error linking grid to the reviewer table");
                    }
                    else
                    {
                        SetError(lblGridName, "Error unlinking grid from the reviewer table");
                    }
                }
            }
            else if (chkUnlinkTableToGrid.Checked)
            {
                try
                {
                    IRevUtils ipUtils = new RevUtils();
                    ipUtils.UnlinkRevTableFromGrid(m_ipRevExtension.RevEngineExtension.ReviewerSession, props.DefinitionQuery);
                }
                catch (Exception _ex)
                {
                    PLTSLogger.Trace("Exception linking/unlinking grid: ", _ex);
                    SetError(lblGridName, "Error unlinking grid from the reviewer table");
                }
            }

            // The final properties are written to the trace log.
            PLTSLogger.Trace("Session properties: " + RevUtilities.RevTableGUIPropertiesToString(props));
            return props;

        }

        /// <summary>
        /// Replaces any earlier result with a fresh read of the controls; returns false, leaving
        /// the result null, when a check fails.
        /// </summary>
        protected override bool OnOk()
        {
            if (m_ipRevTableGUIProperties != null)
            {
                (m_ipRevTableGUIProperties as RevTableGUIProperties).Dispose();
                m_ipRevTableGUIProperties = null;
            }
            // Cleared here, so the query builder needs Initialize again to have a table.
            m_ipNativeRevTable = null;
            m_ipRevTableGUIProperties = ReadPropertiesFromDialog();
            if (m_ipRevTableGUIProperties == null)
                return false;
            return true;
        }


        /// <summary>
        /// Opens the query builder on the native reviewer table, seeded with the current query; the
        /// text is replaced only when the builder is not canceled, and errors are logged.
        /// </summary>
        private void btnSQLBuilder_Click(object sender, EventArgs e)
        {
            try
            {
                IQueryBuilderDialog dlg = new QueryBuilderDialog() as IQueryBuilderDialog;
                string strWhere = txtDefQuery.Text;
                dlg.WhereClause = strWhere;

                IntPtr destWindow = this.Handle;
                dlg.SelectRows(m_ipNativeRevTable, destWindow);
                if (!dlg.WasCanceled)
                {
                    txtDefQuery.Text = dlg.WhereClause;
                }
            }
            catch (Exception _ex)
            {
                PLTSLogger.LogException("btnSQLBuilder_Click", _ex);
            }
        }
       
        /// <summary>
        /// Cuts the query at each grid marker in turn, keeping only the text before it; for
        /// example, "STATUS = 1 AND (QC_GRID = 5)" becomes "STATUS = 1 " with the trailing space
        /// kept.
        /// </summary>
        private string CleanUpDefQuery(string defQuery)
        {
            string newDefQuery = defQuery;

            if (newDefQuery.Length > 0)
            {
                // Longer markers are checked first, so a joining AND or OR and an opening
                // parenthesis are cut along with the grid clause.
                if (newDefQuery.IndexOf("AND (QC_GRID") != -1)
                {
                    newDefQuery = newDefQuery.Remove(newDefQuery.IndexOf("AND (QC_GRID"));
                }

                if (newDefQuery.IndexOf("OR (QC_GRID") != -1)
                {
                    newDefQuery = newDefQuery.Remove(newDefQuery.IndexOf("OR (QC_GRID"));
                }

                if (newDefQuery.IndexOf("AND QC_GRID") != -1)
                {
                    newDefQuery = newDefQuery.Remove(newDefQuery.IndexOf("AND QC_GRID"));
                }

                if (newDefQuery.IndexOf("OR QC_GRID") != -1)
                {
                    newDefQuery = newDefQuery.Remove(newDefQuery.IndexOf("OR QC_GRID"));
                }

                if (newDefQuery.IndexOf("(QC_GRID") != -1)
                {
                    newDefQuery = newDefQuery.Remove(newDefQuery.IndexOf("(QC_GRID"));
                }

                if (newDefQuery.IndexOf("QC_GRID") != -1)
                {
                    newDefQuery = newDefQuery.Remove(newDefQuery.IndexOf("QC_GRID"));
                }
            }

            return newDefQuery;
        }

        /// <summary>
        /// Lets the user pick a polygon feature class as the grid, offers to add the Review,
        /// Correction and Verification integer fields when any is missing, then loads its fields
        /// into the grid field combo.
        /// </summary>
        private void btnBrowseForGrid_Click(object sender, EventArgs e)
        {
            try
            {

                IGxDialog browser = new GxDialogClass() as IGxDialog;
                IGxObjectFilter filter = new GxFilterPolygonFeatureClassesClass() as IGxObjectFilter;
                IEnumGxObject eventGxObject = null;

                browser.ObjectFilter = filter;
                browser.Title = ReviewerDesktopDotNet.SelectGridFeatureClassTitle;
                browser.DoModalOpen(this.Handle.ToInt32(), out eventGxObject);

                // The first selected item is used; if none is picked, nothing changes.
                IGxObject obj = eventGxObject.Next();
                if (obj != null)
                {
                    // Picking a grid turns off unlinking.
                    chkUnlinkTableToGrid.Checked = false;
                    IName name = obj.InternalObjectName;
                    IFeatureClass grid = name.Open() as IFeatureClass;


                    IFields fields = grid.Fields;
                    long reviewFieldIndex = -1L;
                    long correctionFieldIndex = -1L;
                    long verificationFieldIndex = -1L;

                    reviewFieldIndex = fields.FindField("Review");
                    correctionFieldIndex = fields.FindField("Correction");
                    verificationFieldIndex = fields.FindField("Verification");

                    // Missing fields can only be added under an exclusive schema lock; if the lock
                    // fails, the fields are not added but the grid is still used.
                    if (reviewFieldIndex == -1L || correctionFieldIndex == -1L || verificationFieldIndex == -1L)
                    {
                        ISchemaLock lockSchema = (ISchemaLock)grid;
                        bool lockMod = true;
                        try
                        {
                            lockSchema.ChangeSchemaLock(esriSchemaLock.esriExclusiveSchemaLock);
                        }
                        catch(Exception)
                        {
                            lockMod = false;
                        }

                        try
                        {
                            if (lockMod)
                            {
                                IDataset gridDataset = (IDataset)grid;
                                IWorkspaceEdit ipWorkspaceEdit = gridDataset.Workspace as IWorkspaceEdit;
                                bool bIsWorkspaceBeingEdited = ipWorkspaceEdit.IsBeingEdited();
                                // Fields cannot be added while the workspace is being edited; the
                                // user is warned, and Cancel drops the grid so it is not loaded.
                                if (bIsWorkspaceBeingEdited)
                                {
                                    DialogResult _result = MessageBox.Show(ReviewerDesktopDotNet.RevTableGridFieldsMissingError, ReviewerDesktopDotNet.RevTableGuiFieldsMissingTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                                    if (DialogResult.Cancel == _result)
                                    {
                                        grid = null;
                                    }
                                }
                                else 
                                {
                                    DialogResult _result = MessageBox.Show(ReviewerDesktopDotNet.RevTableGridFieldsMissingAdd, ReviewerDesktopDotNet.RevTableGuiFieldsMissingTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    // Only the missing fields are added; answering No keeps the
                                    // grid without them.
                                    if (_result == DialogResult.Yes)
                                    {
                                        if (reviewFieldIndex == -1L)
                                        {
                                            IFieldEdit ipFieldEditReview = new FieldClass();
                                            ipFieldEditReview.Name = "Review";
                                            ipFieldEditReview.Type = esriFieldType.esriFieldTypeInteger;
                                            grid.AddField(ipFieldEditReview);
                                        }

                                        if (correctionFieldIndex == -1L)
                                        {
                                            IFieldEdit ipFieldEditCorrectedBy = new FieldClass();
                                            ipFieldEditCorrectedBy.Name = "Correction";
                                            ipFieldEditCorrectedBy.Type = esriFieldType.esriFieldTypeInteger;
                                            grid.AddField(ipFieldEditCorrectedBy);
                                        }

                                        if (verificationFieldIndex == -1L) 
                                        {
                                            IFieldEdit ipFieldEditVerifiedBy = new FieldClass();
                                            ipFieldEditVerifiedBy.Name = "Verification";
                                            ipFieldEditVerifiedBy.Type = esriFieldType.esriFieldTypeInteger;
                                            grid.AddField(ipFieldEditVerifiedBy);
                                        }

                                    }
                                }
                            }
                        }
                        catch (Exception _ex)
                        {
                            PLTSLogger.LogException("btnBrowseForGrid_Click:", _ex);
                        }
                        finally
                        {
                            // Returns to a shared lock whether or not fields were added.
                            lockSchema.ChangeSchemaLock(esriSchemaLock.esriSharedSchemaLock);
                        }

                    }
                    

                    if (grid != null)
                    {
                        // Passes the currently selected field name so the same field stays
                        // selected when the new grid also has it.
                        string uniqueFieldName = "";
                        if (cmbGridField.SelectedIndex >= 0)
                        {
                            uniqueFieldName = cmbGridField.Items[cmbGridField.SelectedIndex].ToString();
                        }

                        setGridField(grid, uniqueFieldName);
                    }
                }


            }
            catch (Exception _ex)
            {
                PLTSLogger.LogException("btnBrowseForGrid_Click:", _ex);
            }
        }

        /// <summary>
        /// Lists a grid class's fields in the grid field combo and remembers the class; a null
        /// class clears the remembered class. Selects sUniqueFieldName when found, ignoring case,
        /// otherwise the first listed field.
        /// </summary>
        private void setGridField(IFeatureClass ipFC, string sUniqueFieldName)
        {
            // Restores the caller's event mode at the end instead of forcing true, so calls from
            // refreshControls keep events off.
            bool bPrevEventMode = m_bEventMode;
            m_bEventMode = false;

            cmbGridField.Items.Clear();

            if (ipFC != null)
            {
                if (sUniqueFieldName == null)
                {
                    sUniqueFieldName = "";
                }

                mipGridFeatureClass = ipFC;
                cmbGridField.Enabled = true;
                this.lblGridName.Text = ((IDataset)mipGridFeatureClass).Name;

                int idx = 0;

                IFields fields = mipGridFeatureClass.Fields;
                for (int i = 0; i < fields.FieldCount; i++)
                {
                    IField field = fields.get_Field(i);

                    bool shouldInclude = false;
                    // Integer, single, string, object ID, GUID and global ID fields are listed;
                    // doubles are listed except the shape length and area fields; all other types
                    // are skipped.
                    switch (field.Type)
                    {
                        case esriFieldType.esriFieldTypeSmallInteger:
                        case esriFieldType.esriFieldTypeInteger:
                        case esriFieldType.esriFieldTypeSingle:
                        case esriFieldType.esriFieldTypeString:
                        case esriFieldType.esriFieldTypeOID:
                        case esriFieldType.esriFieldTypeGUID:
                        case esriFieldType.esriFieldTypeGlobalID:
                            shouldInclude = true;
                            break;
                        case esriFieldType.esriFieldTypeDouble:
                            if ((string.Compare(field.Name, "shape_length", true) != 0) && (string.Compare(field.Name, "shape_area", true) != 0))
                            {
                                shouldInclude = true;
                            }
                            break;

                        default:
                            //Everything else should not be included.  
                            break;
                    }

                    if (shouldInclude)
                    {
                        this.cmbGridField.Items.Add(field.Name);
                        if (sUniqueFieldName.Length > 0 &&
                            string.Compare(field.Name, sUniqueFieldName, true) == 0)
                        {
                            try
                            {
                                this.cmbGridField.SelectedIndex = cmbGridField.Items.Count - 1;

                            }
                            catch (ArgumentOutOfRangeException)
                            {
                                this.cmbGridField.SelectedIndex = 0;
                            }

                        }
                        idx++;

                    }
                }

                // Falls back to the first field when no name matched; the selection change then
                // enables the link checkbox.
                if (cmbGridField.Items.Count > 0 && cmbGridField.SelectedIndex < 0)
                {
                    cmbGridField.SelectedIndex = 0;
                }

            }
            else if (mipGridFeatureClass != null)  // If grid is deselected, set back to initial setting
            {
                mipGridFeatureClass = null;
            } 

            m_bEventMode = bPrevEventMode;

        }



        /// <summary>
        /// Marks the dialog canceled and always lets it close.
        /// </summary>
        protected override bool OnCancel()
        {
            m_blnWasCanceled = true;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            return true;
        }

        /// <summary>
        /// Hides the dialog without saving; the Initialize snapshot is left in place.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (OnCancel())
            {
                m_ipNativeRevTable = null;
                this.Hide();


            }
        }

        /// <summary>
        /// Fills the working scale with the current map scale rounded to a whole number, e.g.
        /// 24000.4 gives "24000"; a failure to read the scale shows a message and leaves the text
        /// unchanged.
        /// </summary>
        private void btnSetMapScale_Click(object sender, EventArgs e)
        {
            IMxDocument _mxDoc = m_ipApp.Document as IMxDocument;
            if (_mxDoc != null)
            {
                try
                {
                    double scale = _mxDoc.FocusMap.MapScale;
                    this.txtWorkingScale.Text = String.Format("{0}", Math.Round(scale, 0));
                }
                catch
                {
                    MessageBox.Show(ReviewerDesktopDotNet.RevTableGUINoMapScale, ReviewerDesktopDotNet.RevTableGUINoMapScaleCaption, MessageBoxButtons.OK);
                    return;
                }
            }
        }

        /// <summary>
        /// Sets the Visible cell to false on every row.
        /// </summary>
        private void btnClearSelection_Click(object sender, EventArgs e)
        {
            foreach (UltraGridRow _row in this.ultraGridFields.Rows)
            {
                _row.Cells["Visible"].Value = false;
            }
        }

        /// <summary>
        /// Sets the Visible cell to true on every row.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (UltraGridRow _row in this.ultraGridFields.Rows)
            {
                _row.Cells["Visible"].Value = true;
            }
        }

        /// <summary>
        /// Choosing a field clears the error that a save attempt may have set.
        /// </summary>
        private void cmbPrimaryUserField_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPrimaryUserField.SelectedIndex >= 0)
            {
                ClearError(cmbPrimaryUserField);
            }
        }

        /// <summary>
        /// Shared by all four review method radio buttons; enables the user field combo only for
        /// primary features and is ignored while controls are set in code.
        /// </summary>
        private void radForDataReviewMethod(object sender, EventArgs e)
        {
            if (!m_bEventMode) return;
            m_bEventMode = false;
            {
                PLTSLogger.Trace("radForDataReviewMethod - " + ((RadioButton)sender).Name);
                cmbPrimaryUserField.Enabled = radPrimary.Checked;
            }
            m_bEventMode = true;
        }

        /// <summary>
        /// Copies the trackbar position into the zoom text; events are off meanwhile so the text
        /// change does not feed back.
        /// </summary>
        private void trackZoom_Scroll(object sender, EventArgs e)
        {
            if (m_bEventMode)
            {
                m_bEventMode = false;
                this.txtZoomFactor.Text = String.Format("{0}", Math.Round((Double)this.trackZoom.Value, 1));
                m_bEventMode = true;
            }
        }

        /// <summary>
        /// Blocks leaving the working scale box while it holds text that is not a positive number;
        /// skipped while controls are set in code.
        /// </summary>
        private void txtWorkingScale_Validating(object sender, CancelEventArgs e)
        {
            if (!m_bEventMode)
                return;
            if (!CheckWorkingScale(txtWorkingScale.Text))
            {
                SetError(txtWorkingScale, "Invalid value. Value must be a number (greater than zero)");
                e.Cancel = true;
                return;
            }

            ClearError(txtWorkingScale);
        }

        /// <summary>
        /// Blocks leaving the zoom box while its value is out of range, fills an empty box with the
        /// trackbar minimum, and moves the trackbar to the value. Math.Round rounds halves to even
        /// here, so 2.5 moves it to 2 and 3.5 to 4.
        /// </summary>
        private void txtZoomFactor_Validating(object sender, CancelEventArgs e)
        {
            if (!m_bEventMode) return;
            if (!CheckZoomOutFactor(txtZoomFactor.Text))
            {
                String msg = String.Format(ReviewerDesktopDotNet.InvalidFixedZoomFactorMsg, this.trackZoom.Minimum, this.trackZoom.Maximum);
                SetError(txtZoomFactor, msg);
                e.Cancel = true;
                return;
            }

            //if its an empty zoom factor then set to the track bar minimum
            if (txtZoomFactor.Text.Length == 0)
            {
                txtZoomFactor.Text = this.trackZoom.Minimum.ToString();
            }

            ClearError(txtZoomFactor);

            //do this to set the value in the track bar
            m_bEventMode = false;
            this.trackZoom.Value = (int)Math.Round(double.Parse(this.txtZoomFactor.Text));
            m_bEventMode = true;
        }


        /// <summary>
        /// True when the text reads as a number in the current culture.
        /// </summary>
        private bool DoubleValueIsOk(string val)
        {
            double dv;
            return double.TryParse(val, out dv);
        }

        /// <summary>
        /// Empty means no fixed scale and is valid; otherwise the text must parse and be above
        /// zero, so "0" and "-5" fail.
        /// </summary>
        private bool CheckWorkingScale(string val)
        {
            if (val.Length == 0)
                return true;
            if (!DoubleValueIsOk(val))
                return false;
            if (double.Parse(val) <= 0.0)
                return false;
            return true;
        }

        /// <summary>
        /// Empty is valid; otherwise the value must lie within the trackbar range, 1 to 5 as set,
        /// so "2.5" passes and "0.5" or "6" fail.
        /// </summary>
        private bool CheckZoomOutFactor(string val)
        {
            if (val.Length == 0)
                return true;
            if (!DoubleValueIsOk(val))
                return false;
            double dv = double.Parse(val);
            if (dv < this.trackZoom.Minimum || dv > this.trackZoom.Maximum)
                return false;
            return true;
        }

        private void cmbGridField_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Link and unlink are mutually exclusive; checking link clears unlink.
        /// </summary>
        private void chkLinkTableToGrid_CheckedChanged(object sender, EventArgs e)
        {
            m_bRelinkTableToGrid = chkLinkTableToGrid.Checked;
            if (chkLinkTableToGrid.Checked)
                chkUnlinkTableToGrid.Checked = false;
        }

        /// <summary>
        /// Linking is only possible once a grid field is selected.
        /// </summary>
        private void cmbGridField_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbGridField.SelectedIndex >= 0)
            {
                chkLinkTableToGrid.Enabled = true;
            }
            else
            {
                chkLinkTableToGrid.Enabled = false;
            }

        }

        private void btnResetGrid_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking unlink clears link, which also resets the relink flag through that box's
        /// handler.
        /// </summary>
        private void chkUnlinkTableToGrid_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUnlinkTableToGrid.Checked)
                chkLinkTableToGrid.Checked = false;
        }

        /// <summary>
        /// Shows a drag hint over a row and an alias hint over an Alias cell, and clears the
        /// tooltip elsewhere. The tooltip is reset only when its text changes; clearing before
        /// setting makes the new text take effect.
        /// </summary>
        void ultraGridFields_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Infragistics.Win.UIElement itemUiElement = ultraGridFields.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            object _context = (itemUiElement != null) ? itemUiElement.GetContext() : null;
            if (_context != null && (_context is UltraGridRow))
            {
                RevTableField _field = (_context as UltraGridRow).ListObject as RevTableField;
                string _tooltep = string.Format(ReviewerDesktopDotNet.ReviewerTableFieldsDragAndDrop, _field.Name);
                if (!string.Equals(_tooltep, this.m_toolTip.GetToolTip(this.ultraGridFields)))
                {
                    this.m_toolTip.SetToolTip(this.ultraGridFields, null);
                    this.m_toolTip.SetToolTip(this.ultraGridFields, _tooltep);
                }
            }
            else if (_context != null && (_context is UltraGridColumn))
            {
                UltraGridCell _cell = itemUiElement.GetContext(typeof(UltraGridCell)) as UltraGridCell;
                if (_cell != null && _cell.Column.PropertyDescriptor.Name.Equals("Alias", StringComparison.OrdinalIgnoreCase))
                {
                    RevTableField _field = _cell.Row.ListObject as RevTableField;
                    string _tooltip = string.Format(ReviewerDesktopDotNet.RevTablePropFieldAliasTooltip, _field.Name);
                    if (!string.Equals(_tooltip, this.m_toolTip.GetToolTip(this.ultraGridFields)))
                    {
                        this.m_toolTip.SetToolTip(this.ultraGridFields, null);
                        this.m_toolTip.SetToolTip(this.ultraGridFields, _tooltip);
                    }
                }
                else
                {
                    this.m_toolTip.SetToolTip(this.ultraGridFields, null);
                }
            }
            else
            {
                this.m_toolTip.SetToolTip(this.ultraGridFields, null);
            }
        }

        /// <summary>
        /// Lets dragging select rows, makes Name read-only, sets localized captions and hides the
        /// Index and IsCustomField columns.
        /// </summary>
        void ultraGridFields_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
            foreach (UltraGridColumn _column in this.ultraGridFields.DisplayLayout.Bands[0].Columns)
            {
                if (_column.PropertyDescriptor.Name.Equals("Name", StringComparison.OrdinalIgnoreCase))
                {
                    _column.CellActivation = Activation.NoEdit;
                    _column.Header.Caption = ReviewerDesktopDotNet.RevTablePropFieldNameCaption;
                }
                else if (_column.PropertyDescriptor.Name.Equals("Alias", StringComparison.OrdinalIgnoreCase))
                {
                    _column.Header.Caption = ReviewerDesktopDotNet.RevTablePropFieldAliasCaption;
                }
                else if (_column.PropertyDescriptor.Name.Equals("Visible", StringComparison.OrdinalIgnoreCase))
                {
                    _column.Header.Caption = ReviewerDesktopDotNet.RevTablePropFieldVisibleCaption;
                }
                else if (_column.PropertyDescriptor.Name.Equals("IsCustomField", StringComparison.OrdinalIgnoreCase) 
                    || _column.PropertyDescriptor.Name.Equals("Index", StringComparison.OrdinalIgnoreCase))
                {
                    _column.Hidden = true;
                }
            }
        }

        /// <summary>
        /// Moves every dragged row to the index of the row under the drop point; a drop outside any
        /// row does nothing.
        /// </summary>
        void ultraGridFields_DragDrop(object sender, DragEventArgs e)
        {
            int _index;

            Infragistics.Win.UIElement item = this.ultraGridFields.DisplayLayout.UIElement.ElementFromPoint(this.ultraGridFields.PointToClient(new Point(e.X, e.Y)));
            UltraGridRow _row = item.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            if (_row != null)
            {
                _index = _row.Index;
                // The data is the selected rows collection passed by
                // ultraGridFields_SelectionDrag.
                SelectedRowsCollection _rows = (SelectedRowsCollection)e.Data.GetData(typeof(SelectedRowsCollection));
                foreach (UltraGridRow _tmpRow in _rows)
                {
                    ultraGridFields.Rows.Move(_tmpRow, _index);
                }
            }
        }

        /// <summary>
        /// Always allows a move, and scrolls one line when the pointer is within 20 pixels of the
        /// top or bottom edge so rows beyond the view can be reached.
        /// </summary>
        void ultraGridFields_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;

            Point _point = this.ultraGridFields.PointToClient(new Point(e.X, e.Y));

            if (_point.Y < 20)
            {
                this.ultraGridFields.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            }
            else if (_point.Y > this.ultraGridFields.Height - 20)
            {
                this.ultraGridFields.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
            }
        }

        /// <summary>
        /// Starts a move of the currently selected rows as the drag data.
        /// </summary>
        void ultraGridFields_SelectionDrag(object sender, CancelEventArgs e)
        {
            ultraGridFields.DoDragDrop(ultraGridFields.Selected.Rows, DragDropEffects.Move);
        }   

        /// <summary>
        /// Drops the references to the grid class, application and result along with the
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            mipGridFeatureClass = null;
            m_ipApp = null;
            m_ipRevTableGUIProperties = null;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the tabs, groups and controls, applies resources, and wires the
        /// control events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevTableGUIPropertiesForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabProps = new System.Windows.Forms.TabPage();
            this.grpManualReviewMethod = new System.Windows.Forms.GroupBox();
            this.lblReviewMethod = new System.Windows.Forms.Label();
            this.cmbPrimaryUserField = new System.Windows.Forms.ComboBox();
            this.radErrGeometry = new System.Windows.Forms.RadioButton();
            this.radSelectByLocation = new System.Windows.Forms.RadioButton();
            this.radPrimary = new System.Windows.Forms.RadioButton();
            this.radSelectByOID = new System.Windows.Forms.RadioButton();
            this.grpTableSettings = new System.Windows.Forms.GroupBox();
            this.txtPropNames = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbType3 = new System.Windows.Forms.RadioButton();
            this.rbType2 = new System.Windows.Forms.RadioButton();
            this.rbType1 = new System.Windows.Forms.RadioButton();
            this.btnNewSetting = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.lblPropertyID = new System.Windows.Forms.Label();
            this.cmbSettingTemplate = new System.Windows.Forms.ComboBox();
            this.grpFeatureZoom = new System.Windows.Forms.GroupBox();
            this.btnSetMapScale = new System.Windows.Forms.Button();
            this.txtZoomFactor = new System.Windows.Forms.TextBox();
            this.txtWorkingScale = new System.Windows.Forms.TextBox();
            this.lbl5 = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.trackZoom = new System.Windows.Forms.TrackBar();
            this.lblFixedZoom = new System.Windows.Forms.Label();
            this.lblWorkingExtent = new System.Windows.Forms.Label();
            this.grpWordWrap = new System.Windows.Forms.GroupBox();
            this.chkWordWrap = new System.Windows.Forms.CheckBox();
            this.tabFields = new System.Windows.Forms.TabPage();
            this.btnClearSelection = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.ultraGridFields = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabDefQuery = new System.Windows.Forms.TabPage();
            this.btnSQLBuilder = new System.Windows.Forms.Button();
            this.txtDefQuery = new System.Windows.Forms.TextBox();
            this.tabGrid = new System.Windows.Forms.TabPage();
            this.grpGrid = new System.Windows.Forms.GroupBox();
            this.chkUnlinkTableToGrid = new System.Windows.Forms.CheckBox();
            this.chkLinkTableToGrid = new System.Windows.Forms.CheckBox();
            this.grpGridField = new System.Windows.Forms.GroupBox();
            this.cmbGridField = new System.Windows.Forms.ComboBox();
            this.lblGridName = new System.Windows.Forms.Label();
            this.btnBrowseForGrid = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl.SuspendLayout();
            this.tabProps.SuspendLayout();
            this.grpManualReviewMethod.SuspendLayout();
            this.grpTableSettings.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpFeatureZoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackZoom)).BeginInit();
            this.grpWordWrap.SuspendLayout();
            this.tabFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridFields)).BeginInit();
            this.tabDefQuery.SuspendLayout();
            this.tabGrid.SuspendLayout();
            this.grpGrid.SuspendLayout();
            this.grpGridField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabProps);
            this.tabControl.Controls.Add(this.tabFields);
            this.tabControl.Controls.Add(this.tabDefQuery);
            this.tabControl.Controls.Add(this.tabGrid);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabProps
            // 
            this.tabProps.Controls.Add(this.grpManualReviewMethod);
            this.tabProps.Controls.Add(this.grpTableSettings);
            this.tabProps.Controls.Add(this.grpFeatureZoom);
            this.tabProps.Controls.Add(this.grpWordWrap);
            resources.ApplyResources(this.tabProps, "tabProps");
            this.tabProps.Name = "tabProps";
            this.tabProps.UseVisualStyleBackColor = true;
            // 
            // grpManualReviewMethod
            // 
            this.grpManualReviewMethod.Controls.Add(this.lblReviewMethod);
            this.grpManualReviewMethod.Controls.Add(this.cmbPrimaryUserField);
            this.grpManualReviewMethod.Controls.Add(this.radErrGeometry);
            this.grpManualReviewMethod.Controls.Add(this.radSelectByLocation);
            this.grpManualReviewMethod.Controls.Add(this.radPrimary);
            this.grpManualReviewMethod.Controls.Add(this.radSelectByOID);
            resources.ApplyResources(this.grpManualReviewMethod, "grpManualReviewMethod");
            this.grpManualReviewMethod.Name = "grpManualReviewMethod";
            this.grpManualReviewMethod.TabStop = false;
            // 
            // lblReviewMethod
            // 
            resources.ApplyResources(this.lblReviewMethod, "lblReviewMethod");
            this.lblReviewMethod.Name = "lblReviewMethod";
            // 
            // cmbPrimaryUserField
            // 
            this.cmbPrimaryUserField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrimaryUserField.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPrimaryUserField, "cmbPrimaryUserField");
            this.cmbPrimaryUserField.Name = "cmbPrimaryUserField";
            this.cmbPrimaryUserField.SelectedIndexChanged += new System.EventHandler(this.cmbPrimaryUserField_SelectedIndexChanged);
            // 
            // radErrGeometry
            // 
            resources.ApplyResources(this.radErrGeometry, "radErrGeometry");
            this.radErrGeometry.Name = "radErrGeometry";
            this.radErrGeometry.TabStop = true;
            this.radErrGeometry.UseVisualStyleBackColor = true;
            this.radErrGeometry.CheckedChanged += new System.EventHandler(this.radForDataReviewMethod);
            // 
            // radSelectByLocation
            // 
            resources.ApplyResources(this.radSelectByLocation, "radSelectByLocation");
            this.radSelectByLocation.Name = "radSelectByLocation";
            this.radSelectByLocation.TabStop = true;
            this.radSelectByLocation.UseVisualStyleBackColor = true;
            this.radSelectByLocation.CheckedChanged += new System.EventHandler(this.radForDataReviewMethod);
            // 
            // radPrimary
            // 
            resources.ApplyResources(this.radPrimary, "radPrimary");
            this.radPrimary.Name = "radPrimary";
            this.radPrimary.TabStop = true;
            this.radPrimary.UseVisualStyleBackColor = true;
            this.radPrimary.CheckedChanged += new System.EventHandler(this.radForDataReviewMethod);
            // 
            // radSelectByOID
            // 
            resources.ApplyResources(this.radSelectByOID, "radSelectByOID");
            this.radSelectByOID.Name = "radSelectByOID";
            this.radSelectByOID.TabStop = true;
            this.radSelectByOID.UseVisualStyleBackColor = true;
            this.radSelectByOID.CheckedChanged += new System.EventHandler(this.radForDataReviewMethod);
            // 
            // grpTableSettings
            // 
            this.grpTableSettings.Controls.Add(this.txtPropNames);
            this.grpTableSettings.Controls.Add(this.groupBox1);
            this.grpTableSettings.Controls.Add(this.lblName);
            this.grpTableSettings.Controls.Add(this.lblID);
            this.grpTableSettings.Controls.Add(this.lblPropertyID);
            this.grpTableSettings.Controls.Add(this.cmbSettingTemplate);
            resources.ApplyResources(this.grpTableSettings, "grpTableSettings");
            this.grpTableSettings.Name = "grpTableSettings";
            this.grpTableSettings.TabStop = false;
            // 
            // txtPropNames
            // 
            resources.ApplyResources(this.txtPropNames, "txtPropNames");
            this.txtPropNames.Name = "txtPropNames";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbType3);
            this.groupBox1.Controls.Add(this.rbType2);
            this.groupBox1.Controls.Add(this.rbType1);
            this.groupBox1.Controls.Add(this.btnNewSetting);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rbType3
            // 
            resources.ApplyResources(this.rbType3, "rbType3");
            this.rbType3.Name = "rbType3";
            this.rbType3.TabStop = true;
            this.rbType3.UseVisualStyleBackColor = true;
            // 
            // rbType2
            // 
            resources.ApplyResources(this.rbType2, "rbType2");
            this.rbType2.Name = "rbType2";
            this.rbType2.TabStop = true;
            this.rbType2.UseVisualStyleBackColor = true;
            // 
            // rbType1
            // 
            resources.ApplyResources(this.rbType1, "rbType1");
            this.rbType1.Checked = true;
            this.rbType1.Name = "rbType1";
            this.rbType1.TabStop = true;
            this.rbType1.UseVisualStyleBackColor = true;
            // 
            // btnNewSetting
            // 
            resources.ApplyResources(this.btnNewSetting, "btnNewSetting");
            this.btnNewSetting.Name = "btnNewSetting";
            this.btnNewSetting.UseVisualStyleBackColor = true;
            this.btnNewSetting.Click += new System.EventHandler(this.btnNewSetting_Click);
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // lblID
            // 
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.Name = "lblID";
            // 
            // lblPropertyID
            // 
            resources.ApplyResources(this.lblPropertyID, "lblPropertyID");
            this.lblPropertyID.Name = "lblPropertyID";
            // 
            // cmbSettingTemplate
            // 
            this.cmbSettingTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSettingTemplate.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSettingTemplate, "cmbSettingTemplate");
            this.cmbSettingTemplate.Name = "cmbSettingTemplate";
            this.cmbSettingTemplate.SelectedIndexChanged += new System.EventHandler(this.cmbSettingTemplate_SelectedIndexChanged);
            // 
            // grpFeatureZoom
            // 
            this.grpFeatureZoom.Controls.Add(this.btnSetMapScale);
            this.grpFeatureZoom.Controls.Add(this.txtZoomFactor);
            this.grpFeatureZoom.Controls.Add(this.txtWorkingScale);
            this.grpFeatureZoom.Controls.Add(this.lbl5);
            this.grpFeatureZoom.Controls.Add(this.lbl3);
            this.grpFeatureZoom.Controls.Add(this.lbl1);
            this.grpFeatureZoom.Controls.Add(this.trackZoom);
            this.grpFeatureZoom.Controls.Add(this.lblFixedZoom);
            this.grpFeatureZoom.Controls.Add(this.lblWorkingExtent);
            resources.ApplyResources(this.grpFeatureZoom, "grpFeatureZoom");
            this.grpFeatureZoom.Name = "grpFeatureZoom";
            this.grpFeatureZoom.TabStop = false;
            // 
            // btnSetMapScale
            // 
            resources.ApplyResources(this.btnSetMapScale, "btnSetMapScale");
            this.btnSetMapScale.Name = "btnSetMapScale";
            this.btnSetMapScale.UseVisualStyleBackColor = true;
            this.btnSetMapScale.Click += new System.EventHandler(this.btnSetMapScale_Click);
            // 
            // txtZoomFactor
            // 
            resources.ApplyResources(this.txtZoomFactor, "txtZoomFactor");
            this.txtZoomFactor.Name = "txtZoomFactor";
            this.txtZoomFactor.Validating += new System.ComponentModel.CancelEventHandler(this.txtZoomFactor_Validating);
            // 
            // txtWorkingScale
            // 
            resources.ApplyResources(this.txtWorkingScale, "txtWorkingScale");
            this.txtWorkingScale.Name = "txtWorkingScale";
            this.txtWorkingScale.Validating += new System.ComponentModel.CancelEventHandler(this.txtWorkingScale_Validating);
            // 
            // lbl5
            // 
            resources.ApplyResources(this.lbl5, "lbl5");
            this.lbl5.Name = "lbl5";
            // 
            // lbl3
            // 
            resources.ApplyResources(this.lbl3, "lbl3");
            this.lbl3.Name = "lbl3";
            // 
            // lbl1
            // 
            resources.ApplyResources(this.lbl1, "lbl1");
            this.lbl1.Name = "lbl1";
            // 
            // trackZoom
            // 
            resources.ApplyResources(this.trackZoom, "trackZoom");
            this.trackZoom.Maximum = 5;
            this.trackZoom.Minimum = 1;
            this.trackZoom.Name = "trackZoom";
            this.trackZoom.Value = 1;
            this.trackZoom.Scroll += new System.EventHandler(this.trackZoom_Scroll);
            // 
            // lblFixedZoom
            // 
            resources.ApplyResources(this.lblFixedZoom, "lblFixedZoom");
            this.lblFixedZoom.Name = "lblFixedZoom";
            // 
            // lblWorkingExtent
            // 
            resources.ApplyResources(this.lblWorkingExtent, "lblWorkingExtent");
            this.lblWorkingExtent.Name = "lblWorkingExtent";
            // 
            // grpWordWrap
            // 
            this.grpWordWrap.Controls.Add(this.chkWordWrap);
            resources.ApplyResources(this.grpWordWrap, "grpWordWrap");
            this.grpWordWrap.Name = "grpWordWrap";
            this.grpWordWrap.TabStop = false;
            // 
            // chkWordWrap
            // 
            resources.ApplyResources(this.chkWordWrap, "chkWordWrap");
            this.chkWordWrap.Name = "chkWordWrap";
            this.chkWordWrap.UseVisualStyleBackColor = true;
            // 
            // tabFields
            // 
            this.tabFields.Controls.Add(this.btnClearSelection);
            this.tabFields.Controls.Add(this.btnSelectAll);
            this.tabFields.Controls.Add(this.ultraGridFields);
            resources.ApplyResources(this.tabFields, "tabFields");
            this.tabFields.Name = "tabFields";
            this.tabFields.UseVisualStyleBackColor = true;
            // 
            // btnClearSelection
            // 
            resources.ApplyResources(this.btnClearSelection, "btnClearSelection");
            this.btnClearSelection.Name = "btnClearSelection";
            this.btnClearSelection.UseVisualStyleBackColor = true;
            this.btnClearSelection.Click += new System.EventHandler(this.btnClearSelection_Click);
            // 
            // btnSelectAll
            // 
            resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // ultraGridFields
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridFields.DisplayLayout.Appearance = appearance1;
            this.ultraGridFields.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridFields.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridFields.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridFields.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGridFields.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridFields.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGridFields.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridFields.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridFields.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridFields.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGridFields.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridFields.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGridFields.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ultraGridFields.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridFields.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridFields.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridFields.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridFields.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridFields.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGridFields.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridFields.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridFields.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "";
            this.ultraGridFields.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGridFields.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridFields.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridFields.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGridFields.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridFields.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGridFields.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridFields.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.ultraGridFields, "ultraGridFields");
            this.ultraGridFields.Name = "ultraGridFields";
            // 
            // tabDefQuery
            // 
            this.tabDefQuery.Controls.Add(this.btnSQLBuilder);
            this.tabDefQuery.Controls.Add(this.txtDefQuery);
            resources.ApplyResources(this.tabDefQuery, "tabDefQuery");
            this.tabDefQuery.Name = "tabDefQuery";
            this.tabDefQuery.UseVisualStyleBackColor = true;
            // 
            // btnSQLBuilder
            // 
            resources.ApplyResources(this.btnSQLBuilder, "btnSQLBuilder");
            this.btnSQLBuilder.Name = "btnSQLBuilder";
            this.btnSQLBuilder.UseVisualStyleBackColor = true;
            this.btnSQLBuilder.Click += new System.EventHandler(this.btnSQLBuilder_Click);
            // 
            // txtDefQuery
            // 
            this.txtDefQuery.AcceptsReturn = true;
            resources.ApplyResources(this.txtDefQuery, "txtDefQuery");
            this.txtDefQuery.Name = "txtDefQuery";
            // 
            // tabGrid
            // 
            this.tabGrid.Controls.Add(this.grpGrid);
            resources.ApplyResources(this.tabGrid, "tabGrid");
            this.tabGrid.Name = "tabGrid";
            this.tabGrid.UseVisualStyleBackColor = true;
            // 
            // grpGrid
            // 
            this.grpGrid.Controls.Add(this.chkUnlinkTableToGrid);
            this.grpGrid.Controls.Add(this.chkLinkTableToGrid);
            this.grpGrid.Controls.Add(this.grpGridField);
            this.grpGrid.Controls.Add(this.lblGridName);
            this.grpGrid.Controls.Add(this.btnBrowseForGrid);
            resources.ApplyResources(this.grpGrid, "grpGrid");
            this.grpGrid.Name = "grpGrid";
            this.grpGrid.TabStop = false;
            // 
            // chkUnlinkTableToGrid
            // 
            resources.ApplyResources(this.chkUnlinkTableToGrid, "chkUnlinkTableToGrid");
            this.chkUnlinkTableToGrid.Name = "chkUnlinkTableToGrid";
            this.chkUnlinkTableToGrid.UseVisualStyleBackColor = true;
            this.chkUnlinkTableToGrid.CheckedChanged += new System.EventHandler(this.chkUnlinkTableToGrid_CheckedChanged);
            // 
            // chkLinkTableToGrid
            // 
            resources.ApplyResources(this.chkLinkTableToGrid, "chkLinkTableToGrid");
            this.chkLinkTableToGrid.Name = "chkLinkTableToGrid";
            this.chkLinkTableToGrid.UseVisualStyleBackColor = true;
            this.chkLinkTableToGrid.CheckedChanged += new System.EventHandler(this.chkLinkTableToGrid_CheckedChanged);
            // 
            // grpGridField
            // 
            this.grpGridField.Controls.Add(this.cmbGridField);
            resources.ApplyResources(this.grpGridField, "grpGridField");
            this.grpGridField.Name = "grpGridField";
            this.grpGridField.TabStop = false;
            // 
            // cmbGridField
            // 
            this.cmbGridField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbGridField, "cmbGridField");
            this.cmbGridField.FormattingEnabled = true;
            this.cmbGridField.Name = "cmbGridField";
            this.cmbGridField.SelectedIndexChanged += new System.EventHandler(this.cmbGridField_SelectedIndexChanged);
            this.cmbGridField.Validating += new System.ComponentModel.CancelEventHandler(this.cmbGridField_Validating);
            // 
            // lblGridName
            // 
            resources.ApplyResources(this.lblGridName, "lblGridName");
            this.lblGridName.Name = "lblGridName";
            // 
            // btnBrowseForGrid
            // 
            resources.ApplyResources(this.btnBrowseForGrid, "btnBrowseForGrid");
            this.btnBrowseForGrid.Name = "btnBrowseForGrid";
            this.btnBrowseForGrid.UseVisualStyleBackColor = true;
            this.btnBrowseForGrid.Click += new System.EventHandler(this.btnBrowseForGrid_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ultraGrid1
            // 
            resources.ApplyResources(this.ultraGrid1, "ultraGrid1");
            this.ultraGrid1.Name = "ultraGrid1";
            // 
            // RevTableGUIPropertiesForm
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabControl);
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RevTableGUIPropertiesForm";
            this.ShowIcon = false;
            this.tabControl.ResumeLayout(false);
            this.tabProps.ResumeLayout(false);
            this.grpManualReviewMethod.ResumeLayout(false);
            this.grpManualReviewMethod.PerformLayout();
            this.grpTableSettings.ResumeLayout(false);
            this.grpTableSettings.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpFeatureZoom.ResumeLayout(false);
            this.grpFeatureZoom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackZoom)).EndInit();
            this.grpWordWrap.ResumeLayout(false);
            this.grpWordWrap.PerformLayout();
            this.tabFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridFields)).EndInit();
            this.tabDefQuery.ResumeLayout(false);
            this.tabDefQuery.PerformLayout();
            this.tabGrid.ResumeLayout(false);
            this.grpGrid.ResumeLayout(false);
            this.grpGrid.PerformLayout();
            this.grpGridField.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
