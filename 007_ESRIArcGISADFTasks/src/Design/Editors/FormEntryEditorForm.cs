/*
 * A designer dialog that edits one FormEntry: a label, the layer field it maps to, a SQL operator,
 * a single default value or a pick list of values, and an input-validation mode. The constructor
 * stores the entry, field names, query functionality and layer ID, and fills the fixed choices.
 * The Load event then copies the entry into the controls through LoadValues. The caller reads the
 * edited result from Value once the dialog closes with OK. ResetForm reads the selected field's
 * coded-value names into codedNames, and the sample-values button reuses them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Tasks.Design.Editors
{
    /// <summary>
    /// Form to help Config a FormEntry
    /// </summary>
    public partial class FormEntryEditorForm : Form
    {
        /// <summary>
        /// Entry shown when the dialog opens; null means a new entry, which LoadValues handles by
        /// calling ResetForm instead of copying values.
        /// </summary>
        private FormEntry formEntryToLoad;
        /// <summary>
        /// Field names offered in the associated-field list; LoadValues reads its Length, so it
        /// must not be null.
        /// </summary>
        private String[] fieldsToLoad;
        /// <summary>
        /// Query functionality of the layer's resource, used for sample values and coded domains;
        /// FormClosed removes it from that resource's Functionalities.
        /// </summary>
        private IQueryFunctionality iqf;
        /// <summary>
        /// Layer identifier passed to Query as given; ResetForm parses it with Int32.Parse, so it
        /// must hold an integer.
        /// </summary>
        private String layerID;
        /// <summary>
        /// Coded-value names of the selected field, refreshed by ResetForm on every field change;
        /// null or empty disables the coded-values checkbox.
        /// </summary>
        private List<string> codedNames;

        private String[] sqlFieldOperator = { "=", "<>", ">", "<", ">=", "<=", "like" };
        /// <summary>
        /// These names must match members of System.Web.UI.WebControls.ValidationDataType, because
        /// Value converts the selected text back with Enum.Parse.
        /// </summary>
        private String[] dataTypeOperator = { "String", "Integer", "Double", "Date", "Currency" };

        public FormEntryEditorForm(FormEntry formEntryToLoad, String[] fieldsToLoad, IQueryFunctionality iqf, String layerID)
        {
            this.formEntryToLoad = formEntryToLoad;
            this.fieldsToLoad = fieldsToLoad;
            this.iqf = iqf;
            this.layerID = layerID;

            // The fields are assigned before InitializeComponent, so they are already set when the
            // designer wires the event handlers.
            InitializeComponent();

            //set text
            this.Text = Utility.GetStringResource("FormEntryEditorFormTitle");
            labelTitle.Text = Utility.GetStringResource("FormEntryEditorFormTitle");
            labelTitleDescription.Text = Utility.GetStringResource("FormEntryEditorFormTitleDescription");
            labelText.Text = Utility.GetStringResource("FormEntryEditorFormLabelText");
            labelAssociatedField.Text = Utility.GetStringResource("FormEntryEditorFormAssociatedField");
            labelOperator.Text = Utility.GetStringResource("FormEntryEditorFormOperator");
            lblDefaultValue.Text = Utility.GetStringResource("FormEntryEditorFormDefaultValue");
            lblDefaultValues.Text = Utility.GetStringResource("FormEntryEditorFormDefaultValues");
            chkUseCodedValues.Text = Utility.GetStringResource("FormEntryEditorFormUseCodedValues");
            chkShowPickList.Text = Utility.GetStringResource("FormEntryEditorFormShowPickList");
            cmdRetrieveValuesFromDB.Text = Utility.GetStringResource("FormEntryEditorFormGetSampleValues");
            groupBoxInputValidation.Text = Utility.GetStringResource("FormEntryEditorFormInputValidation");
            radNoValidation.Text = Utility.GetStringResource("FormEntryEditorFormNoValidation");
            radRangeValidation.Text = Utility.GetStringResource("FormEntryEditorFormRangeValidation");
            labelMinValue.Text = Utility.GetStringResource("FormEntryEditorFormMinValue");
            labelMaxValue.Text = Utility.GetStringResource("FormEntryEditorFormMaxValue");
            labelDataType.Text = Utility.GetStringResource("FormEntryEditorFormDataType");
            radRegularExpressionValidation.Text = Utility.GetStringResource("FormEntryEditorFormRegularExpressionValidation");
            labelRegularExpression.Text = Utility.GetStringResource("FormEntryEditorFormRegularExpression");
            labelErrorMessage.Text = Utility.GetStringResource("FormEntryEditorFormLabelErrorMessage");
            btnOK.Text = Utility.GetStringResource("ButtonOK");
            btnCancel.Text = Utility.GetStringResource("ButtonCancel");
            btnHelp.Text = Utility.GetStringResource("ButtonHelp");

            // populate combox choices
            for (int i = 0; i < sqlFieldOperator.Length; i++)
            {
                cmbSqlOperator.Items.Add(sqlFieldOperator[i]);
            }

            //populate combox choices
            for (int i = 0; i < dataTypeOperator.Length; i++)
            {
                cmbDataType.Items.Add(dataTypeOperator[i]);
            }
        }

        /// <summary>
        /// Load all values
        /// </summary>
        private void LoadValues()
        {
            // Selecting the first operator and data type here keeps cmbDataType.Text from being
            // empty, which Enum.Parse in Value requires.
            cmbSqlOperator.SelectedIndex = 0;

            cmbAssociatedField.Items.Clear();

            cmbDataType.SelectedIndex = 0;

            //populate fields
            for (int i = 0; i < fieldsToLoad.Length; i++)
            {
                cmbAssociatedField.Items.Add(fieldsToLoad[i]);
            }

            if (this.formEntryToLoad != null)
            {
                txtLabelText.Text = this.formEntryToLoad.LabelText;
                txtDefaultValue.Text = this.formEntryToLoad.DefaultValue;
                // On this drop-down list, setting Text to a listed field changes the selection and
                // raises SelectedIndexChanged, which runs ResetForm; the checkboxes and validation
                // settings are therefore assigned after this line so ResetForm does not overwrite
                // them.
                cmbAssociatedField.Text = this.formEntryToLoad.AssociatedField;
                cmbSqlOperator.Text = this.formEntryToLoad.SqlOperator;
                chkUseCodedValues.Checked = this.formEntryToLoad.UseCodedValueDomain;
                chkShowPickList.Checked = this.formEntryToLoad.ShowPickList;

                // DefaultValues is copied into an array because TextBox.Lines takes a string
                // array, one value per line.
                String[] defaultValues = new String[this.formEntryToLoad.DefaultValues.Count];
                for (int i = 0; i < formEntryToLoad.DefaultValues.Count; i++)
                {
                    defaultValues[i] = this.formEntryToLoad.DefaultValues[i];
                }
                // The list is filled after the pick-list checkbox is set, since that checkbox's
                // handler clears txtDefaultValues when it turns unchecked.
                txtDefaultValues.Lines = defaultValues;

                if (formEntryToLoad.InputValidationMode == InputValidationMode.None)
                {
                    radNoValidation.Checked = true;
                }
                else if (formEntryToLoad.InputValidationMode == InputValidationMode.Range)
                {
                    radRangeValidation.Checked = true;
                }
                else if (formEntryToLoad.InputValidationMode == InputValidationMode.RegularExpression)
                {
                    radRegularExpressionValidation.Checked = true;
                }

                // This call is explicit because a radio button that is already checked raises no
                // CheckedChanged. It runs before the range and regular-expression boxes are
                // filled, since it clears the boxes of inactive modes.
                updateValidationUI();
                cmbDataType.Text = this.formEntryToLoad.RangeValidationDataType.ToString();
                txtMinValue.Text = this.formEntryToLoad.RangeValidationMinValue;
                txtMaxValue.Text = this.formEntryToLoad.RangeValidationMaxValue;
                txtRegularExpression.Text = this.formEntryToLoad.RegularExpression;
                txtErrorMessage.Text = this.formEntryToLoad.ErrorMessage;
            }
            else
            {
                ResetForm();
            }
        }

        public FormEntry Value
        {
            // Builds a new FormEntry from the controls on each read; nothing is written back to
            // the entry passed to the constructor.
            get
            {
                FormEntry formEntry = new FormEntry();
                formEntry.LabelText = txtLabelText.Text;
                formEntry.AssociatedField = cmbAssociatedField.Text;
                formEntry.SqlOperator = cmbSqlOperator.Text;
                formEntry.DefaultValue = txtDefaultValue.Text;
                formEntry.UseCodedValueDomain = chkUseCodedValues.Checked;
                formEntry.ShowPickList = chkShowPickList.Checked;

                String[] defaultValues = txtDefaultValues.Lines;
                for (int i = 0; i < defaultValues.Length; i++)
                {
                    // Blank lines are dropped, so the lines "A", "" and "B" give DefaultValues of
                    // A and B.
                    if (!(String.IsNullOrEmpty(defaultValues[i])))
                    {
                        formEntry.DefaultValues.Add(defaultValues[i]);
                    }
                }

                // If no radio button is checked, InputValidationMode keeps whatever default
                // FormEntry gives it.
                if (this.radRangeValidation.Checked)
                {
                    formEntry.InputValidationMode = InputValidationMode.Range;
                }
                else if (this.radRegularExpressionValidation.Checked)
                {
                    formEntry.InputValidationMode = InputValidationMode.RegularExpression;
                }
                else if (this.radNoValidation.Checked)
                {
                    formEntry.InputValidationMode = InputValidationMode.None;
                }

                // Enum.Parse throws when the text is not a member name; LoadValues and the fixed
                // item list make sure it is one.
                formEntry.RangeValidationDataType = (System.Web.UI.WebControls.ValidationDataType)Enum.Parse(typeof(System.Web.UI.WebControls.ValidationDataType), (String)cmbDataType.Text);
                formEntry.RangeValidationMinValue = txtMinValue.Text;
                formEntry.RangeValidationMaxValue = txtMaxValue.Text;
                formEntry.RegularExpression = txtRegularExpression.Text;
                formEntry.ErrorMessage = txtErrorMessage.Text;

                return formEntry;
            }
        }

        private void FormEntryEditorForm_Load(object sender, EventArgs e)
        {
            LoadValues();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets the caller of ShowDialog see OK; the Cancel
            // button gets its result from the designer property.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Switches between one free-text default and a list of values, enabling only the active
        /// input and emptying the one it turns off.
        /// </summary>
        private void chkShowPickList_CheckedChanged(object sender, EventArgs e)
        {
            lblDefaultValue.Enabled = !chkShowPickList.Checked;
            txtDefaultValue.Enabled = !chkShowPickList.Checked;

            lblDefaultValues.Enabled = chkShowPickList.Checked;
            txtDefaultValues.Enabled = chkShowPickList.Checked;
            cmdRetrieveValuesFromDB.Enabled = chkShowPickList.Checked;
            //Clear default values
            if (chkShowPickList.Checked)
            {
                txtDefaultValue.Text = "";
            }
            else
            {
                txtDefaultValues.Lines = null;
            }
        }

        /// <summary>
        /// Fills the default-values list with sample values for the selected field, either the
        /// distinct values from a layer query or the field's coded-value names.
        /// </summary>
        private void cmdRetrieveValuesFromDB_Click(object sender, EventArgs e)
        {
            if (iqf == null)
            {
                return;
            }

            List<string> distinctValues = new List<string>();

            this.UseWaitCursor = true;
            if (!chkUseCodedValues.Checked)
            {
                // The query asks only for the selected field, with an empty where clause and no
                // ADF geometries.
                QueryFilter qf = new QueryFilter();
                qf.SubFields.Add(cmbAssociatedField.Text);
                qf.WhereClause = "";
                qf.MaxRecords = 0;
                qf.ReturnADFGeometries = false;
                DataTable dt = (DataTable)iqf.Query(null, layerID, qf);
                if (dt != null)
                {
                    string distinctValue;
                    object obj = null;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        obj = dt.Rows[i][cmbAssociatedField.Text];
                        // DBNull cells are not null, so they add an empty string as one value;
                        // duplicates are skipped with a linear Contains check.
                        if (obj != null)
                        {
                            distinctValue = obj.ToString();
                            if (!distinctValues.Contains(distinctValue))
                            {
                                distinctValues.Add(distinctValue);
                            }
                        }
                    }
                }
            }
            else
            {
                // This assigns the same list object as codedNames, so the Sort below also reorders
                // codedNames itself.
                distinctValues = codedNames;
            }

            txtDefaultValues.Lines = null;
            txtDefaultValues.ScrollBars = ScrollBars.Vertical;
            // Values are sorted as strings, so numbers come out in text order, for example "10"
            // before "9".
            distinctValues.Sort();
            string[] values = distinctValues.ToArray();
            txtDefaultValues.Enabled = false;
            txtDefaultValues.Lines = values;
            txtDefaultValues.Enabled = true;

            this.UseWaitCursor = false;
        }

        private void radNoValidation_CheckedChanged(object sender, EventArgs e)
        {
            updateValidationUI();
        }

        private void radRangeValidation_CheckedChanged(object sender, EventArgs e)
        {
            updateValidationUI();
        }

        private void radRegularExpressionValidation_CheckedChanged(object sender, EventArgs e)
        {
            updateValidationUI();
        }

        /// <summary>
        /// Enables only the inputs of the checked validation mode and empties the inputs of the
        /// other modes, so Value returns blank text for settings that do not apply.
        /// </summary>
        private void updateValidationUI()
        {
            txtMinValue.Enabled = radRangeValidation.Checked;
            txtMaxValue.Enabled = radRangeValidation.Checked;
            cmbDataType.Enabled = radRangeValidation.Checked;
            if (!radRangeValidation.Checked)
            {
                txtMinValue.Text = "";
                txtMaxValue.Text = "";
            }

            txtRegularExpression.Enabled = radRegularExpressionValidation.Checked;
            if (!radRegularExpressionValidation.Checked)
            {
                txtRegularExpression.Text = "";
            }

            // The error message is shared by range and regular-expression validation, so it is
            // enabled whenever some validation is chosen.
            txtErrorMessage.Enabled = !radNoValidation.Checked;
            if (radNoValidation.Checked)
            {
                txtErrorMessage.Text = "";
            }
        }

        /// <summary>
        /// Detaches the query functionality from its resource's functionality list when the dialog
        /// closes, whether by OK or by Cancel.
        /// </summary>
        private void FormEntryEditorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((iqf as IGISFunctionality).Resource as IGISResource).Functionalities.Remove(iqf as IGISFunctionality);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            VSUtility.DisplayMSHelp2(null, "ms-help://ESRI.EDNv10.0/NET_Server/f891b879-5dfd-4c27-9274-694cf339546d.htm");
        }

        /// <summary>
        /// Choosing another field discards the pick-list and validation settings, because ResetForm
        /// sets them back to their defaults.
        /// </summary>
        private void cmbAssociatedField_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResetForm();
        }

        private void ResetForm()
        {
            // Layer metadata and coded-value names are looked up for the field currently shown in
            // cmbAssociatedField.
            ESRI.ArcGIS.ADF.ArcGISServer.MapTableInfo layerInfo = CodedValuesUtility.GetLayerInfo((iqf as IGISFunctionality).Resource, Int32.Parse(this.layerID));
            codedNames = CodedValuesUtility.GetCodedNames(layerInfo, cmbAssociatedField.Text, (((iqf as IGISFunctionality).Resource as IGISResource) as MapResourceBase));
            // Coded values are offered, and checked by default, only when the field has at least
            // one coded name.
            if (codedNames == null || codedNames.Count == 0)
            {
                chkUseCodedValues.Enabled = false;
                chkUseCodedValues.Checked = false;
            }
            else
            {
                chkUseCodedValues.Enabled = true;
                chkUseCodedValues.Checked = true;
            }
            // Unchecking the pick list and selecting no validation raises their change handlers
            // when the state changes, which empties the default-values list; updateValidationUI
            // then clears the validation inputs.
            chkShowPickList.Checked = false;
            radNoValidation.Checked = true;
            updateValidationUI();
        }
    }
}
