/*
 * A modal dialog for editing a VBScript function. The script is split into a read-only signature
 * and an editable body. The signature is either built from the parameter set or extracted by the
 * parser. RebuildExpressionText joins the two parts back into m_ExpressionText, and the
 * ExpressionText getter, Verify and Save all go through that join. The ExpressionText setter works
 * the other way: it hands the text to the parser, takes the first function's name and signature,
 * and strips that signature out to fill the body. Expanding the signature group box moves the body
 * down and shortens it, and the resize handler keeps the height the body returns to.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using Infragistics.Win.Misc;

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using pEngLib = ESRI.ArcGIS.GeoDatabaseDistributed;

using ESRI.Production.Engine.Properties;

namespace ESRI.Production.Engine
{
	#region Expression Dialog Class
	/// <summary>
	/// Summary description for ExpressionBuilderDialog.
	/// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("F0A23593-9A55-4f59-906B-6AE2E7C7C878")]
	public class ExpressionBuilderDialog : BaseDialog, IExpressionBuilderDialog, IExpressionCodedResult
	{
		private ListView		 lstParameters;
		private ColumnHeader	 m_colParameterName;
		private ColumnHeader	 m_colParameterDescription;
		private RichTextBox		 txtExpressionBody;
		private ComboBox		 cboParser;
		private Label			 lblParser;
		private UltraButton      btnLoad;
		private UltraButton      btnSave;
		private UltraButton		 btnVerify;
		private RichTextBox		 rtfExpressionValue;
		private UltraButton      btnOK;
		private UltraButton      btnCancel;
		private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
		private RichTextBox richTextBox1;
		private UltraButton btnReset;
		private GroupBox grpExpression;
		private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
		private RichTextBox richTextBox2;
		private UltraExpandableGroupBox expFunctionSig;
		private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel5;
		private RichTextBox txtFunctionSig;
		private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
		private RichTextBox richTextBox4;
		private Label lblOutput;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Gap between the bottom of the signature box and the top of the body, measured once, so
        /// that expanding keeps the designer spacing.
        /// </summary>
        private readonly int topBuffer;
        private readonly int bottomBuffer;
        /// <summary>
        /// Body height while the signature box is collapsed; expanding subtracts the body's
        /// downward shift from it.
        /// </summary>
        private int completeHeight;
        /// <summary>
        /// Top of the body while the signature box is collapsed.
        /// </summary>
        private readonly int originalY;
		/// <summary>
		/// Last joined text of signature plus body, refreshed by every RebuildExpressionText call.
		/// </summary>
		private string m_ExpressionText;

		private const string m_OrigFuncName = "Generate";
		private const string m_OrigFuncSig = "Function Generate()";
		/// <summary>
		/// Paired with m_OrigFuncSig, the joined default text is "Function Generate()\n\nGenerate =
		/// \r\n\r\nEnd Function".
		/// </summary>
		private const string m_OrigFuncBody = "Generate = \r\n\r\nEnd Function";

        private string m_strMainFunctionName;
		private string m_strFunctionSig;
		#region Private Members
		private IExpressionParser	 m_ipParser;
		private IExpressionPropertySet m_ipPropertySet;
        private ESRI.ArcGIS.Geodatabase.ICodedValueDomain ipResultDomain;

		#endregion

		public ExpressionBuilderDialog()
		{
			//
			// Required for Windows Form Designer support
			//
            m_strMainFunctionName = m_OrigFuncName;
            m_strFunctionSig = m_OrigFuncSig;
			InitializeComponent();
			// Measured after InitializeComponent, because the controls are null before it runs and
			// their resource layout is applied only then.
			topBuffer = txtExpressionBody.Location.Y - expFunctionSig.Bottom;
            bottomBuffer = this.lblOutput.Top - txtExpressionBody.Bottom;
			completeHeight = txtExpressionBody.Height;
			originalY = txtExpressionBody.Location.Y;

            m_ipParser = new ExpressionParser();
            // Overwrites the placeholder text the designer put in the body.
            txtExpressionBody.Text = m_OrigFuncBody;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpressionBuilderDialog));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.lstParameters = new System.Windows.Forms.ListView();
            this.m_colParameterName = new System.Windows.Forms.ColumnHeader();
            this.m_colParameterDescription = new System.Windows.Forms.ColumnHeader();
            this.btnReset = new Infragistics.Win.Misc.UltraButton();
            this.btnVerify = new Infragistics.Win.Misc.UltraButton();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnLoad = new Infragistics.Win.Misc.UltraButton();
            this.lblParser = new System.Windows.Forms.Label();
            this.txtExpressionBody = new System.Windows.Forms.RichTextBox();
            this.rtfExpressionValue = new System.Windows.Forms.RichTextBox();
            this.cboParser = new System.Windows.Forms.ComboBox();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.grpExpression = new System.Windows.Forms.GroupBox();
            this.lblOutput = new System.Windows.Forms.Label();
            this.expFunctionSig = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel5 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.txtFunctionSig = new System.Windows.Forms.RichTextBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            this.grpExpression.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expFunctionSig)).BeginInit();
            this.expFunctionSig.SuspendLayout();
            this.ultraExpandableGroupBoxPanel5.SuspendLayout();
            this.ultraExpandableGroupBoxPanel4.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstParameters
            // 
            resources.ApplyResources(this.lstParameters, "lstParameters");
            this.lstParameters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colParameterName,
            this.m_colParameterDescription});
            this.lstParameters.Name = "lstParameters";
            this.lstParameters.UseCompatibleStateImageBehavior = false;
            this.lstParameters.View = System.Windows.Forms.View.Details;
            this.lstParameters.DoubleClick += new System.EventHandler(this.m_lstParameters_DoubleClick);
            // 
            // m_colParameterName
            // 
            resources.ApplyResources(this.m_colParameterName, "m_colParameterName");
            // 
            // m_colParameterDescription
            // 
            resources.ApplyResources(this.m_colParameterDescription, "m_colParameterDescription");
            // 
            // btnReset
            // 
            resources.ApplyResources(this.btnReset, "btnReset");
            this.btnReset.Name = "btnReset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnVerify
            // 
            resources.ApplyResources(this.btnVerify, "btnVerify");
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Click += new System.EventHandler(this.OnVerifyExpressionClick);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnSave.Click += new System.EventHandler(this.OnSaveExpressionClick);
            // 
            // btnLoad
            // 
            resources.ApplyResources(this.btnLoad, "btnLoad");
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Click += new System.EventHandler(this.OnLoadExpressionClick);
            // 
            // lblParser
            // 
            resources.ApplyResources(this.lblParser, "lblParser");
            this.lblParser.Name = "lblParser";
            // 
            // txtExpressionBody
            // 
            resources.ApplyResources(this.txtExpressionBody, "txtExpressionBody");
            this.txtExpressionBody.Name = "txtExpressionBody";
            this.txtExpressionBody.Text = ESRI.Production.Engine.Properties.ProductionSolutionEngine.NoDescriptionAvailable;
            // 
            // rtfExpressionValue
            // 
            resources.ApplyResources(this.rtfExpressionValue, "rtfExpressionValue");
            this.rtfExpressionValue.Name = "rtfExpressionValue";
            this.rtfExpressionValue.ReadOnly = true;
            this.rtfExpressionValue.Text = ESRI.Production.Engine.Properties.ProductionSolutionEngine.NoDescriptionAvailable;
            // 
            // cboParser
            // 
            resources.ApplyResources(this.cboParser, "cboParser");
            this.cboParser.Name = "cboParser";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.richTextBox1);
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel2, "ultraExpandableGroupBoxPanel2");
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            // 
            // richTextBox1
            // 
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Text = ESRI.Production.Engine.Properties.ProductionSolutionEngine.NoDescriptionAvailable;
            // 
            // grpExpression
            // 
            resources.ApplyResources(this.grpExpression, "grpExpression");
            this.grpExpression.Controls.Add(this.lblOutput);
            this.grpExpression.Controls.Add(this.rtfExpressionValue);
            this.grpExpression.Controls.Add(this.expFunctionSig);
            this.grpExpression.Controls.Add(this.btnReset);
            this.grpExpression.Controls.Add(this.lblParser);
            this.grpExpression.Controls.Add(this.cboParser);
            this.grpExpression.Controls.Add(this.btnVerify);
            this.grpExpression.Controls.Add(this.btnSave);
            this.grpExpression.Controls.Add(this.txtExpressionBody);
            this.grpExpression.Controls.Add(this.btnLoad);
            this.grpExpression.ForeColor = System.Drawing.Color.Black;
            this.grpExpression.Name = "grpExpression";
            this.grpExpression.TabStop = false;
            // 
            // lblOutput
            // 
            resources.ApplyResources(this.lblOutput, "lblOutput");
            this.lblOutput.Name = "lblOutput";
            // 
            // expFunctionSig
            // 
            resources.ApplyResources(this.expFunctionSig, "expFunctionSig");
            this.expFunctionSig.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftTitle;
            this.expFunctionSig.Controls.Add(this.ultraExpandableGroupBoxPanel5);
            this.expFunctionSig.Expanded = false;
            this.expFunctionSig.ExpandedSize = new System.Drawing.Size(415, 67);
            this.expFunctionSig.ForeColor = System.Drawing.Color.Black;
            this.expFunctionSig.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance1.ForeColor = System.Drawing.Color.DimGray;
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.expFunctionSig.HeaderCollapsedAppearance = appearance1;
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.expFunctionSig.HeaderExpandedAppearance = appearance2;
            this.expFunctionSig.Name = "expFunctionSig";
            this.expFunctionSig.WrapText = false;
            this.expFunctionSig.ExpandedStateChanged += new System.EventHandler(this.expFunctionSig_ExpandedStateChanged);
            // 
            // ultraExpandableGroupBoxPanel5
            // 
            this.ultraExpandableGroupBoxPanel5.Controls.Add(this.txtFunctionSig);
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel5, "ultraExpandableGroupBoxPanel5");
            this.ultraExpandableGroupBoxPanel5.Name = "ultraExpandableGroupBoxPanel5";
            // 
            // txtFunctionSig
            // 
            resources.ApplyResources(this.txtFunctionSig, "txtFunctionSig");
            this.txtFunctionSig.Name = "txtFunctionSig";
            this.txtFunctionSig.ReadOnly = true;
            // 
            // ultraExpandableGroupBoxPanel4
            // 
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.richTextBox2);
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel4, "ultraExpandableGroupBoxPanel4");
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            // 
            // richTextBox2
            // 
            resources.ApplyResources(this.richTextBox2, "richTextBox2");
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Text = ESRI.Production.Engine.Properties.ProductionSolutionEngine.NoDescriptionAvailable;
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.richTextBox4);
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel3, "ultraExpandableGroupBoxPanel3");
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            // 
            // richTextBox4
            // 
            resources.ApplyResources(this.richTextBox4, "richTextBox4");
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.Text = ESRI.Production.Engine.Properties.ProductionSolutionEngine.NoDescriptionAvailable;
            // 
            // ExpressionBuilderDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grpExpression);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lstParameters);
            this.Controls.Add(this.btnOK);
            this.DialogText = "Expression Parser";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExpressionBuilderDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Resize += new System.EventHandler(this.ExpressionBuilderDialog_Resize);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            this.grpExpression.ResumeLayout(false);
            this.grpExpression.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expFunctionSig)).EndInit();
            this.expFunctionSig.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel5.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void expFunctionSig_ExpandedStateChanged(object sender, EventArgs e)
        {
            txtFunctionSig.Text = m_strFunctionSig;
            if (expFunctionSig.Expanded)
            {
                int openY = expFunctionSig.Bottom + topBuffer;
                // The body bottom stays fixed: with originalY 100, completeHeight 200, expanded
                // box bottom 150 and topBuffer 10, openY is 160 and the height is 200 - 60 = 140,
                // so the bottom stays at 300.
                txtExpressionBody.SetBounds(txtExpressionBody.Location.X, openY, txtExpressionBody.Width, completeHeight - (openY - originalY));
                // The header is blanked while expanded because txtFunctionSig now shows the
                // signature.
                expFunctionSig.Text = "";
            }
            else
            {
                txtExpressionBody.SetBounds(txtExpressionBody.Location.X, originalY, txtExpressionBody.Width, completeHeight);
                // Records the height the control actually has after SetBounds, which becomes the
                // base for the next expansion.
                completeHeight = txtExpressionBody.Height;
                expFunctionSig.Text = m_strFunctionSig;
            }
        }
        private void ExpressionBuilderDialog_Resize(object sender, EventArgs e)
        {
            // While expanded, the body is shorter than its collapsed height, so the collapsed
            // height is derived from the output label instead: label top minus bottomBuffer minus
            // originalY.
            completeHeight = expFunctionSig.Expanded ? this.lblOutput.Top - bottomBuffer - originalY : txtExpressionBody.Height;
        }

        private void OnVerifyExpressionClick(object sender, System.EventArgs e)
		{
            try
            {
                // Rebuilds from the controls first, so edits not yet joined are the ones
                // evaluated.
                RebuildExpressionText();
                rtfExpressionValue.Text = "Function evaluated successfully.\nResult:\n";
                // Uses the current main function name and the property set stored by
                // InitializeParameters.
                var value = m_ipParser.EvaluateExpression(m_ExpressionText, m_strMainFunctionName, m_ipPropertySet, pltsExpressionType.pltsExptVBScript);

                if (ipResultDomain != null)
                {
                    // The first code whose value's string form equals the result replaces it. For
                    // example, a result "2" matching a code named "Paved" shows "{Paved}"; with no
                    // match, the raw result is shown.
                    for (int i = 0; i < ipResultDomain.CodeCount; i++)
                    {
                        object o = ipResultDomain.get_Value(i);
                        if (o.ToString() == value)
                        {
                            value = "{" + ipResultDomain.get_Name(i) + "}";
                            break;
                        }

                    }
                }

                rtfExpressionValue.Text += value;

            }
            catch (System.ArgumentException ae)
            {
                // An ArgumentException is reported with the null-value message; any other
                // exception falls to the general verification-failure message below.
                rtfExpressionValue.Text = ProductionSolutionEngine.SE_CannotVerifyNullValue + "\n\n" + ae.Message;
            }
            catch (Exception ex)
            {
                rtfExpressionValue.Text = ProductionSolutionEngine.SE_ExpressionVerificationFailure + "\n\n" + ex.Message; 
            }
		}
		private void OnLoadExpressionClick(object sender, System.EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.DefaultExt = "*.vbs";
			ofd.Filter = "Script Files|*.vbs";
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				// add full path name to the file
				if (ofd.FileName.Length > 0)
				{
                    // The file text goes to the parser first and is then passed through the
                    // ExpressionText setter, which splits it into signature and body.
                    using (var fileReader = new StreamReader(ofd.FileName))
                        m_ipParser.ExpressionText =  fileReader.ReadToEnd();

                    ExpressionText = m_ipParser.ExpressionText;
                    // Clears verify output that belonged to the previous script.
                    rtfExpressionValue.Clear();
				}
			}
		}
		private void OnSaveExpressionClick(object sender, System.EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.DefaultExt = "*.vbs";
			sfd.Filter = "VB Script Files|*.vbs";
			if (sfd.ShowDialog() == DialogResult.OK)
			{
				if (sfd.FileName.Length > 0)
				{
                    using (var fileWriter = new StreamWriter(sfd.FileName))
                        fileWriter.Write(ExpressionText);
				}
			}
		}

		private void m_lstParameters_DoubleClick(object sender, System.EventArgs e)
		{
            // Inserts the first selected parameter in brackets at the caret. For example, with the
            // caret after "Generate = " and parameter Width, the body becomes "Generate =
            // [Width]".
            txtExpressionBody.Text = txtExpressionBody.Text.Insert(txtExpressionBody.SelectionStart, "[" + lstParameters.SelectedItems[0].Text + "]");
            RebuildExpressionText();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// The designer-set DialogResult closes the dialog; this handler only records which
			// button was used.
			m_blnWasCanceled = false;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			m_blnWasCanceled = true;
		}

        private void btnReset_Click(object sender, EventArgs e)
        {
            txtFunctionSig.Text = m_OrigFuncSig;
            txtExpressionBody.Text = m_OrigFuncBody;
            m_strMainFunctionName = m_OrigFuncName;
            // Must follow the name reset on the line above, because InitializeParameters formats
            // the signature with m_strMainFunctionName.
            InitializeParameters(m_ipPropertySet);
            RebuildExpressionText();
            rtfExpressionValue.Clear();
        }

        private void RebuildExpressionText()
        {
            ExpressionText = txtFunctionSig.Text + "\n\n" + txtExpressionBody.Text;
        }

        private string RemoveLeadingNewlines(string inString)
        {
            string s = inString;
            // Strips any mix of leading CR and LF characters, so "\r\n\r\nX" becomes "X"; an empty
            // string is returned as is.
            while (s.Length > 0 && (s.Substring(0, 1) == "\r" || s.Substring(0,1) == "\n"))
            {
                s = s.Remove(0, 1);
            }

            return s;
        }

        #region Public Members
        public void InitializeParameters(IExpressionPropertySet ipSet)
		{
			lstParameters.Items.Clear();
			// A null or empty set only clears the list; the signature, the parser text and the
			// stored set keep their previous values.
			if (ipSet != null && ipSet.Count > 0)
			{
                // With name Generate and parameters A and B, the loop produces "Function
                // Generate([A], [B])".
                m_strFunctionSig = string.Format("Function {0}(", m_strMainFunctionName);
				// Populate the list of available expression elements
				for (int i = 0; i < ipSet.Count; i++)
				{
                    var parameterValue = ipSet.GetValueByIndex(i);
					ObjectListViewItem item = new ObjectListViewItem(parameterValue.Name, parameterValue);
					item.SubItems.Add(ipSet.GetValueByIndex(i).Description);
					lstParameters.Items.Add(item);
					m_strFunctionSig += "[" + parameterValue.Name + "]";
                    if ((i + 1) < ipSet.Count)
                        m_strFunctionSig += ", ";
				}
                m_strFunctionSig += ")";
				// Signature
				txtFunctionSig.Text = m_strFunctionSig;
				// Set the expression logic 
				m_ipParser.ExpressionText = ExpressionText;// Default Generate Function supplied on started load

				m_ipPropertySet = ipSet;
			}
		}
		public IExpressionParser Parser
		{
			get{return m_ipParser;}
		}

        /// <summary>
        /// Retrieves expression text hashed from rtb controls on dlg.
        /// </summary>
		public string ExpressionText
		{
			get
			{
                // Reading the property overwrites m_ExpressionText with the current contents of
                // the controls.
                RebuildExpressionText();
                return m_ExpressionText;
			}
			set
			{
				m_ExpressionText = value; 
				m_ipParser.ExpressionText = m_ExpressionText;
				// The name and signature come from the parser's view of the new text, not from the
				// text boxes.
				m_strMainFunctionName = m_ipParser.ExtractFirstFunctionName();
				m_strFunctionSig = m_ipParser.GetFunctionSignature(m_strMainFunctionName);
				// Called directly to copy the new signature into txtFunctionSig and the header,
				// and to reapply the layout.
				expFunctionSig_ExpandedStateChanged(this, new EventArgs());
				// The text must contain the extracted signature verbatim; if IndexOf returns -1,
				// Remove throws ArgumentOutOfRangeException.
				int n = m_ExpressionText.IndexOf(m_strFunctionSig);
				txtExpressionBody.Text = m_ExpressionText.Remove(n, m_strFunctionSig.Length);
                txtExpressionBody.Text = RemoveLeadingNewlines(txtExpressionBody.Text);
			}
		}

        /// <returns>The name of the Main function without parentheses, e.g. if function is "My_Sub_Name(...)" this will return "My_Sub_Name".</returns>
        public string MainFunctionName
		{
			get{return m_strMainFunctionName;}
		}

        /// <returns>The entire signature of the Main function
        /// e.g. "Function My_Sub_Name(param1, param2, param3)"</returns>
		public string MainFunctionSignature
		{
			get{return m_strFunctionSig;}
		}

        public IDomain Domain
        {
            // Null or a domain that is not coded-value leaves this null, which skips the code-name
            // lookup in Verify.
            set { ipResultDomain = value as ICodedValueDomain; }
        }
        #endregion
    }
    #endregion
}
