/*
 * Dialog for editing a SimpleFillSymbol's boundary color, width and transparency and its fill
 * color and transparency. The constructor copies the symbol's values into the controls. Each color
 * is held as the BackColor of a read-only text box and is changed through a ColorDialog, and Leave
 * handlers check the typed numbers. Reading Symbol writes the control values back into the
 * instance given to the constructor and returns it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ESRI.ArcGIS.ADF.Web.Display.Symbol;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    public class FillSymbolSelector : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label FillSymbolLineColor;
        private System.Windows.Forms.Label FillSymbolLineWidth;
        private System.Windows.Forms.Label FillSymbolLineTransparency;
        private System.Windows.Forms.TextBox txtLineColor;
        private System.Windows.Forms.TextBox txtLineWidth;
        private System.Windows.Forms.TextBox txtLineTransparency;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txtFillTransparency;
        private System.Windows.Forms.TextBox txtFillColor;
        private System.Windows.Forms.Label FillSymbolFillTransparency;
        private System.Windows.Forms.Label FillSymbolFillColor;

        /// <summary>
        /// The caller's symbol instance; Symbol writes into this object and returns it rather than
        /// building a new one.
        /// </summary>
        SimpleFillSymbol symbol;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that creates the controls, applies sizes and texts from the form's
        /// resources, and wires the color Click and numeric Leave handlers; the RoyalBlue and
        /// LightSteelBlue back colors set here are overwritten by the constructor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FillSymbolSelector));
            this.FillSymbolLineColor = new System.Windows.Forms.Label();
            this.FillSymbolLineWidth = new System.Windows.Forms.Label();
            this.FillSymbolLineTransparency = new System.Windows.Forms.Label();
            this.txtLineColor = new System.Windows.Forms.TextBox();
            this.txtLineWidth = new System.Windows.Forms.TextBox();
            this.txtLineTransparency = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtFillTransparency = new System.Windows.Forms.TextBox();
            this.txtFillColor = new System.Windows.Forms.TextBox();
            this.FillSymbolFillTransparency = new System.Windows.Forms.Label();
            this.FillSymbolFillColor = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // FillSymbolLineColor
            // 
            resources.ApplyResources(this.FillSymbolLineColor, "FillSymbolLineColor");
            this.FillSymbolLineColor.Name = "FillSymbolLineColor";
            // 
            // FillSymbolLineWidth
            // 
            resources.ApplyResources(this.FillSymbolLineWidth, "FillSymbolLineWidth");
            this.FillSymbolLineWidth.Name = "FillSymbolLineWidth";
            // 
            // FillSymbolLineTransparency
            // 
            resources.ApplyResources(this.FillSymbolLineTransparency, "FillSymbolLineTransparency");
            this.FillSymbolLineTransparency.Name = "FillSymbolLineTransparency";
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
            // txtFillTransparency
            // 
            resources.ApplyResources(this.txtFillTransparency, "txtFillTransparency");
            this.txtFillTransparency.Name = "txtFillTransparency";
            this.txtFillTransparency.Leave += new System.EventHandler(this.txtFillTransparency_Leave);
            // 
            // txtFillColor
            // 
            this.txtFillColor.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.txtFillColor, "txtFillColor");
            this.txtFillColor.Name = "txtFillColor";
            this.txtFillColor.ReadOnly = true;
            this.txtFillColor.Click += new System.EventHandler(this.txtFillColor_Click);
            // 
            // FillSymbolFillTransparency
            // 
            resources.ApplyResources(this.FillSymbolFillTransparency, "FillSymbolFillTransparency");
            this.FillSymbolFillTransparency.Name = "FillSymbolFillTransparency";
            // 
            // FillSymbolFillColor
            // 
            resources.ApplyResources(this.FillSymbolFillColor, "FillSymbolFillColor");
            this.FillSymbolFillColor.Name = "FillSymbolFillColor";
            // 
            // FillSymbolSelector
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtFillTransparency);
            this.Controls.Add(this.txtFillColor);
            this.Controls.Add(this.FillSymbolFillTransparency);
            this.Controls.Add(this.FillSymbolFillColor);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtLineTransparency);
            this.Controls.Add(this.txtLineWidth);
            this.Controls.Add(this.txtLineColor);
            this.Controls.Add(this.FillSymbolLineTransparency);
            this.Controls.Add(this.FillSymbolLineWidth);
            this.Controls.Add(this.FillSymbolLineColor);
            this.Name = "FillSymbolSelector";
            this.Load += new System.EventHandler(this.FillSymbolSelector_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FillSymbolSelector(SimpleFillSymbol symbol)
        {
            // Must run first, since every control assigned below is created there.
            InitializeComponent();
            btnOK.Text = ResourceUtility.GetStringResource("WebControlOk");
            btnCancel.Text = ResourceUtility.GetStringResource("WebControlCancel");
            txtLineColor.BackColor = symbol.BoundaryColor;
            txtLineWidth.Text = symbol.BoundaryWidth.ToString();
            txtLineTransparency.Text = symbol.BoundaryTransparency.ToString();
            txtFillColor.BackColor = symbol.Color;
            txtFillTransparency.Text = symbol.Transparency.ToString();

            this.symbol = symbol;
        }

        public SimpleFillSymbol Symbol {
          get {
            symbol.BoundaryColor = txtLineColor.BackColor;
            int intVal = System.Convert.ToInt32(txtLineWidth.Text);
            symbol.BoundaryWidth = intVal;
            double intTrans = System.Convert.ToDouble(txtLineTransparency.Text);
            symbol.BoundaryTransparency = intTrans;
            symbol.Color = txtFillColor.BackColor;
            intTrans = System.Convert.ToDouble(txtFillTransparency.Text);
            symbol.Transparency = intTrans;

            return symbol;
          }
        }

        /// <summary>
        /// Opens a color picker seeded with the current line color; only OK replaces it, and focus
        /// then moves to the width box whether or not a color was chosen.
        /// </summary>
        private void txtLineColor_Click(object sender, EventArgs e) {
            ColorDialog cp = new ColorDialog();
            cp.Color = txtLineColor.BackColor;
            if (cp.ShowDialog() == DialogResult.OK)
                txtLineColor.BackColor = cp.Color;
            this.txtLineWidth.Focus();
        }
        /// <summary>
        /// Same pattern for the fill color, after which focus moves to the fill transparency box.
        /// </summary>
        private void txtFillColor_Click(object sender, EventArgs e) {
            ColorDialog cp = new ColorDialog();
            cp.Color = txtFillColor.BackColor;
            if (cp.ShowDialog() == DialogResult.OK)
                txtFillColor.BackColor = cp.Color;
            this.txtFillTransparency.Focus();
        }
        /// <summary>
        /// Starts the caret in the width box; the color boxes take no typing.
        /// </summary>
        private void FillSymbolSelector_Load(object sender, EventArgs e) {
            this.ActiveControl = this.txtLineWidth;
        }
        /// <summary>
        /// Accepts only text that int.TryParse reads as an integer, so "3" passes while "3.5" or an
        /// empty box shows an error and sends focus back to the field.
        /// </summary>
        private void txtLineWidth_Leave(object sender, EventArgs e) {
            int width;
            if (!int.TryParse(txtLineWidth.Text, out width)) {
                MessageBox.Show(ResourceUtility.GetStringResource("ValueMustBeAnInteger"), ResourceUtility.GetStringResource("IncorrectValue"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtLineWidth.Focus();
            }
        }
        /// <summary>
        /// Any exception from the conversion or from RangeValidator.Validate with bounds 0 and 100
        /// shows the percentage error and sends focus back; "40" and "12.5" convert, "abc" does
        /// not.
        /// </summary>
        private void txtLineTransparency_Leave(object sender, EventArgs e) {
            try {
                double val = System.Convert.ToDouble(txtLineTransparency.Text);
                RangeValidator.Validate(0, 100, val);
            } catch {
                MessageBox.Show(ResourceUtility.GetStringResource("ValueMustBeAPercentage"), ResourceUtility.GetStringResource("IncorrectValue"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtLineTransparency.Focus();
            }
        }
        /// <summary>
        /// Same check for the fill transparency box.
        /// </summary>
        private void txtFillTransparency_Leave(object sender, EventArgs e) {
            try {
                double val = System.Convert.ToDouble(txtFillTransparency.Text);
                RangeValidator.Validate(0, 100, val);
            } catch {
                MessageBox.Show(ResourceUtility.GetStringResource("ValueMustBeAPercentage"), ResourceUtility.GetStringResource("IncorrectValue"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtFillTransparency.Focus();
            }
        }
    }
}
