/*
 * Lets the user build a list of comparisons between a field of one table and a field of another,
 * checks that the field types are compatible, and returns the list as a row comparison helper. A
 * caller runs Initialize with both tables and any existing comparisons, shows the dialog, then
 * calls GetErrorConditions. Each change to the two field lists or the operator rebuilds the
 * pending comparison in SetError and shows it as text. AddError then validates it and appends it
 * to both the list box and a parallel list. The two stay in step because list box text is matched
 * back to comparisons through RowComparisonToString.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.InteropServices;


using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;


using ESRI.Reviewer;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Engine;
using reviewerRowComparisonOperator = ESRI.Production.Reviewer.Engine.reviewerRowComparisonOperator;

namespace ESRI.Reviewer.Desktop
{
	/// <summary>
	/// Exposed to COM with no generated class interface, so COM callers reach it through
	/// ICompareAttributesDialog.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("FB2F3017-FFB8-4179-AD15-DC73113A6FB9")]
	public class CompareAttributesDialog : BaseDialog, ICompareAttributesDialog 
	{
		#region Class member definitions

		//dialog suppression flag
		private bool m_bSuppressEventsInitialization = false;
		/// <summary>
		/// Pending comparison built from the current selections; SetError replaces it with a new
		/// object each time, so comparisons already added to m_ListComparisons are never changed
		/// afterwards.
		/// </summary>
		private IRowComparison m_ipCurrentComparison = null;
		/// <summary>
		/// Accepted comparisons, kept in the same order and content as the strings in
		/// m_lbxErrorList.
		/// </summary>
		private List<IRowComparison> m_ListComparisons = null;

		//cache
		private ITable m_ipTable1 = null;
		private ITable m_ipTable2 = null;
		
		//results
		private IRowComparisonHelper m_ipComparisonHelper = null;
		/// <summary>
		/// Set true by Initialize and Cancel, and false only by OK when at least one comparison
		/// exists; GetErrorConditions uses it to decide whether to rebuild the result.
		/// </summary>
		private bool m_bWasCanceled;

		#endregion
		#region Constructor, destructor, and initialization routines
		public CompareAttributesDialog()
		{
            m_ListComparisons = new List<IRowComparison>();

			InitializeComponent();

			// Wired here rather than in the designer code; it holds focus on the second field list
			// while the pending comparison has incompatible field types.
			m_cbxTable2Attribute.Validating += new System.ComponentModel.CancelEventHandler(m_cbxTable2Attribute_Validating);
			// Remove duplicate operators from ComboBox
			for (int i = m_cbxOperator.Items.Count - 1; i > -1; i--)
			{
				// Walks i downwards and compares each item with the ones before it, so a later
				// duplicate is removed and the first occurrence kept; for items "=", "<>", "=" the
				// item at index 2 matches index 0 and is dropped, and indexes below i stay valid
				// after RemoveAt.
				string operatorStringEval1 = m_cbxOperator.Items[i].ToString();
				for (int j = i - 1; j > -1; j--)
				{
					string operatorStringEval2 = m_cbxOperator.Items[j].ToString();
					if (operatorStringEval1 == operatorStringEval2)
					{
						// Once item i is removed there is nothing left to compare it with, so the
						// inner loop stops.
						m_cbxOperator.Items.RemoveAt(i);
						break;
					}
				}
			}
		}

		~CompareAttributesDialog()
		{
			Dispose(false);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label m_lblFC1;
		private System.Windows.Forms.Label m_lblFC2;
		private System.Windows.Forms.TextBox m_tbxTable1;
		private System.Windows.Forms.TextBox m_tbxTable2;
		private System.Windows.Forms.Label m_lblFC1Attribute;
		private System.Windows.Forms.Label m_lblOperator;
		private System.Windows.Forms.Label m_lblFC2Attribute;
		private System.Windows.Forms.FieldsComboBox m_cbxTable1Attribute;
		private OperatorComboBox m_cbxOperator;
		private System.Windows.Forms.FieldsComboBox m_cbxTable2Attribute;
		private System.Windows.Forms.Label m_lblError;
		private System.Windows.Forms.TextBox m_tbxError;
		private System.Windows.Forms.Button m_btnAddError;
		private System.Windows.Forms.Label m_lblErrorList;
		private System.Windows.Forms.ListBox m_lbxErrorList;
		private System.Windows.Forms.Button m_btnRemoveErrors;
		private System.Windows.Forms.Button m_btnOK;
		private System.Windows.Forms.Button m_btnCancel;
		private ErrorProvider errorProvider1;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
			// Called on every Dispose path, including the one run from the finalizer, so the
			// runtime skips any further finalization.
			GC.SuppressFinalize(this);
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompareAttributesDialog));
			this.m_btnCancel = new System.Windows.Forms.Button();
			this.m_btnOK = new System.Windows.Forms.Button();
			this.m_lblFC1Attribute = new System.Windows.Forms.Label();
			this.m_lblFC2Attribute = new System.Windows.Forms.Label();
			this.m_lblErrorList = new System.Windows.Forms.Label();
			this.m_btnRemoveErrors = new System.Windows.Forms.Button();
			this.m_btnAddError = new System.Windows.Forms.Button();
			this.m_tbxError = new System.Windows.Forms.TextBox();
			this.m_cbxTable1Attribute = new System.Windows.Forms.FieldsComboBox();
			this.m_cbxTable2Attribute = new System.Windows.Forms.FieldsComboBox();
			this.m_lbxErrorList = new System.Windows.Forms.ListBox();
			this.m_tbxTable1 = new System.Windows.Forms.TextBox();
			this.m_tbxTable2 = new System.Windows.Forms.TextBox();
			this.m_lblFC1 = new System.Windows.Forms.Label();
			this.m_lblFC2 = new System.Windows.Forms.Label();
			this.m_lblError = new System.Windows.Forms.Label();
			this.m_cbxOperator = new ESRI.Reviewer.Desktop.CompareAttributesDialog.OperatorComboBox();
			this.m_lblOperator = new System.Windows.Forms.Label();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// m_btnCancel
			// 
			this.m_btnCancel.CausesValidation = false;
			this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
			this.m_btnCancel.Name = "m_btnCancel";
			this.m_btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// m_btnOK
			// 
			resources.ApplyResources(this.m_btnOK, "m_btnOK");
			this.m_btnOK.Name = "m_btnOK";
			this.m_btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// m_lblFC1Attribute
			// 
			resources.ApplyResources(this.m_lblFC1Attribute, "m_lblFC1Attribute");
			this.m_lblFC1Attribute.Name = "m_lblFC1Attribute";
			// 
			// m_lblFC2Attribute
			// 
			resources.ApplyResources(this.m_lblFC2Attribute, "m_lblFC2Attribute");
			this.m_lblFC2Attribute.Name = "m_lblFC2Attribute";
			// 
			// m_lblErrorList
			// 
			resources.ApplyResources(this.m_lblErrorList, "m_lblErrorList");
			this.m_lblErrorList.Name = "m_lblErrorList";
			// 
			// m_btnRemoveErrors
			// 
			resources.ApplyResources(this.m_btnRemoveErrors, "m_btnRemoveErrors");
			this.m_btnRemoveErrors.Name = "m_btnRemoveErrors";
			this.m_btnRemoveErrors.Click += new System.EventHandler(this.btnRemoveErrors_Click);
			// 
			// m_btnAddError
			// 
			resources.ApplyResources(this.m_btnAddError, "m_btnAddError");
			this.m_btnAddError.Name = "m_btnAddError";
			this.m_btnAddError.Click += new System.EventHandler(this.btnAddError_Click);
			// 
			// m_tbxError
			// 
			resources.ApplyResources(this.m_tbxError, "m_tbxError");
			this.m_tbxError.Name = "m_tbxError";
			this.m_tbxError.ReadOnly = true;
			// 
			// m_cbxTable1Attribute
			// 
			this.m_cbxTable1Attribute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_cbxTable1Attribute.FormattingEnabled = true;
			resources.ApplyResources(this.m_cbxTable1Attribute, "m_cbxTable1Attribute");
			this.m_cbxTable1Attribute.Name = "m_cbxTable1Attribute";
			this.m_cbxTable1Attribute.SelectedField = "";
			this.m_cbxTable1Attribute.Sorted = true;
			this.m_cbxTable1Attribute.SelectedIndexChanged += new System.EventHandler(this.m_cbxTable1Attribute_SelectedIndexChanged);
			// 
			// m_cbxTable2Attribute
			// 
			this.m_cbxTable2Attribute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_cbxTable2Attribute.FormattingEnabled = true;
			resources.ApplyResources(this.m_cbxTable2Attribute, "m_cbxTable2Attribute");
			this.m_cbxTable2Attribute.Name = "m_cbxTable2Attribute";
			this.m_cbxTable2Attribute.SelectedField = "";
			this.m_cbxTable2Attribute.Sorted = true;
			this.m_cbxTable2Attribute.SelectedIndexChanged += new System.EventHandler(this.m_cbxTable2Attribute_SelectedIndexChanged);
			// 
			// m_lbxErrorList
			// 
			this.m_lbxErrorList.FormattingEnabled = true;
			resources.ApplyResources(this.m_lbxErrorList, "m_lbxErrorList");
			this.m_lbxErrorList.Name = "m_lbxErrorList";
			this.m_lbxErrorList.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			// 
			// m_tbxTable1
			// 
			resources.ApplyResources(this.m_tbxTable1, "m_tbxTable1");
			this.m_tbxTable1.Name = "m_tbxTable1";
			this.m_tbxTable1.ReadOnly = true;
			// 
			// m_tbxTable2
			// 
			resources.ApplyResources(this.m_tbxTable2, "m_tbxTable2");
			this.m_tbxTable2.Name = "m_tbxTable2";
			this.m_tbxTable2.ReadOnly = true;
			// 
			// m_lblFC1
			// 
			resources.ApplyResources(this.m_lblFC1, "m_lblFC1");
			this.m_lblFC1.Name = "m_lblFC1";
			// 
			// m_lblFC2
			// 
			resources.ApplyResources(this.m_lblFC2, "m_lblFC2");
			this.m_lblFC2.Name = "m_lblFC2";
			// 
			// m_lblError
			// 
			resources.ApplyResources(this.m_lblError, "m_lblError");
			this.m_lblError.Name = "m_lblError";
			// 
			// m_cbxOperator
			// 
			this.m_cbxOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_cbxOperator.FormattingEnabled = true;
			resources.ApplyResources(this.m_cbxOperator, "m_cbxOperator");
			this.m_cbxOperator.Name = "m_cbxOperator";
			this.m_cbxOperator.SelectedIndexChanged += new System.EventHandler(this.m_cbxOperator_SelectedIndexChanged);
			// 
			// m_lblOperator
			// 
			resources.ApplyResources(this.m_lblOperator, "m_lblOperator");
			this.m_lblOperator.Name = "m_lblOperator";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// CompareAttributesDialog
			// 
			this.AcceptButton = this.m_btnOK;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.m_btnCancel;
			this.ControlBox = false;
			this.Controls.Add(this.m_lblOperator);
			this.Controls.Add(this.m_cbxOperator);
			this.Controls.Add(this.m_lblError);
			this.Controls.Add(this.m_lblFC2);
			this.Controls.Add(this.m_lblFC1);
			this.Controls.Add(this.m_tbxTable2);
			this.Controls.Add(this.m_tbxTable1);
			this.Controls.Add(this.m_lbxErrorList);
			this.Controls.Add(this.m_cbxTable2Attribute);
			this.Controls.Add(this.m_cbxTable1Attribute);
			this.Controls.Add(this.m_tbxError);
			this.Controls.Add(this.m_btnAddError);
			this.Controls.Add(this.m_btnRemoveErrors);
			this.Controls.Add(this.m_btnOK);
			this.Controls.Add(this.m_btnCancel);
			this.Controls.Add(this.m_lblErrorList);
			this.Controls.Add(this.m_lblFC2Attribute);
			this.Controls.Add(this.m_lblFC1Attribute);
			this.DialogText = this.Text;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "CompareAttributesDialog";
			this.ShowIcon = false;
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
		#endregion

		#region Handlers
		private void cbxFC1Attribute_TextChanged(object sender, System.EventArgs e)
		{
			SetError();
		}

		private void cbxFC2Attribute_TextChanged(object sender, System.EventArgs e)
		{
			SetError();
		}

		private void cbxOperator_TextChanged(object sender, System.EventArgs e)
		{
			SetError();
		}

		private void btnAddError_Click(object sender, System.EventArgs eArgs)
		{
			AddError();
		}

		private void btnRemoveErrors_Click(object sender, System.EventArgs eArgs)
		{
			try
			{
				System.Collections.ICollection selectedItems = m_lbxErrorList.SelectedItems;

				// Each pass takes the first selected string; removing it from the list box also
				// drops it from SelectedItems, so the collection is read again and the loop ends
				// once nothing is selected.
				while (selectedItems.Count > 0)
				{
					System.Collections.IEnumerator myEnumerator1 = selectedItems.GetEnumerator();
					myEnumerator1.MoveNext();
					String selectedString = myEnumerator1.Current.ToString();

					m_lbxErrorList.Items.Remove(selectedString);
					selectedItems = m_lbxErrorList.SelectedItems;
					// Removes only the first comparison whose text matches; the break is required
					// because changing the list inside foreach makes the enumerator throw on its
					// next step.
					foreach (IRowComparison rowComparision in m_ListComparisons)
					{
						if (RowComparisonToString(rowComparision) == selectedString)
						{
							m_ListComparisons.Remove(rowComparision);
							break;
						}
					}
				}
			}
			catch
			{
				// Failures end the removal with no message to the user.
				return;
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// The dialog closes only when at least one comparison was added; otherwise it stays
			// open and shows a warning whose texts come from the assembly's resource table.
			if (m_ListComparisons.Count > 0)
			{
				m_bWasCanceled = false;
				this.Close();
			}
			else
			{
				ResourceManager resManager = new ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
				MessageBox.Show(resManager.GetString("AttributeNoneSelected"), resManager.GetString("AttributeNoneSelectedCaption"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// The Cancel button has CausesValidation turned off, so it still works while the
			// second field list fails validation.
			m_bWasCanceled = true;
			this.Close();			
		}
		
		private void m_cbxTable1Attribute_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Skipped while Initialize fills the controls, so the pending comparison is rebuilt
			// only once, by the final SetError call there.
			if (!m_bSuppressEventsInitialization)
			{
				SetError();
			}	
		}

		private void m_cbxOperator_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!m_bSuppressEventsInitialization)
			{
				SetError();
			}
		}

		private void m_cbxTable2Attribute_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!m_bSuppressEventsInitialization)
			{
				SetError();
			}
		}

		private void m_cbxTable2Attribute_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// No validation while Initialize is running, since the field lists are still being
			// filled.
			if (m_bSuppressEventsInitialization)
				return;

			string errorMessage = "";
			// Checks m_ipCurrentComparison, which SetError rebuilt from the selections; on failure
			// the message appears beside the combo and e.Cancel keeps focus there until a
			// compatible field is chosen.
			if (!ValidFieldComparison(out errorMessage))
			{
				errorProvider1.SetError(this.m_cbxTable2Attribute, errorMessage);
				e.Cancel = true;
				return;
			}
			
			//Clear any existing errors
			errorProvider1.SetError(this.m_cbxTable2Attribute, "");
		}


        #endregion

        #region ICompareAttributesDialog Members

        /// <summary>
        /// Resets the dialog for two tables. m_bWasCanceled starts true, so closing without OK
        /// makes GetErrorConditions return the starting helper. Both tables must implement IDataset
        /// for the name casts below.
        /// </summary>
        public void Initialize(ITable ipTable1, ITable ipTable2, IRowComparisonHelper ipCurrentComparisons)
		{
			m_bSuppressEventsInitialization = true;

			m_ipComparisonHelper = null;
			m_ipComparisonHelper = new RowComparisonHelperClass();

			m_ipTable1 = ipTable1;
			m_ipTable2 = ipTable2;
			String table1Name = ((IDataset)ipTable1).BrowseName;
			String table2Name = ((IDataset)ipTable2).BrowseName;
			try
			{
				for (int i = 0; i < m_ListComparisons.Count; i++)
				{
					m_ListComparisons[i] = null;
				}
				m_ListComparisons.Clear();
				m_lbxErrorList.Items.Clear();
				m_bWasCanceled = true;

				m_tbxTable1.Text = table1Name;
				m_tbxTable2.Text = table2Name;
				m_cbxTable1Attribute.Items.Clear();
				m_cbxOperator.Text = "=";
				m_cbxTable2Attribute.Items.Clear();
				if (ipTable1 != null)
				{
					m_cbxTable1Attribute.SetFields(m_ipTable1.Fields, true, true, false, true, true, true, false, false);
				}
				if (m_ipTable2 != null)
				{
					m_cbxTable2Attribute.SetFields(m_ipTable2.Fields, true, true, false, true, true, true, false, false);
				}

				// Existing comparisons become both the result returned on cancel and the first
				// entries of the list.
				if (ipCurrentComparisons != null)
				{
					m_ipComparisonHelper = ipCurrentComparisons;
					SetErrorConditions(ipCurrentComparisons);
				}
				// Builds the pending comparison from the default selections, replacing the last
				// comparison that SetErrorConditions loaded.
				SetError();
			}
			catch
			{
				// The flag is cleared on both exit paths so that later user changes are handled
				// again.
				m_bSuppressEventsInitialization = false;
				return;
			}
			m_bSuppressEventsInitialization = false;
		}

		/// <summary>
		/// After cancel, returns the stored helper unchanged: either the empty one made by
		/// Initialize or the one passed to it. After OK, builds a new helper holding
		/// m_ListComparisons in list order.
		/// </summary>
		public IRowComparisonHelper GetErrorConditions()
		{
			if (m_bWasCanceled)
				return m_ipComparisonHelper;

			if (m_ipComparisonHelper != null)
			{
				m_ipComparisonHelper = null;
			}

			m_ipComparisonHelper = new RowComparisonHelperClass();
			foreach (IRowComparison rowcomp in m_ListComparisons)
			{
				m_ipComparisonHelper.AddComparison(rowcomp);
			}
			return m_ipComparisonHelper;
		}

		/// <summary>
		/// Loads a helper's comparisons into the list and list box; a helper with no comparisons
		/// leaves everything as it was. Each comparison is copied into a new object and passed
		/// through AddError, so ones with incompatible types, or whose text repeats an earlier
		/// entry, are dropped. m_ListComparisons is cleared here but the list box is not, which is
		/// why Initialize clears the list box first.
		/// </summary>
		public void SetErrorConditions(IRowComparisonHelper ipRowComparisonHelper)
		{
			try
			{
				if (ipRowComparisonHelper.ComparisonCount <= 0)
					return;

				if (m_ipComparisonHelper != null)
				{
					m_ipComparisonHelper = null;
				}

				if (m_ListComparisons != null)
				{
					m_ListComparisons.Clear();
				}
				else
				{
					m_ListComparisons = new List<IRowComparison>();
				}

				m_ipComparisonHelper = ipRowComparisonHelper;

				for (int i = 0; i < m_ipComparisonHelper.ComparisonCount; i++)
				{
					IRowComparison rowComp = m_ipComparisonHelper.GetComparison(i);
					if (rowComp != null)
					{
						// The copy goes into m_ipCurrentComparison because AddError only reads
						// that field.
						m_ipCurrentComparison = new RowComparisonClass();
						m_ipCurrentComparison.ComparisonOperator = rowComp.ComparisonOperator;
						m_ipCurrentComparison.SearchField = rowComp.SearchField;
						m_ipCurrentComparison.ValueField = rowComp.ValueField;

						//add this error
						AddError();
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are logged only when the logger can write; the caller is not told.
				if (PLTSLogger.CanWrite)
					PLTSLogger.Log("Compare Attributes Dialog ", "Error : Unable to set Error Conditions in CompareAttribute Dialog. Error Message : " + ex.Message);
			}
		}

		#endregion

		/// <summary>
		/// Table 2's selected field becomes the search field and table 1's the value field. If no
		/// operator is selected, SelectedOperator throws after the new object is assigned, so
		/// m_ipCurrentComparison is left with no fields, and ValidFieldComparison then rejects it.
		/// </summary>
		private void SetError()
		{
			try
			{
				m_ipCurrentComparison = new RowComparisonClass();
				m_ipCurrentComparison.ComparisonOperator = m_cbxOperator.SelectedOperator;
				m_ipCurrentComparison.SearchField = m_cbxTable2Attribute.GetSelectedField();
				m_ipCurrentComparison.ValueField = m_cbxTable1Attribute.GetSelectedField();
				m_tbxError.Text = RowComparisonToString(m_ipCurrentComparison);
			}
			catch
			{
				return;
			}
		}

		/// <summary>
		/// Decides from the value field's type which search field types may be compared with it,
		/// and puts the reason in errormsg when they may not. For example, an Integer value field
		/// with an OID search field passes, while a Date value field with a String search field
		/// fails with the date message.
		/// </summary>
		private bool ValidFieldComparison(out string errormsg)
		{
			errormsg = "";
			bool isValid = false;

			// If either field is missing, the result is false with an empty message.
			if (m_ipCurrentComparison.ValueField != null && m_ipCurrentComparison.SearchField != null)
			{
				// Numeric value fields (Double, Integer, Single, SmallInteger) accept numeric or
				// OID search fields.
				esriFieldType valueFieldType = m_ipCurrentComparison.ValueField.Type;
				esriFieldType searchFieldType = m_ipCurrentComparison.SearchField.Type;
				//get the value type
				if (valueFieldType == esriFieldType.esriFieldTypeDouble ||
					valueFieldType == esriFieldType.esriFieldTypeInteger ||
					valueFieldType == esriFieldType.esriFieldTypeSingle ||
                    valueFieldType == esriFieldType.esriFieldTypeSmallInteger )
				{
					//value number
					if (searchFieldType == esriFieldType.esriFieldTypeDouble ||
						searchFieldType == esriFieldType.esriFieldTypeInteger ||
						searchFieldType == esriFieldType.esriFieldTypeSingle ||
                        searchFieldType == esriFieldType.esriFieldTypeOID ||
                        searchFieldType == esriFieldType.esriFieldTypeSmallInteger )
					isValid = true;
					else
					{
						errormsg = "A numeric field can only be compared to another numeric or OID field. " + m_ipCurrentComparison.SearchField.Name + " is " + searchFieldType.ToString();
					}
				}
				else
				{
					//value is not a number
					if (valueFieldType == esriFieldType.esriFieldTypeString ||
						valueFieldType == esriFieldType.esriFieldTypeOID ||
						valueFieldType == esriFieldType.esriFieldTypeGlobalID ||
						valueFieldType == esriFieldType.esriFieldTypeGUID )
					{
						//search here should only be compared to string
						if (valueFieldType == esriFieldType.esriFieldTypeString)
						{
							// A String value field accepts String, GUID, GlobalID or OID search
							// fields.
							if (searchFieldType == esriFieldType.esriFieldTypeString ||
								searchFieldType == esriFieldType.esriFieldTypeGUID ||
								searchFieldType == esriFieldType.esriFieldTypeGlobalID ||
								searchFieldType == esriFieldType.esriFieldTypeOID)
								isValid = true;
							else
							{
								errormsg = "A string field can only be compared to another string, OID, GUID, or GlobalID field. " + m_ipCurrentComparison.SearchField.Name + " is " + searchFieldType.ToString();
							}
						}
						else if (valueFieldType == esriFieldType.esriFieldTypeGUID || valueFieldType == esriFieldType.esriFieldTypeGlobalID)
						{
							// GUID and GlobalID value fields accept String, GUID or GlobalID, but
							// not OID.
							if (searchFieldType == esriFieldType.esriFieldTypeString ||
								searchFieldType == esriFieldType.esriFieldTypeGUID ||
								searchFieldType == esriFieldType.esriFieldTypeGlobalID)
								isValid = true;
							else
							{
								errormsg = "A GUID field can only be compared to another GUID, GlobalID or string field. " + m_ipCurrentComparison.SearchField.Name + " is " + searchFieldType.ToString();
							}
						}
						else
						{
							// The remaining case here is an OID value field, which accepts String,
							// OID or any of the four numeric types.
							if (searchFieldType == esriFieldType.esriFieldTypeString ||
								searchFieldType == esriFieldType.esriFieldTypeDouble ||
								searchFieldType == esriFieldType.esriFieldTypeInteger ||
								searchFieldType == esriFieldType.esriFieldTypeOID ||
								searchFieldType == esriFieldType.esriFieldTypeSingle ||
                                searchFieldType == esriFieldType.esriFieldTypeSmallInteger )
								isValid = true;
							else
							{
								errormsg = "An OID field can only be compared to another OID, numeric or string field. " + m_ipCurrentComparison.SearchField.Name + " is " + searchFieldType.ToString();
							}
						}
						
					}
					else if (valueFieldType == esriFieldType.esriFieldTypeDate)
					{
						// Date fields match only other Date fields.
						if (searchFieldType == esriFieldType.esriFieldTypeDate)
							isValid = true;
						else
						{
							errormsg = "A date field can only be compared to another date field. " + m_ipCurrentComparison.SearchField.Name + " is " + searchFieldType.ToString();
						}
					}
					else if (valueFieldType == esriFieldType.esriFieldTypeGlobalID)
					{
						if (searchFieldType == esriFieldType.esriFieldTypeGlobalID)
							isValid = true;
						else
						{
							errormsg = "A global id field can only be compared to another global id field. " + m_ipCurrentComparison.SearchField.Name + " is " + searchFieldType.ToString();
						}
					}
				}
			}
			// Any value field type not matched above falls through as invalid with an empty
			// message.
			return isValid;
		}

		/// <summary>
		/// Builds "value op search"; for example, value field HEIGHT, GreaterThanEquals and search
		/// field ELEV give "HEIGHT &gt;= ELEV". This text is the identity used to find duplicates
		/// and removals, so two comparisons with the same names and operator count as one. An
		/// operator outside the six cases adds no separator.
		/// </summary>
		private String RowComparisonToString(IRowComparison ipComparison)
		{
			String name = ipComparison.ValueField.Name;
			switch(ipComparison.ComparisonOperator)
			{
				case reviewerRowComparisonOperator.ReviewerRowComparisonOperatorEquals:
					name += " = ";
					break;
				case reviewerRowComparisonOperator.ReviewerRowComparisonOperatorGreaterThan:
					name += " > ";
					break;
				case reviewerRowComparisonOperator.ReviewerRowComparisonOperatorGreaterThanEquals:
					name += " >= ";
					break;
				case reviewerRowComparisonOperator.ReviewerRowComparisonOperatorLessThan:
					name += " < ";
					break;
				case reviewerRowComparisonOperator.ReviewerRowComparisonOperatorLessThanEquals:
					name += " <= ";
					break;
				case reviewerRowComparisonOperator.ReviewerRowComparisonOperatorNotEquals:
					name += " <> ";
					break;
			}
			name += ipComparison.SearchField.Name;

			return name;
		}
		
		/// <summary>
		/// Adds the pending comparison only if its types are compatible and its text is not already
		/// listed; invalid or repeated ones are dropped silently. The list box and
		/// m_ListComparisons are updated together to keep them parallel.
		/// </summary>
		private void AddError()
		{
			try
			{
				if (m_ipCurrentComparison != null)
				{
					string errormsg = "";
					if (ValidFieldComparison(out errormsg))
					{
						if (!m_lbxErrorList.Items.Contains(RowComparisonToString(m_ipCurrentComparison)))
						{
							m_lbxErrorList.Items.Add(RowComparisonToString(m_ipCurrentComparison));
							m_ListComparisons.Add(m_ipCurrentComparison);
						}
					}
				}
			}
			catch
			{
				return;
			}
		}

		#region Inner Class
		// OperatorComboBox class definition
		private sealed class OperatorComboBox : ComboBox
		{
			/// <summary>
			/// Fills the items and the symbol-to-operator map in the same order, then selects "=".
			/// </summary>
			public OperatorComboBox()
			{
				Items.Clear();
				Items.Add("=");
				m_Dictionary.Add("=", reviewerRowComparisonOperator.ReviewerRowComparisonOperatorEquals);
				Items.Add("<>");
				m_Dictionary.Add("<>", reviewerRowComparisonOperator.ReviewerRowComparisonOperatorNotEquals);
				Items.Add("<");
				m_Dictionary.Add("<", reviewerRowComparisonOperator.ReviewerRowComparisonOperatorLessThan);
				Items.Add("<=");
				m_Dictionary.Add("<=", reviewerRowComparisonOperator.ReviewerRowComparisonOperatorLessThanEquals);
				Items.Add(">");
				m_Dictionary.Add(">", reviewerRowComparisonOperator.ReviewerRowComparisonOperatorGreaterThan);
				Items.Add(">=");
				m_Dictionary.Add(">=", reviewerRowComparisonOperator.ReviewerRowComparisonOperatorGreaterThanEquals);
				this.SelectedIndex = this.Items.IndexOf("=");
			}

			protected override void Dispose(bool disposing)
			{
				// Checks the control's own Disposing property rather than the disposing argument
				// before clearing the map.
				if (this.Disposing)
				{
					m_Dictionary.Clear();				
				}
				base.Dispose(disposing);
			}

			private Dictionary<string, reviewerRowComparisonOperator> m_Dictionary = new Dictionary<string, reviewerRowComparisonOperator>();
			public reviewerRowComparisonOperator SelectedOperator
			{
				get
				{
					// Throws when no item is selected, because SelectedItem is null, or when the
					// item's text is not in the map, because the dictionary indexer raises
					// KeyNotFoundException.
					return m_Dictionary[this.SelectedItem.ToString()];
				}
			}
		}
		#endregion
	}
}
