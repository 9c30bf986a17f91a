/*
 * Dialog for editing a SimpleLineSymbol's color, integer width and transparency. The constructor
 * copies the values into the controls, the color lives in a read-only text box's BackColor, and
 * Leave handlers check the typed numbers. Reading Symbol writes the controls back into the
 * instance that was passed in and returns it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ESRI.ArcGIS.ADF.Web.Display.Symbol;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    public class LineSymbolSelector : Form
    {
        /// <summary>
        /// Same instance the constructor received; Symbol writes into it and returns it.
        /// </summary>
        SimpleLineSymbol symbol;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label SelectLineSymbolColor;
        private System.Windows.Forms.Label SelectLineSymbolWidth;
        private System.Windows.Forms.Label SelectLineSymbolTransparency;
        private System.Windows.Forms.TextBox txtLineColor;
        private System.Windows.Forms.TextBox txtLineWidth;
        private System.Windows.Forms.TextBox txtLineTransparency;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;

        public LineSymbolSelector(SimpleLineSymbol symbol)
        {
            InitializeComponent();
            btnOK.Text = ResourceUtility.GetStringResource("WebControlOk");
            btnCancel.Text = ResourceUtility.GetStringResource("WebControlCancel");
            txtLineColor.BackColor = symbol.Color;
            txtLineWidth.Text = symbol.Width.ToString();
            txtLineTransparency.Text = symbol.Transparency.ToString();

            this.symbol = symbol;

            this.txtLineWidth.Focus();
        }

        public SimpleLineSymbol Symbol {
          get {
            symbol.Color = txtLineColor.BackColor;
            int intVal = System.Convert.ToInt32(txtLineWidth.Text);
            symbol.Width = intVal;
            double intTrans = System.Convert.ToDouble(txtLineTransparency.Text);
            symbol.Transparency = intTrans;
            return symbol;
          }
        }

        /// <summary>
        /// Only an OK result from the picker changes the color; focus moves to the width box either
        /// way.
        /// </summary>
        private void txtLineColor_Click(object sender, EventArgs e) {
            ColorDialog cp = new ColorDialog();
            cp.Color = txtLineColor.BackColor;
            if (cp.ShowDialog() == DialogResult.OK)
                txtLineColor.BackColor = cp.Color;
            this.txtLineWidth.Focus();
        }

        /// <summary>
        /// Puts the caret in the width box when the form first shows.
        /// </summary>
        private void LineSymbolSelector_Load(object sender, EventArgs e) {
            this.ActiveControl = this.txtLineWidth;
        }

        /// <summary>
        /// int.TryParse rejects "1.5" or "", which shows an error and refocuses the box.
        /// </summary>
        private void txtLineWidth_Leave(object sender, EventArgs e) {
           int width ;
           if(!int.TryParse(txtLineWidth.Text, out width))
           {
               MessageBox.Show(ResourceUtility.GetStringResource("ValueMustBeAnInteger"), ResourceUtility.GetStringResource("IncorrectValue"), MessageBoxButtons.OK, MessageBoxIcon.Error);
               this.txtLineWidth.Focus();
           }
        }

        /// <summary>
        /// Text that fails to convert or is rejected by RangeValidator.Validate with bounds 0 to
        /// 100 triggers the percentage error and a refocus.
        /// </summary>
        private void txtLineTransparency_Leave(object sender, EventArgs e) {
            try {
                double val = System.Convert.ToDouble(txtLineTransparency.Text);
                RangeValidator.Validate(0, 100, val);
            }
            catch
            {
                MessageBox.Show(ResourceUtility.GetStringResource("ValueMustBeAPercentage"), ResourceUtility.GetStringResource("IncorrectValue"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtLineTransparency.Focus();
            }        
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout from resources; the RoyalBlue color set here is overwritten from the
        /// symbol in the constructor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LineSymbolSelector));
            this.SelectLineSymbolColor = new System.Windows.Forms.Label();
            this.SelectLineSymbolWidth = new System.Windows.Forms.Label();
            this.SelectLineSymbolTransparency = new System.Windows.Forms.Label();
            this.txtLineColor = new System.Windows.Forms.TextBox();
            this.txtLineWidth = new System.Windows.Forms.TextBox();
            this.txtLineTransparency = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SelectLineSymbolColor
            // 
            resources.ApplyResources(this.SelectLineSymbolColor, "SelectLineSymbolColor");
            this.SelectLineSymbolColor.Name = "SelectLineSymbolColor";
            // 
            // SelectLineSymbolWidth
            // 
            resources.ApplyResources(this.SelectLineSymbolWidth, "SelectLineSymbolWidth");
            this.SelectLineSymbolWidth.Name = "SelectLineSymbolWidth";
            // 
            // SelectLineSymbolTransparency
            // 
            resources.ApplyResources(this.SelectLineSymbolTransparency, "SelectLineSymbolTransparency");
            this.SelectLineSymbolTransparency.Name = "SelectLineSymbolTransparency";
            // 
            // txtLineColor
            // 
            this.txtLineColor.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.txtLineColor, "txtLineColor");
            this.txtLineColor.Name = "txtLineColor";
            this.txtLineColor.ReadOnly = true;
            this.txtLineColor.Click += new System.EventHandler(this.txtLineColor_Click);
            // 
            // txtLineWidth
            // 
            resources.ApplyResources(this.txtLineWidth, "txtLineWidth");
            this.txtLineWidth.Name = "txtLineWidth";
            this.txtLineWidth.Leave += new System.EventHandler(this.txtLineWidth_Leave);
            // 
            // txtLineTransparency
            // 
            resources.ApplyResources(this.txtLineTransparency, "txtLineTransparency");
            this.txtLineTransparency.Name = "txtLineTransparency";
            this.txtLineTransparency.Leave += new System.EventHandler(this.txtLineTransparency_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // LineSymbolSelector
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtLineTransparency);
            this.Controls.Add(this.txtLineWidth);
            this.Controls.Add(this.txtLineColor);
            this.Controls.Add(this.SelectLineSymbolTransparency);
            this.Controls.Add(this.SelectLineSymbolWidth);
            this.Controls.Add(this.SelectLineSymbolColor);
            this.Name = "LineSymbolSelector";
            this.Load += new System.EventHandler(this.LineSymbolSelector_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
