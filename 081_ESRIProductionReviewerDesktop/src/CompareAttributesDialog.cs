/*
 * Builds a list of attribute comparisons between a field of one table and a field of another
 * through a Windows Forms dialog. Initialize fills both field combo boxes and loads any existing
 * comparisons. Each change to a field or operator selection rebuilds a pending comparison in
 * SetError and shows it as preview text. Add Error checks that the two field types are compatible
 * and appends the comparison to both the list box and m_ListComparisons, which are matched to each
 * other by display text. After OK, GetErrorConditions builds a new helper from the list; after
 * Cancel it returns the helper held since Initialize. m_bSuppressEventsInitialization keeps the
 * change and validation handlers quiet while Initialize fills the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Reviewer.Desktop.Common;
using System.Resources;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
	/// <summary>
	/// This dialog is used to add comparisons of attributes between feature classes
	/// </summary>
	[Guid("FB2F3017-FFB8-4179-AD15-DC73113A6FB9")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CompareAttributesDialog : BaseDialog,ICompareAttributesDialog
	{
		/// <summary>
		/// True only while Initialize runs, so that filling the combo boxes does not rebuild the
		/// pending comparison or trigger the type check on the second field box.
		/// </summary>
		private bool m_bSuppressEventsInitialization = false;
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

		/// <summary>
		/// The pending comparison that AddError appends. SetError builds it from the combo boxes,
		/// and SetErrorConditions builds it from each stored entry. A new object is created each
		/// time, so entries already in m_ListComparisons are never changed afterwards.
		/// </summary>
		private IRowComparison m_ipCurrentComparison = null;
		/// <summary>
		/// Holds the accepted comparisons in step with the list box items. The two are matched only
		/// by RowComparisonToString text, which AddError keeps unique.
		/// </summary>
		private List<IRowComparison> m_ListComparisons;
		/// <summary>
		/// Initialize and Cancel set this to true. Only an OK click with a non-empty list sets it
		/// to false. GetErrorConditions uses it to choose between the held helper and a rebuilt
		/// one.
		/// </summary>
		private bool m_bWasCanceled = false;
		private ITable m_ipTable1 = null;
		private ITable m_ipTable2 = null;
		/// <summary>
		/// The helper that GetErrorConditions returns after a cancel. It is either a fresh empty
		/// helper or the one passed to Initialize.
		/// </summary>
		private IRowComparisonHelper m_ipComparisonHelper = null;
		private ErrorProvider errorProvider1;
		private System.ComponentModel.IContainer components;

		public CompareAttributesDialog()
		{
			this.m_ListComparisons = new List<IRowComparison>();

			InitializeComponent();

			// Removes operator items whose text repeats an earlier item and keeps the first
			// occurrence. The loop walks backwards, so RemoveAt(i) only shifts items that have
			// already been checked. Example: "=", "<>", "=" gives i=2 matching q=0, which removes
			// index 2.
			for (int i = this.m_cbxOperator.Items.Count - 1; i > -1; --i)
			{
				for (int q = i - 1; q > -1; --q)
				{
					if (this.m_cbxOperator.Items[i].ToString() == this.m_cbxOperator.Items[q].ToString())
					{
						this.m_cbxOperator.Items.RemoveAt(i);
						break;
					}
				}
			}

            // Wired after InitializeComponent. On an incompatible field pairing it holds focus on
            // the second field box until the pairing is fixed.
            this.m_cbxTable2Attribute.Validating += new CancelEventHandler(m_cbxTable2Attribute_Validating);
		}

		~CompareAttributesDialog()
		{
			// Passes false so the finalizer skips disposing the designer components and only runs
			// base cleanup.
			Dispose(false);
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
			// After an explicit Dispose, this stops the finalizer from running Dispose a second
			// time.
			GC.SuppressFinalize(this);
		}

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
			this.m_cbxOperator = new CompareAttributesDialog.OperatorComboBox();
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

		/// <summary>
		/// Handler called if the text has changed in the Table 1 comboBox
		/// </summary>
		private void cbxFC1Attribute_TextChanged(object sender, System.EventArgs e)
		{
			SetError();
		}

		/// <summary>
		/// Handler called if the text has changed in the Table 2 comboBox
		/// </summary>
		private void cbxFC2Attribute_TextChanged(object sender, System.EventArgs e)
		{
			SetError();
		}

		/// <summary>
		/// Handler called if the text has changed in the operator comboBox
		/// </summary>
		private void cbxOperator_TextChanged(object sender, System.EventArgs e)
		{
			SetError();
		}

		/// <summary>
		/// Called if a user clicks on the Add Error Button
		/// </summary>
		private void btnAddError_Click(object sender, System.EventArgs eArgs)
		{
			// Appends whatever SetError last built. An incompatible or already listed comparison
			// is ignored here without any message.
			AddError();
		}

		/// <summary>
		/// Handler for the Remove Error Button
		/// </summary>
		private void btnRemoveErrors_Click(object sender, System.EventArgs eArgs)
		{
            try
            {
                // SelectedItems is read again after every removal because removing an item changes
                // the selection. Each pass removes the first selected entry until none are left.
                System.Collections.ICollection selectedItems = this.m_lbxErrorList.SelectedItems;
                while (selectedItems.Count > 0)
                {
                    System.Collections.IEnumerator selectEnumerator = selectedItems.GetEnumerator();
                    selectEnumerator.MoveNext();
                    string strError = selectEnumerator.Current.ToString();
                    // Removes the first item with this text. AddError refuses duplicate text, so
                    // only one such item exists.
                    this.m_lbxErrorList.Items.Remove(strError);
                    selectedItems = this.m_lbxErrorList.SelectedItems;
                    // The break right after Remove matters: continuing to enumerate a List that
                    // has just been changed would throw.
                    foreach (IRowComparison ipComparison in m_ListComparisons)
                    {
                        if (RowComparisonToString(ipComparison) == strError)
                        {
                            m_ListComparisons.Remove(ipComparison);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PLTSExceptionHandler.HandleException(ex);
            }
		}

		/// <summary>
		/// Handler for the OK Button
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Without at least one comparison, a warning is shown and the dialog stays open,
			// leaving m_bWasCanceled unchanged.
			if (this.m_ListComparisons.Count <= 0)
			{
				ResourceManager rm = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
				MessageBox.Show(rm.GetString("AttributeNoneSelected"), rm.GetString("AttributeNoneSelectedCaption"),
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			this.m_bWasCanceled = false;
			this.Close();
		}

		/// <summary>
		/// Handler called if the user clicks the Cancel button
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// The Cancel button has CausesValidation off, so it can close the dialog even while
			// the second field box fails validation.
			this.m_bWasCanceled = true;
			this.Close();
		}

		private void m_cbxTable1Attribute_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The three selection handlers skip SetError during Initialize, which calls SetError
			// once itself when it finishes.
			if (!this.m_bSuppressEventsInitialization)
			{
				SetError();
			}
		}

		private void m_cbxOperator_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this.m_bSuppressEventsInitialization)
			{
				SetError();
			}
		}

		private void m_cbxTable2Attribute_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this.m_bSuppressEventsInitialization)
			{
				SetError();
			}
		}

		private void m_cbxTable2Attribute_Validating(object sender, CancelEventArgs e)
		{
			if (this.m_bSuppressEventsInitialization)
			{
				return;
			}

			string issue = "";
			// Checks m_ipCurrentComparison, which SelectedIndexChanged has already rebuilt. If
			// either field is unselected, the check fails with an empty message, so no error icon
			// appears but focus is still held.
			if (!ValidFieldComparison(out issue))
			{
                errorProvider1.SetError(this.m_cbxTable2Attribute, issue);
				e.Cancel = true;
				return;
			}
            // Clears the icon once the pairing is valid.
            errorProvider1.SetError(this.m_cbxTable2Attribute, "");
		}
		#region ICompareAttributesDialog Members

		/// <summary>
		/// This method initialized the dialog box with respect to the 2 tables being
		/// compared, fields are populated in the comboBoxes, comparisonHelper passed in
		/// is populated in the listbox
		/// </summary>
		/// <param name="ipTable1"> The first table to be compared</param>
		/// <param name="ipTable2"> The second table to be compared</param>
		/// <param name="ipCurrentComparisons">The rowcomparsion interface passed in which contains all
		/// the existing comparisons the user had created, this will be null if there
		/// are no comparisons</param>
		public void Initialize(ITable ipTable1, ITable ipTable2, IRowComparisonHelper ipCurrentComparisons)
		{
			this.m_bSuppressEventsInitialization = true;

			this.m_ipComparisonHelper = null;
			// Default helper for a cancel when no existing comparisons are passed in.
			this.m_ipComparisonHelper = new RowComparisonHelperClass();

			this.m_ipTable1 = ipTable1;
			this.m_ipTable2 = ipTable2;

            string strTable1Name = (ipTable1 as IDataset).BrowseName;
            string strTable2Name = (ipTable2 as IDataset).BrowseName;

			try
			{
				// Releases the references from the previous use of the dialog before clearing, so
				// a reused dialog starts empty.
				for (int i = 0; i < this.m_ListComparisons.Count; i++)
				{
					this.m_ListComparisons[i] = null;
				}
				this.m_ListComparisons.Clear();
				this.m_lbxErrorList.Items.Clear();
				// The dialog is treated as cancelled until OK succeeds, so closing it any other
				// way keeps the old conditions.
				this.m_bWasCanceled = true;
                this.m_tbxTable1.Text = strTable1Name;
                this.m_tbxTable2.Text = strTable2Name;

				//Clear the text fields
				this.m_cbxTable1Attribute.Items.Clear();
				// With DropDownList style, setting Text selects the matching "=" item.
				this.m_cbxOperator.Text = "=";
				this.m_cbxTable2Attribute.Items.Clear();

				//set the fields for the comboBoxes, the fields were given the icons for
				//better identification of the field's type
				if (ipTable1 != null)
				{
					this.m_cbxTable1Attribute.SetFields(this.m_ipTable1.Fields, true, true, false, true, true, true, false, false);
				}
				if (m_ipTable2 != null)
				{
					this.m_cbxTable2Attribute.SetFields(this.m_ipTable2.Fields, true, true, false, true, true, true, false, false);
				}
				// Existing comparisons go through SetErrorConditions and AddError, so they are
				// checked and de-duplicated like user entries.
				if (ipCurrentComparisons != null)
				{
					this.m_ipComparisonHelper = ipCurrentComparisons;
					SetErrorConditions(ipCurrentComparisons);
				}
				// Builds the first preview from the default selections.
				SetError();
            }
            catch (Exception ex)
            {
				PLTSExceptionHandler.HandleException(ex);
                // The flag is cleared on failure too, so the handlers work again after an error.
                this.m_bSuppressEventsInitialization = false;
				return;
            }
            this.m_bSuppressEventsInitialization = false;
		}

		/// <summary>
		/// This method returns an IRowComparisonHelper which contains all the comparisons
		/// made by the user through this dialog, this interface is returned if the user
		/// clicked OK, while the interface that was passed in is return if the user had
		/// clicked on Cancel or if there is no comparison in the helper
		/// </summary>
		/// <returns>
		/// ipRowComparisonHelper : the RowComparisonHelper which contains all the comparisons, 
		/// the returned one will be a new one only if something had been added and if user 
		/// had clicked on OK
		/// </returns>
		public IRowComparisonHelper GetErrorConditions()
		{
			// Returns either the fresh empty helper from Initialize or the non-empty helper passed
			// to it, unchanged by anything the user did.
			if (this.m_bWasCanceled)
				return this.m_ipComparisonHelper;
			//add all the comparisons from list ot the RowComparisonHelper

			if (this.m_ipComparisonHelper!=null)
			{
				this.m_ipComparisonHelper = null;
			}
			// Comparisons are added in the order they were accepted, which is the order of
			// m_ListComparisons after any removals.
			this.m_ipComparisonHelper = new RowComparisonHelperClass();

			foreach (IRowComparison ipComparison in this.m_ListComparisons)
				this.m_ipComparisonHelper.AddComparison(ipComparison);
			return this.m_ipComparisonHelper;
		}

		/// <summary>
		/// Used for editing rules, populate the Arraylist with the existing comparisons
		/// </summary>
		/// <param name="ipRowComparisonHelper">The existing row comparisons</param>
		public void SetErrorConditions(IRowComparisonHelper ipRowComparisonHelper)
		{
			try
			{
                // An empty helper changes nothing. A null argument throws here, and the exception
                // is only logged below.
                if (ipRowComparisonHelper.ComparisonCount > 0)
                {
                    if (this.m_ipComparisonHelper != null)
                    {
                        this.m_ipComparisonHelper = null;
                    }

                    if (m_ListComparisons != null)
                    {
                        m_ListComparisons.Clear();
                    }
                    else
                    {
                        m_ListComparisons = new List<IRowComparison>();
                    }

                    this.m_ipComparisonHelper = ipRowComparisonHelper;
                    for (int i = 0; i < this.m_ipComparisonHelper.ComparisonCount; i++)
                    {
                        // Each stored entry is copied into a new RowComparisonClass and passed
                        // through AddError. An incompatible or duplicate entry is left out of the
                        // list, while the held helper still contains it.
                        IRowComparison ipComparison = this.m_ipComparisonHelper.GetComparison(i);

                        if (ipComparison != null)
                        {
                            this.m_ipCurrentComparison = new RowComparisonClass();
                            this.m_ipCurrentComparison.ComparisonOperator = ipComparison.ComparisonOperator;
                            this.m_ipCurrentComparison.SearchField = ipComparison.SearchField;
                            this.m_ipCurrentComparison.ValueField = ipComparison.ValueField;
                            AddError();
                        }
                    }
                }
			}
			catch (Exception ex)
			{
				// Failures are written to the log when it can be written, and are not shown to the
				// user.
				if (PLTSLogger.CanWrite)
				{
					PLTSLogger.Log("Compare Attributes Dialog ", "Error : Unable to set Error Conditions in CompareAttribute Dialog. Error Message : " + ex.Message);
				}
			}
		}
		#endregion

		/// <summary>
		/// This method set the RowComparison from the widgets without adding it to the list,
		/// this method is used for textChanged events and the errorbox so the user will know
		/// what would be added in the list if he's to click on AddError
		/// </summary>
		private void SetError()
		{
			try
			{
				this.m_ipCurrentComparison = new RowComparisonClass();
				// SelectedOperator maps the selected operator text to its enum value.
				this.m_ipCurrentComparison.ComparisonOperator = this.m_cbxOperator.SelectedOperator;

                // The table 2 field is the SearchField and the table 1 field is the ValueField.
                // RowComparisonToString prints ValueField first, so a table 1 field HEIGHT,
                // operator ">" and table 2 field ELEV display as "HEIGHT > ELEV".
                this.m_ipCurrentComparison.SearchField = this.m_cbxTable2Attribute.GetSelectedField();
                this.m_ipCurrentComparison.ValueField = this.m_cbxTable1Attribute.GetSelectedField();

				// Any exception while building the comparison is swallowed. The previous preview
				// text stays, while m_ipCurrentComparison holds the partly built object.
				this.m_tbxError.Text = RowComparisonToString(m_ipCurrentComparison);
			}
			catch
			{
			}
		}

		/// <summary>
		/// This method checks to see if the 2 field types compared in this RowComparison are
		/// valid according to the instructions stated on the ArcGIS documents of IRowCompare
		/// </summary>
		private bool ValidFieldComparison(out string errormsg)
		{
			// ValueField is the table 1 side and selects the branch, and SearchField is checked
			// against it. Both fields null, or a ValueField type outside the listed branches,
			// returns false with an empty message.
			errormsg = "";
			bool rtn = false;
			if (this.m_ipCurrentComparison.ValueField != null && this.m_ipCurrentComparison.SearchField != null)
			{
				esriFieldType comparingField = this.m_ipCurrentComparison.ValueField.Type;
				esriFieldType searchField = this.m_ipCurrentComparison.SearchField.Type;
				// Numeric means Double, Integer, Single or SmallInteger. It accepts those or an
				// OID search field. For example, Integer against OID passes, and Integer against
				// String fails with a message naming the search field and its type.
				if (comparingField == esriFieldType.esriFieldTypeDouble || comparingField == esriFieldType.esriFieldTypeInteger
					|| comparingField == esriFieldType.esriFieldTypeSingle || comparingField == esriFieldType.esriFieldTypeSmallInteger)
				{
					if (searchField == esriFieldType.esriFieldTypeDouble || searchField == esriFieldType.esriFieldTypeInteger
						|| searchField == esriFieldType.esriFieldTypeOID || searchField == esriFieldType.esriFieldTypeSingle
						|| searchField == esriFieldType.esriFieldTypeSmallInteger)
						rtn = true;
					else
						errormsg = "A numeric field can only be compared to another numeric or OID field. " + this.m_ipCurrentComparison.SearchField.Name + " is " + searchField.ToString();
				}
				else if (comparingField == esriFieldType.esriFieldTypeString
						 || comparingField == esriFieldType.esriFieldTypeOID
						 || comparingField == esriFieldType.esriFieldTypeGUID
						 || comparingField == esriFieldType.esriFieldTypeGlobalID)
				{
					// String accepts String, GUID, GlobalID or OID.
					if (comparingField == esriFieldType.esriFieldTypeString)
					{
						if (searchField == esriFieldType.esriFieldTypeString
							|| searchField == esriFieldType.esriFieldTypeGUID
							|| searchField == esriFieldType.esriFieldTypeGlobalID
							|| searchField == esriFieldType.esriFieldTypeOID)
							rtn = true;
						else
							errormsg = "A string field can only be compared to another string, OID, GUID, or GlobalID field. " + this.m_ipCurrentComparison.SearchField.Name + " is " + searchField.ToString();
					}
					else if (comparingField == esriFieldType.esriFieldTypeGUID || comparingField == esriFieldType.esriFieldTypeGlobalID)
					{
						// GUID and GlobalID accept each other or String, but not OID.
						if (searchField == esriFieldType.esriFieldTypeGUID
							|| searchField == esriFieldType.esriFieldTypeGlobalID
							|| searchField == esriFieldType.esriFieldTypeString)
							rtn = true;
						else
							errormsg = "A GUID field can only be compared to another GUID, GlobalID or string field. " + this.m_ipCurrentComparison.SearchField.Name + " is " + searchField.ToString();
					}
					else
					{
						// Only OID reaches this branch. It accepts String, OID or any numeric
						// type.
						if (searchField == esriFieldType.esriFieldTypeString
							|| searchField == esriFieldType.esriFieldTypeOID
							|| searchField == esriFieldType.esriFieldTypeDouble
							|| searchField == esriFieldType.esriFieldTypeInteger
							|| searchField == esriFieldType.esriFieldTypeSmallInteger
							|| searchField == esriFieldType.esriFieldTypeSingle)
							rtn = true;
						else
							errormsg = "An OID field can only be compared to another OID, numeric or string field. " + this.m_ipCurrentComparison.SearchField.Name + " is " + searchField.ToString();
					}
				}
				else if (comparingField == esriFieldType.esriFieldTypeDate)
				{
					// Dates pass only against another date field.
					if (searchField == esriFieldType.esriFieldTypeDate)
						rtn = true;
					else
						errormsg = "A date field can only be compared to another date field. " + this.m_ipCurrentComparison.SearchField.Name + " is " + searchField.ToString();
				}
				else if (comparingField == esriFieldType.esriFieldTypeGlobalID)
				{
					if (searchField == esriFieldType.esriFieldTypeGlobalID)
						rtn = true;
					else
						errormsg = "A global id field can only be compared to another global id field. " + this.m_ipCurrentComparison.SearchField.Name + " is " + searchField.ToString();
				}
			}
			return rtn;
		}

		/// <summary>
		/// This method returns the string representation of this RowComparison
		/// </summary>
		/// <returns> The string representation of this RowComparison </returns>
		private string RowComparisonToString(IRowComparison ipComparison)
		{
			// This text is both the preview and the key that links list box items to
			// m_ListComparisons. An operator outside the six cases adds nothing, which would join
			// the two names with no separator.
			string rtn = ipComparison.ValueField.Name;
			if (ipComparison.ComparisonOperator == reviewerRowComparisonOperator.reviewerEqual)
				rtn += " = ";
			if (ipComparison.ComparisonOperator == reviewerRowComparisonOperator.reviewerGreaterThan)
				rtn += " > ";
			if (ipComparison.ComparisonOperator == reviewerRowComparisonOperator.reviewerGreaterThanOrEqual)
				rtn += " >= ";
			if (ipComparison.ComparisonOperator == reviewerRowComparisonOperator.reviewerLessThan)
				rtn += " < ";
			if (ipComparison.ComparisonOperator == reviewerRowComparisonOperator.reviewerLessThanOrEqual)
				rtn += " <= ";
			if (ipComparison.ComparisonOperator == reviewerRowComparisonOperator.reviewerNotEqual)
				rtn += " <> ";
			rtn += ipComparison.SearchField.Name;
			return rtn;
		}

		/// <summary>
		/// Adds the current comparison to the list if it is valid and not listed yet
		/// </summary>
		private void AddError()
		{
			try
			{
				if (this.m_ipCurrentComparison != null)
				{
					//add this new comparison into the list
					string s1 = "";
					if (this.ValidFieldComparison(out s1))
					{
						if (!this.m_lbxErrorList.Items.Contains(RowComparisonToString(m_ipCurrentComparison)))
						{
							this.m_lbxErrorList.Items.Add(RowComparisonToString(m_ipCurrentComparison));
							this.m_ListComparisons.Add(this.m_ipCurrentComparison);
						}
					}
				}
			}
			catch (Exception ex)
			{
				PLTSExceptionHandler.HandleException(ex);
			}
		}

		private sealed class OperatorComboBox : ComboBox
		{
            /// <summary>
            /// Maps each operator's display text to its enum value. The constructor fills it in
            /// step with Items, so every item has a key.
            /// </summary>
            private Dictionary<string, reviewerRowComparisonOperator> m_Dictionary = new Dictionary<string, reviewerRowComparisonOperator>();

			public OperatorComboBox()
			{
				this.Items.Clear();
				this.Items.Add("=");
                m_Dictionary.Add("=", reviewerRowComparisonOperator.reviewerEqual);
				this.Items.Add("<>");
				m_Dictionary.Add("<>", reviewerRowComparisonOperator.reviewerNotEqual);
				this.Items.Add("<");
				m_Dictionary.Add("<", reviewerRowComparisonOperator.reviewerLessThan);
				this.Items.Add("<=");
				m_Dictionary.Add("<=", reviewerRowComparisonOperator.reviewerLessThanOrEqual);
				this.Items.Add(">");
				m_Dictionary.Add(">", reviewerRowComparisonOperator.reviewerGreaterThan);
				this.Items.Add(">=");
				m_Dictionary.Add(">=", reviewerRowComparisonOperator.reviewerGreaterThanOrEqual);
				// The default selection is "=", the same value Initialize restores.
				this.SelectedIndex = this.Items.IndexOf("=");
			}
            protected override void Dispose(bool disposing)
            {
                if (this.Disposing)
                {
                    m_Dictionary.Clear();
                }
                base.Dispose(disposing);
            }
            public reviewerRowComparisonOperator SelectedOperator
			{
				get
				{
					// Throws if nothing is selected or if the item text is not one of the six
					// keys. SetError, the caller in this class, swallows that exception.
					return m_Dictionary[this.SelectedItem.ToString()];
				}
			}
		}
	}
}
