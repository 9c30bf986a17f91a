/*
 * Dialog for writing a VBScript expression function whose signature is generated from a list of
 * named parameters. InitializeParameters fills the parameter list and builds a signature such as
 * "Function Generate([A], [B])". That signature is shown read-only in a collapsible group, and the
 * user edits only the body below it. Reading ExpressionText calls RebuildExpressionText, which
 * joins signature and body and writes the result back through the setter. So each read or write
 * re-derives the parser text, main function name, signature and body box together. Verify, Load
 * and Save all work on that joined text.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.PLTS.Framework;
using ESRI.PLTS.Framework.BaseClasses;
using ESRI.PLTS.Framework.Diagnostics;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.Lib
{
	[ClassInterface(ClassInterfaceType.None), Guid("F0A23593-9A55-4f59-906B-6AE2E7C7C878")]
	public class ExpressionBuilderDialog : BaseDialog,IExpressionBuilderDialog
	{
		#region Constants
		private const string m_OrigFuncName = "Generate";
		private const string m_OrigFuncSig = "Function Generate()";
		/// <summary>
		/// Default body for the function named Generate: an assignment line left for the user to
		/// finish, then the closing End Function.
		/// </summary>
		private const string m_OrigFuncBody = "Generate = \r\n" +
											"\r\n"		   +
											"End Function";
		#endregion Constants
		#region Private Body

		/// <summary>
		/// Name of the function the parser evaluates; the ExpressionText setter replaces it with
		/// the first function name the parser finds.
		/// </summary>
		private string m_strMainFunctionName;
		/// <summary>
		/// Signature text shown in the collapsible group and removed from the joined text to
		/// recover the body.
		/// </summary>
		private string m_strFunctionSig;
		private IExpressionParser m_ipParser;
		private System.Windows.Forms.ListView lstParameters;
		private System.Windows.Forms.ColumnHeader m_colParameterName;
		private System.Windows.Forms.ColumnHeader m_colParameterDescription;
		private System.Windows.Forms.RichTextBox txtExpressionBody;
		private System.Windows.Forms.ComboBox cboParser;
		private System.Windows.Forms.Label lblParser;
		private Infragistics.Win.Misc.UltraButton btnLoad;
		private Infragistics.Win.Misc.UltraButton btnSave;
		private Infragistics.Win.Misc.UltraButton btnVerify;
		private System.Windows.Forms.RichTextBox rtfExpressionValue;
		private Infragistics.Win.Misc.UltraButton btnOK;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private Infragistics.Win.Misc.UltraButton btnReset;
		private System.Windows.Forms.GroupBox grpExpression;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
		private System.Windows.Forms.RichTextBox richTextBox2;
		private Infragistics.Win.Misc.UltraExpandableGroupBox expFunctionSig;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel5;
		private System.Windows.Forms.RichTextBox txtFunctionSig;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
		private System.Windows.Forms.RichTextBox richTextBox4;
		private System.Windows.Forms.Label lblOutput;
		private System.ComponentModel.IContainer components;
		#endregion

		#region UIFormLayout Properties
		/// <summary>
		/// Layout measurements taken once in the constructor: the gaps above and below the body
		/// box, and its starting Y.
		/// </summary>
		private readonly int topBuffer;
		private readonly int bottomBuffer;
		/// <summary>
		/// Height the body box would have at originalY with the signature group collapsed; the
		/// resize and expand handlers keep it current.
		/// </summary>
		private int    completeHeight;
		private readonly int originalY;
		#endregion
		#region Private body variables
		private string m_ExpressionText;
		/// <summary>
		/// Starts as an empty set, so Verify can run before InitializeParameters supplies the real
		/// parameters.
		/// </summary>
		private IExpressionPropertySet m_ipPropertySet = new ExpressionPropertySet() ;
		#endregion Private body variables

		#region Constructor, Dispose
		public ExpressionBuilderDialog()
		{
			m_strMainFunctionName = m_OrigFuncName ;
			m_strFunctionSig	  = m_OrigFuncSig  ;
			InitializeComponent();

			// These gaps must be measured after InitializeComponent, because only then are the
			// resource-defined positions applied.
			topBuffer			  = txtExpressionBody.Location.Y - expFunctionSig.Bottom;
			bottomBuffer		  = lblOutput.Top - txtExpressionBody.Bottom;
			this.completeHeight   = txtExpressionBody.Height;
			this.originalY		  = txtExpressionBody.Location.Y;

			// We have this hard coded until we get COM interop working with our PLTS Parser code.
			m_ipParser = new ExpressionParser();
			// The signature box stays empty until InitializeParameters or the ExpressionText
			// setter fills it.
			txtExpressionBody.Text = m_OrigFuncBody;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Constructor, Dispose
		#region Private Event Handlers
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpressionBuilderDialog));
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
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
			this.lstParameters.DoubleClick += new System.EventHandler( this.m_lstParameters_DoubleClick );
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
			this.btnReset.SupportThemes = false;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// btnVerify
			// 
			resources.ApplyResources(this.btnVerify, "btnVerify");
			this.btnVerify.Name = "btnVerify";
			this.btnVerify.SupportThemes = false;
			this.btnVerify.Click += new System.EventHandler(this.OnVerifyExpressionClick);
			// 
			// btnSave
			// 
			resources.ApplyResources(this.btnSave, "btnSave");
			this.btnSave.HotTracking = true;
			this.btnSave.Name = "btnSave";
			this.btnSave.SupportThemes = false;
			this.btnSave.Click += new System.EventHandler(this.OnSaveExpressionClick);
			// 
			// btnLoad
			// 
			resources.ApplyResources(this.btnLoad, "btnLoad");
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.SupportThemes = false;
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
			// 
			// rtfExpressionValue
			// 
			resources.ApplyResources(this.rtfExpressionValue, "rtfExpressionValue");
			this.rtfExpressionValue.Name = "rtfExpressionValue";
			this.rtfExpressionValue.ReadOnly = true;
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
			this.btnOK.SupportThemes = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.SupportThemes = false;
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
			this.expFunctionSig.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			this.expFunctionSig.Controls.Add(this.ultraExpandableGroupBoxPanel5);
			this.expFunctionSig.Expanded = false;
			this.expFunctionSig.ExpandedSize = new System.Drawing.Size(415, 67);
			this.expFunctionSig.ForeColor = System.Drawing.Color.Black;
			this.expFunctionSig.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance15.ForeColor = System.Drawing.Color.DimGray;
			appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			this.expFunctionSig.HeaderCollapsedAppearance = appearance15;
			appearance17.ForeColor = System.Drawing.Color.Black;
			this.expFunctionSig.HeaderExpandedAppearance = appearance17;
			this.expFunctionSig.Name = "expFunctionSig";
			this.expFunctionSig.SupportThemes = false;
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

		/// <summary>
		/// Refreshes the signature box, then moves the body box so it stays below the signature
		/// group. When expanded, the body is pushed down and shrunk by the same amount, so its
		/// bottom edge stays fixed. Example: originalY 100, completeHeight 200, group bottom 150,
		/// topBuffer 10 gives a top of 160 and a height of 140, so the bottom stays at 300. The
		/// group header shows the signature only while collapsed.
		/// </summary>
		private void expFunctionSig_ExpandedStateChanged(object sender, EventArgs e)
		{
			this.txtFunctionSig.Text = this.m_strFunctionSig;
			if( this.expFunctionSig.Expanded )
			{
				int newX = this.expFunctionSig.Bottom + topBuffer;
				this.txtExpressionBody.SetBounds( txtExpressionBody.Location.X, newX, this.txtExpressionBody.Width, completeHeight - ( newX - this.originalY ));
				this.expFunctionSig.Text = "" ;
			}
			else  //collapsed
			{
				// Collapsing restores the original top and full height; completeHeight is then
				// re-read in case the control adjusted the height.
				this.txtExpressionBody.SetBounds( txtExpressionBody.Location.X, originalY, this.txtExpressionBody.Width, completeHeight);
				this.completeHeight  = txtExpressionBody.Height;
				this.expFunctionSig.Text = this.m_strFunctionSig ;
			}
		}

		/// <summary>
		/// Keeps completeHeight matching the current window size. While expanded the body box is
		/// shorter than its full height, so the full height is derived from the output label's
		/// position instead. Example: lblOutput.Top 320, bottomBuffer 20, originalY 100 gives 200.
		/// </summary>
		private void ExpressionBuilderDialog_Resize(object sender, EventArgs e)
		{
			if( this.expFunctionSig.Expanded )
			{
				this.completeHeight = lblOutput.Top - bottomBuffer - originalY ;
			}
			else  //collapsed
			{
				this.completeHeight  = txtExpressionBody.Height;
			}
		}

		/// <summary>
		/// Evaluates the current text with the main function name, the stored property set and the
		/// VBScript expression type, and reports the outcome in the output box. An
		/// ArgumentException is reported as possible null inputs; any other exception is reported
		/// as an invalid script.
		/// </summary>
		private void OnVerifyExpressionClick(object sender, EventArgs e)
		{
			try
			{
				// RebuildExpressionText also re-parses the text, so a renamed function is picked
				// up before evaluation.
				RebuildExpressionText(); // Make sure the text is current.

				object objValue ;
				rtfExpressionValue.Text = "Function evaluated successfully.\nResult:\n";
				objValue = m_ipParser.EvaluateExpression(this.m_ExpressionText, m_strMainFunctionName, m_ipPropertySet, pltsExpressionType.pltsETVBScript);
				// The result is appended using string concatenation, so a null result adds nothing
				// after the heading.
				rtfExpressionValue.Text += objValue;

			}
			catch(System.ArgumentException ae)
			{
				// This is a hack - catch a parameterless constructor exception
				//   Because we can't test for individual data types errors we will just assume its a null parameter
				rtfExpressionValue.Text = "Input values may contain null values, unable to verify script. \n\n" + ae.Message;

			}
			catch(System.Exception exThrown)
			{
				rtfExpressionValue.Text = "Invalid expression script. \n\n" + exThrown.Message;
			}
		}

		/// <summary>
		/// Loads a .vbs file as the whole expression. The ExpressionText setter splits it into
		/// function name, signature and body, and any earlier verification output is cleared.
		/// </summary>
		private void OnLoadExpressionClick(object sender, EventArgs e)
		{
			OpenFileDialog oExpressionFileDialog = new OpenFileDialog();
			oExpressionFileDialog.DefaultExt = "*.vbs";
			oExpressionFileDialog.Filter = "Script Files|*.vbs";
			if(oExpressionFileDialog.ShowDialog() == DialogResult.OK)
			{
				if(oExpressionFileDialog.FileName.Length > 0)
				{
					m_ipParser.ExpressionText = File.ReadAllText(oExpressionFileDialog.FileName);
					this.ExpressionText = m_ipParser.ExpressionText;
					rtfExpressionValue.Clear();
				}
			}
		}

		/// <summary>
		/// Reading ExpressionText rebuilds the joined text first, so the file gets the current
		/// signature and body.
		/// </summary>
		private void OnSaveExpressionClick(object sender, EventArgs e)
		{
			SaveFileDialog oExpressionFileDialog = new SaveFileDialog();
			oExpressionFileDialog.DefaultExt = "*.vbs";
			oExpressionFileDialog.Filter = "VB Script Files|*.vbs";
			if(oExpressionFileDialog.ShowDialog() == DialogResult.OK)
			{
				if(oExpressionFileDialog.FileName.Length > 0)
				{
					// Writes the signature joined to the current contents of the body box.
					File.WriteAllText(oExpressionFileDialog.FileName, this.ExpressionText);
				}
			}
		}
		/// <summary>
		/// Inserts the selected parameter's name in square brackets at the caret, matching the
		/// bracketed names in the signature, then re-syncs the joined text.
		/// </summary>
		private void m_lstParameters_DoubleClick( object sender, EventArgs e )
		{
			this.txtExpressionBody.Text = this.txtExpressionBody.Text.Insert( this.txtExpressionBody.SelectionStart, "[" + this.lstParameters.SelectedItems[0].Text + "]");  
			this.RebuildExpressionText();
		}

		/// <summary>
		/// Records that the dialog was accepted; the button's DialogResult, set in
		/// InitializeComponent, closes the dialog.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{

			m_blnWasCanceled = false;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			m_blnWasCanceled = true;

		}
		/// <summary>
		/// Restores the default name, signature and body. The function name is reset before
		/// InitializeParameters so that the rebuilt signature uses Generate with the current
		/// parameters.
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e)
		{
			// Resetting the expression text also resets the function signature.

			txtFunctionSig.Text = m_OrigFuncSig;
			txtExpressionBody.Text = m_OrigFuncBody;
			m_strMainFunctionName = m_OrigFuncName;

			InitializeParameters(m_ipPropertySet);
			RebuildExpressionText();
			rtfExpressionValue.Clear();
		}
/*-----------------------------------------------------------------------
Utility function to rebuild the Expression Body while
preserving the function name and signature in a single location.
Called from every Expression Text event to keep everything else in sync.
-----------------------------------------------------------------------*/
		private void RebuildExpressionText()
		{
			// The two newlines separate signature and body; the ExpressionText setter removes them
			// again with RemoveLeadingNewlines. Assigning the property, not the field, runs the
			// full re-parse.
			ExpressionText = txtFunctionSig.Text + "\n\n" + txtExpressionBody.Text;
		}

		/// <summary>
		/// Strips any run of CR and LF characters from the start of the text, so "\r\n\nX" becomes
		/// "X". An empty or all-newline input returns an empty string.
		/// </summary>
		private string RemoveLeadingNewlines( string inString )
		{
			string outString = inString;

			while( outString.Length > 0 &&
				   ( outString.Substring(0,1) == "\r" ||
				     outString.Substring(0,1) == "\n" ) )
			{
				outString = outString.Remove( 0, 1 );
			}

			return outString;
		}

		#endregion Private Event Handlers

		
		#region Public functions
		/// <summary>
		/// Initializes the list of choices users can select to bind to values in the 
		/// Expression builder dialog
		/// Expressions in PLTS can contain some reserved values. such as symbol, 
		/// target feature, context feature. This list of valid parameters needs to be provided
		/// to the Expression builder dialog along with their descriptions. Based on these parameters
		/// expressions will be constructed in the builder dialog.
		/// </summary>
		/// <param name="ipSet"></param>
		public void InitializeParameters( IExpressionPropertySet ipSet )
		{
			// Let's make sure we don't double the lists:
			this.lstParameters.Items.Clear();

			// check for empty input - this is really an error
			if (ipSet == null || ipSet.Count <= 0)
				return ;

			// Build the function signature:
			this.m_strFunctionSig = "Function " + m_strMainFunctionName + "(" ;

			// Build the list of items: - USE THE DISPPARAM LIST
			for (int i = 0; i < ipSet.Count ; ++i)
			{
				// Each list item carries the property value object itself, and its description
				// goes in the second column.
				ObjectListViewItem member = new ObjectListViewItem(
					ipSet.GetValue(i).Name , ipSet.GetValue(i));

				member.SubItems.Add(ipSet.GetValue(i).Description);
				this.lstParameters.Items.Add( member );

				// Also update the Function signature
				m_strFunctionSig += "[" + ipSet.GetValue(i).Name + "]" ;

				// A comma goes between names but not after the last, giving "Function
				// Generate([A], [B])" for two properties.
				if( i+1 < ipSet.Count)
				{
					m_strFunctionSig += ", " ;
				}
			}

			m_strFunctionSig += ")";
			// Reading ExpressionText in the next statement joins this new signature with the
			// current body and re-parses it.
			this.txtFunctionSig.Text = this.m_strFunctionSig ;

			// Initialize the parser property
			m_ipParser.ExpressionText = this.ExpressionText ;

			// The set is stored only after a non-empty input; a null or empty set returns early
			// and keeps the previous set and signature.
			m_ipPropertySet = ipSet;
		}


		#endregion Public functions

		#region Public Properties
		public IExpressionParser Parser
		{
			get{	return m_ipParser;	}
		}

		public string ExpressionText
		{
			// Every read re-runs the setter through RebuildExpressionText, so reading this
			// property also rewrites the signature and body boxes.
			get
			{
				RebuildExpressionText();
				return this.m_ExpressionText ;
			}
			set
			{
				// Set the expression text for both the builder dialog
				// as well as the expression parser object
				this.m_ExpressionText = value ;
				// The parser must hold the text before the function name and signature can be
				// extracted from it.
				this.m_ipParser.ExpressionText = m_ExpressionText ;

				// We need to store the main function name when we import the signature
				// externally since we're just going to keep around the first function name
				this.m_strMainFunctionName = m_ipParser.ExtractFirstFunctionName() ;

				// Now get the signature while we're at it
				this.m_strFunctionSig = m_ipParser.GetFunctionSignature( m_strMainFunctionName ) ;

				// ...and make sure the GUI is reset too.
				this.expFunctionSig_ExpandedStateChanged( this, new System.EventArgs() );

				// The new expression body is the existing one - the part which was
				// previously stored in the function signature:
				int iStart = m_ExpressionText.IndexOf( this.MainFunctionSignature );
				// The body is the joined text with the signature removed at the first place it
				// occurs. Example: "Function Generate([A])\n\nGenerate = [A]" leaves "\n\nGenerate
				// = [A]", and the next line trims it.
				this.txtExpressionBody.Text = m_ExpressionText.Remove( iStart, m_strFunctionSig.Length );

				this.txtExpressionBody.Text = this.RemoveLeadingNewlines( this.txtExpressionBody.Text );
			}
		}

		public string MainFunctionName
		{
			get{ return m_strMainFunctionName;}
		}

		public string MainFunctionSignature
		{
			get{ return m_strFunctionSig;}
		}
		#endregion Public Properties
	}
}
