/*
 * A WinForms control that edits one geoprocessing service parameter, showing a drop-down list when
 * the parameter has choices and a text box otherwise. The constructor stores the parameter, flags
 * a missing required value and records the starting text. It then picks the input control before
 * filling it. Edits mark the parameter dirty once they differ from that starting text, and both
 * validation and Commit parse the active control's text by data type and write it back into the
 * parameter.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;

namespace ExplorerCore
{
    internal class GPStringInput : UserControl, IGPToolParameterControlCommon
    {
        /// <summary>
        /// Whether this control is using its TextBox or ComboBox based on the Choice list
        /// </summary>
        private bool _usingTextBox = true;

        private AGSGPServiceParameter _parameter = null;
        /// <summary>
        /// Stays null when the parameter had no value, so any later TextChanged event compares
        /// against null and sets IsDirty to true.
        /// </summary>
        private string _initialValue;
        /// <summary>
        /// Leaves _parameter null until UpdateParameterReference supplies one.
        /// </summary>
        public GPStringInput()
        {
            InitializeComponent();
        }

        public GPStringInput(AGSGPServiceParameter parameter)
        {
            _parameter = parameter;
            InitializeComponent();
            if (parameter.Requirement == GPParameterRequirement.Required && parameter.Value == null)
            {
                this.errorProvider1.SetError(this.textStringInput, ExplorerCore.Properties.Resources.GPRequiredParameter);
            }
            else if (parameter.Value != null)
            {
                _initialValue = parameter.Value.ToString();
            }
            // InitChoices must run before InitText, because InitText chooses its target control
            // from the _usingTextBox flag that InitChoices may clear.
            InitChoices();
            InitText();
        }

        private string InputText
        {
            get
            {
                if (_usingTextBox)
                {
                    return this.textStringInput.Text;
                }
                else
                {
                    return this.comboStringInput.Text;
                }
            }
        }

        private void InitText()
        {
            if (_parameter != null)
            {
                label1.Text = _parameter.DisplayName;
                string valueText = _parameter.Value != null ? _parameter.Value.ToString() : string.Empty;
                if (_usingTextBox)
                {
                    this.textStringInput.Text = valueText;
                }
                else
                {
                    this.comboStringInput.SelectedItem = valueText;
                }
            }
        }

        private void InitChoices()
        {
            // A non-empty choice list swaps in the combo box, whose DropDownList style limits
            // input to the bound choices.
            if (_parameter != null && _parameter.ChoiceList.Count > 0)
            {
                this.comboStringInput.Visible = true;
                this.comboStringInput.Enabled = true;
                this.textStringInput.Visible = false;
                this.textStringInput.Enabled = false;
                this.comboStringInput.DataSource = _parameter.ChoiceList;

                _usingTextBox = false;
            }
        }


        /// <summary>
        /// Check the validity of data in the control. This validity check do not check for rules.
        /// If the data type is  GPParameterType.String. Do no validation check.
        /// If the data type is  GPParameterType.Long or GPParameterType.Double. It checks the 
        /// input value to make sure the textbox returns the numeric value.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GPStringInput_Validating(object sender, CancelEventArgs e)
        {
            // DoValidate returns true on failure, so a failed parse cancels validation directly.
            e.Cancel = DoValidate();
            if (!e.Cancel)
            {
                // The error is cleared only on success and is not set again on failure here.
                this.errorProvider1.SetError(this.textStringInput, string.Empty);
            }
        }

        /// <summary>
        /// Returns true on failure. For example, with a Long parameter, "12" stores 12 and returns
        /// false, while "1.5" fails and leaves Value unchanged. Any data type other than Double,
        /// Long or String counts as failed without touching Value.
        /// </summary>
        private bool DoValidate()
        {
            bool failed = false;
            switch (_parameter.DataType)
            {
                case GPParameterType.Double:
                    double doubleValue = 0.0;
                    if (double.TryParse(this.InputText, out doubleValue))
                    {
                        this._parameter.Value = doubleValue;
                    }
                    else
                    {
                        failed = true;
                    }
                    break;
                
                case GPParameterType.Long:
                    // Long values are parsed as a 32-bit int, so text outside the Int32 range
                    // fails.
                    int intValue = 0;
                    if (int.TryParse(this.InputText, out intValue))
                    {
                        this._parameter.Value = intValue;
                    }
                    else
                    {
                        failed = true;
                    }
                    break;

                case GPParameterType.String:
                    _parameter.Value = this.InputText;
                    break;
                default:
                    failed = true;
                    break;
            }
            return failed;
        }

        private void textStringInput_TextChanged(object sender, EventArgs e)
        {
            // These handlers only ever set IsDirty to true, so typing the initial text back leaves
            // the parameter dirty.
            if (!_parameter.IsDirty)
                _parameter.IsDirty = textStringInput.Text != _initialValue;
        }

        private void comboStringInput_TextChanged(object sender, EventArgs e)
        {
            if (!_parameter.IsDirty)
                _parameter.IsDirty = comboStringInput.Text != _initialValue;
        }

        #region IGPToolParameterControlCommon Members

        public void Commit()
        {
            // The failure result is discarded, so bad numeric text leaves the parameter with its
            // previous value.
            DoValidate();
        }

        public void UpdateParameterReference(AGSGPServiceParameter newParameter)
        {
            // Only the reference changes. The controls keep their current text and _initialValue
            // is not refreshed, but later edits and commits write into the new parameter.
            this._parameter = newParameter;
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textStringInput;
        private System.Windows.Forms.ComboBox comboStringInput;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both inputs share one location, and the combo box starts hidden and disabled until
        /// InitChoices shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboStringInput = new System.Windows.Forms.ComboBox();
            this.textStringInput = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // comboStringInput
            // 
            this.comboStringInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboStringInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStringInput.Enabled = false;
            this.comboStringInput.FormattingEnabled = true;
            this.comboStringInput.Location = new System.Drawing.Point(0, 16);
            this.comboStringInput.Name = "comboStringInput";
            this.comboStringInput.Size = new System.Drawing.Size(188, 21);
            this.comboStringInput.TabIndex = 1;
            this.comboStringInput.Visible = false;
            this.comboStringInput.TextChanged += new System.EventHandler(this.comboStringInput_TextChanged);
            // 
            // textStringInput
            // 
            this.textStringInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textStringInput.Location = new System.Drawing.Point(0, 16);
            this.textStringInput.Name = "textStringInput";
            this.textStringInput.Size = new System.Drawing.Size(188, 20);
            this.textStringInput.TabIndex = 0;
            this.textStringInput.TextChanged += new System.EventHandler(this.textStringInput_TextChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "<Parameter Name>";
            // 
            // GPStringInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textStringInput);
            this.Controls.Add(this.comboStringInput);
            this.Name = "GPStringInput";
            this.Size = new System.Drawing.Size(200, 43);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.GPStringInput_Validating);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
