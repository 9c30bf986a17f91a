/*
 * Shows a maximized dialog for typing a number into a numeric-mode text box. It has an optional
 * prompt, an optional range hint, an on-screen number pad on touch screens and a clear button.
 * Constructors chain from the prompt one through the range one to the value one and the default
 * one. So the layout and icon come first, then the start text, then the bounds, event hooks and
 * decimal setting, then the prompt. Each text change re-runs IsValid to enable or disable the
 * right soft key and updates the pad's decimal key. Pressing the right soft key parses the text
 * again and shows an error instead of closing when parsing fails.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Native;
using Microsoft.WindowsCE.Forms;
using SipPref;


namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{
    /// <summary>
    /// A generic dialog class used to enter numeric text values.
    /// </summary>
	public sealed class EnterNumericTextDialog : Dialog
	{
        private System.ComponentModel.IContainer components;
        private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox m_textBox;
        private ESRI.ArcGIS.Mobile.Client.Controls.NumberPad numberPad;
        private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedLabel numericRangeLabel;
        private System.Windows.Forms.Panel panel1;
        private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedPictureBox cancelFilterPictureBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedLabel promptLabel;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        /// <summary>
        /// Designer height of the prompt panel, saved in the value constructor so OnLoad can
        /// restore it after collapsing the panel.
        /// </summary>
        private int m_promptPanelHeight;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterNumericTextDialog));
            this.m_textBox = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox();
            this.numberPad = new ESRI.ArcGIS.Mobile.Client.Controls.NumberPad();
            this.numericRangeLabel = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cancelFilterPictureBox = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedPictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.promptLabel = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedLabel();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // m_textBox
            // 
            resources.ApplyResources(this.m_textBox, "m_textBox");
            this.m_textBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.m_textBox.Mode = ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBoxMode.Numeric;
            this.m_textBox.Name = "m_textBox";
            this.m_textBox.TipText = null;
            // 
            // numberPad
            // 
            this.numberPad.AllowDecimal = true;
            this.numberPad.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.numberPad, "numberPad");
            this.numberPad.Name = "numberPad";
            this.numberPad.TabStop = false;
            // 
            // numericRangeLabel
            // 
            this.numericRangeLabel.FixedHeight = false;
            this.numericRangeLabel.HighlightColor = System.Drawing.SystemColors.ControlText;
            this.numericRangeLabel.HighlightFont = null;
            this.numericRangeLabel.HorizontalStringAlignment = System.Drawing.StringAlignment.Near;
            resources.ApplyResources(this.numericRangeLabel, "numericRangeLabel");
            this.numericRangeLabel.Name = "numericRangeLabel";
            this.numericRangeLabel.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cancelFilterPictureBox);
            this.panel1.Controls.Add(this.m_textBox);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // cancelFilterPictureBox
            // 
            this.cancelFilterPictureBox.Image = null;
            resources.ApplyResources(this.cancelFilterPictureBox, "cancelFilterPictureBox");
            this.cancelFilterPictureBox.Mode = ESRI.ArcGIS.Mobile.Client.Controls.ExtendedPictureBoxMode.Center;
            this.cancelFilterPictureBox.Name = "cancelFilterPictureBox";
            this.cancelFilterPictureBox.TabStop = false;
            this.cancelFilterPictureBox.Text = null;
            this.cancelFilterPictureBox.Click += new System.EventHandler(this.cancelFilterPictureBox_Click);
            this.cancelFilterPictureBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ListViewPictureBoxKeyPress);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.numericRangeLabel);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.promptLabel);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // promptLabel
            // 
            this.promptLabel.FixedHeight = false;
            this.promptLabel.HighlightColor = System.Drawing.SystemColors.ControlText;
            this.promptLabel.HighlightFont = null;
            this.promptLabel.HorizontalStringAlignment = System.Drawing.StringAlignment.Near;
            resources.ApplyResources(this.promptLabel, "promptLabel");
            this.promptLabel.Name = "promptLabel";
            this.promptLabel.TabStop = false;
            // 
            // EnterNumericTextDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.numberPad);
            this.Name = "EnterNumericTextDialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.numberPad, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// NaN marks an unset bound; IsValid skips any bound that is NaN.
        /// </summary>
        private double m_minValue = Double.NaN;
        private double m_maxValue = Double.NaN;
        private bool m_allowDecimal = true;

        #region Ctor's and Data Members
        /// <summary>
        /// Default constructor.
        /// </summary>
		public EnterNumericTextDialog()
		{
			InitializeComponent();
            cancelFilterPictureBox.Image = Utility.GetResourceIcon("Cancel", IconSize.Small);
		}

        /// <summary>
        /// Constructor for a numeric value dialog.
        /// </summary>
        /// <param name="min">minimum valid value for reporting purposes</param>
        /// <param name="max">maximum valid value for reporting purposes</param>
        /// <param name="currentValue">pre-value in text box</param>
        /// <param name="allowDecimal">whether the decimal point form of input is allowed.</param>
        /// <param name="promptString">Prompt text associated with the textbox</param>
        public EnterNumericTextDialog(double min, double max, object currentValue, bool allowDecimal, string promptString)
            : this(min, max, currentValue, allowDecimal)
        {
            promptLabel.Text = promptString;
        }


        /// <summary>
        /// Constructor for a numeric value dialog.
        /// </summary>
        /// <param name="min">minimum valid value</param>
        /// <param name="max">masximum valid value</param>
        /// <param name="currentValue">pre-value in text box</param>
        /// <param name="allowDecimal">whether the decimal point form of input is allowed.</param>
        public EnterNumericTextDialog(double min, double max, object currentValue, bool allowDecimal) : this(currentValue)
        {
            // Bounds are stored only when they are not NaN. With both NaN the fields keep their
            // NaN defaults and the range label keeps its designer visibility. In the minimum-only
            // branch max is NaN, so assigning it leaves the upper bound unset.
            if (!double.IsNaN(min) && !double.IsNaN(max))
            {
                m_minValue = min;
                m_maxValue = max;
                numericRangeLabel.Text = String.Format(CultureInfo.CurrentUICulture.NumberFormat, Resources.RangeValueFormatString, min, max);
                numericRangeLabel.Visible = true;
            }
            else if (!double.IsNaN(min))
            {
                m_minValue = min;
                m_maxValue = max;
                numericRangeLabel.Text = String.Format(CultureInfo.CurrentUICulture.NumberFormat, Resources.ValueGreaterThanOrEqualToFormatString, min);
                numericRangeLabel.Visible = true;
            }
            else if (!double.IsNaN(max))
            {
                m_maxValue = max;
                numericRangeLabel.Text = String.Format(CultureInfo.CurrentUICulture.NumberFormat, Resources.ValueLessThanOrEqualToFormatString, max);
                numericRangeLabel.Visible = true;
            }
            
            // These handlers are hooked only here, after the value constructor has already written
            // the start text. That first assignment therefore does not run TextBoxTextChanged, and
            // the soft key state follows later edits. Dialogs built with only the value or default
            // constructor get no such hooks.
            m_textBox.TextChanged += new EventHandler(TextBoxTextChanged);
            m_textBox.GotFocus += new EventHandler(m_textBox_GotFocus);
            SIPPref.Enable(panel1.Handle);
            m_allowDecimal = allowDecimal;
            numberPad.AllowDecimal = allowDecimal;
        }

        /// <summary>
        /// Turns the input panel off each time the text box receives focus.
        /// </summary>
        void m_textBox_GotFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;           
        }

        /// <summary>
        /// Constructor for a numeric value dialog.
        /// </summary>
        /// <param name="currentValue">pre-value in text box</param>
        public EnterNumericTextDialog(object currentValue) : this()
        {
            // Null and DBNull both give an empty box; any other value is written in the UI
            // culture's number format, the one the box reads it back with.
            if (currentValue != null && currentValue != System.DBNull.Value )
            {
                m_textBox.Text = Convert.ToString(currentValue, CultureInfo.CurrentUICulture);
            }
            else
            {
                m_textBox.Text = string.Empty;
            }

            // The number pad is shown only when the device reports a touch screen.
            numberPad.Visible = WindowsApi.IsTouchScreen;
            m_promptPanelHeight = panel3.Height;                
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // Selecting the whole start text lets the first typed key replace the prefilled value.
            m_textBox.SelectAll();
            // Without a prompt, the prompt label hides and its panel shrinks to 3 pixels. With a
            // prompt, the height saved in the constructor comes back.
            if (string.IsNullOrEmpty(promptLabel.Text))
            {
                promptLabel.Visible = false;
                panel3.Height = 3; 
            }
            else
            {
                promptLabel.Visible = true;
                panel3.Height = m_promptPanelHeight;
            }
                
        }

        /// <summary>
        /// Event that fires after the user has changed the text.
        /// </summary>
        /// <remarks>
        /// This event is here to allow the soft key to be enabled/disabled.
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TextBoxTextChanged(object sender, EventArgs e)
        {
            //check the extent range
            RightSoftKey.Enabled = IsValid();
            // The decimal key stays enabled only while decimals are allowed and the text has no
            // separator yet. For example, with "." as the separator, "12" keeps it on and "12.5"
            // turns it off. The separator checked is the UI culture's currency decimal separator.
            numberPad.AllowDecimal = m_allowDecimal && (m_textBox.Text.IndexOf(CultureInfo.CurrentUICulture.NumberFormat.CurrencyDecimalSeparator) < 0);
        }

        /// <summary>
        /// Both bounds are inclusive and are compared with the text box's DoubleValue. With a
        /// minimum of 0 and a maximum of 10, "10" is valid and "10.5" is not. With both bounds NaN,
        /// valid stays true for any text.
        /// </summary>
        private bool IsValid()
        {
            bool valid = true;
            if (!double.IsNaN(m_minValue))
            {
                valid = (m_textBox.DoubleValue >= m_minValue);
            }

            if (!double.IsNaN(m_maxValue))
            {
                valid &= (m_textBox.DoubleValue <= m_maxValue);
            }
            
            return valid;
        }



		#region Public Properties

        /// <summary>
        /// Gets/sets the dialog caption text
        /// </summary>
        public string Caption
        {
            get { return TitleBar.Text; }
            set { TitleBar.Text = value; }
        }

        /// <summary>
        /// Get the value as a <see cref="Double"/> object.
        /// </summary>
        public double DoubleValue
        {
            get { return m_textBox.DoubleValue; }
        }

        /// <summary>
        /// Get the value as an <see cref="Int32"/> object.
        /// </summary>
        public int IntValue
        {
            get { return m_textBox.IntValue; }
        }

        /// <summary>
        /// Get the long value as a <see cref="Int64"/> object.
        /// </summary>
        public long LongValue
        {
            get { return m_textBox.LongValue; }
        }

        /// <summary>
        /// Get the value as a <see cref="String"/> object.
        /// </summary>
        public string StringValue
        {
            get { return m_textBox.Text; }
        }
        #endregion

        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            try 
            {
                // The parsed number is discarded; parsing only decides whether the dialog may
                // close, using the same UI culture the start text was written in.
                Double.Parse(m_textBox.Text, CultureInfo.CurrentUICulture.NumberFormat);
            }
            catch (Exception) 
            {
                MessageDialog.Show(Resources.InvalidNumberFormat, 
                    Resources.Error, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                return;
            }        
            base.RightSoftKeyClick(sender, e);
        }

        private void cancelFilterPictureBox_Click(object sender, EventArgs e)
        {
            // Clearing the text runs TextBoxTextChanged when it is hooked, so the soft key is
            // re-evaluated for empty input; focus then returns to the box.
            m_textBox.Text = string.Empty;
            m_textBox.Focus();
        }

        private void ListViewPictureBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // A key pressed while the clear picture box has focus is appended to the text. Focus
            // returns to the box and the caret moves to the end, so further typing continues after
            // it.
            m_textBox.Text += e.KeyChar.ToString();
            m_textBox.Focus();
            m_textBox.SelectionStart = m_textBox.Text.Length;
        }
	}
}
