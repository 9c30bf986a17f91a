/*
 * Dialog that lists the fields shared by every table in a list and lets the user tick some of
 * them. Initialize computes the shared fields, adds them unticked to a sorted checked list, then
 * ticks those whose names appear in the given selection. GetSelectedFields returns the ticked
 * names. A field of the first table counts as shared only if it is not its object ID, shape, area,
 * length or GFID field, and every other table has a field of that name and type. OK and Cancel set
 * the base dialog's flags and close the form.
 */
using System;
using ESRI.Production.Engine;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Reviewer.Engine;

namespace ESRI.Production.Reviewer.Desktop
{
  public class RevSelectFieldsDialog : BaseDialog
  {
    #region Private Members

    private List<string> m_lstCommonFields = null;

    #endregion

    #region Windows Controls

    private System.Windows.Forms.Button m_btnSelectAll;
    private System.Windows.Forms.Button m_btnClearAll;
    private System.Windows.Forms.Button m_btnOk;
    private System.Windows.Forms.Button m_btnCancel;
    private CheckedListBox m_lstFields;
    private System.Windows.Forms.GroupBox m_grpBox;
    private System.ComponentModel.IContainer components = null;

    #endregion


    #region constructors

    #region RevSelectFieldsDialog
    public RevSelectFieldsDialog()
    {
        InitializeComponent();
    }
    #endregion

    #endregion

    #region Public Members

    #region Initialize
    public void Initialize(List<ITable> listOfTables, IStringArray ipSelectedFields)
    {
      m_lstCommonFields = GetCommonFields(listOfTables);

      // Items are added to any already in the list, so a second call lists each field again.
      foreach (var item in m_lstCommonFields)
      {
        m_lstFields.Items.Add(item, CheckState.Unchecked);
      }

      // Selected names that are not shared fields are skipped without notice.
      this.SetCheckedState(ipSelectedFields, CheckState.Checked);
    } 
    #endregion
    
    #region GetSelectedFields
    public IStringArray GetSelectedFields()
    {
      IStringArray ipSelectedFields = new StrArrayClass();
      // The names come out in the list's sorted order, not in the order of the selection passed to
      // Initialize.
      for (int i = 0; i < m_lstFields.CheckedItems.Count; i++)
      {
        ipSelectedFields.Add((m_lstFields.CheckedItems[i] as string));
      }
      return ipSelectedFields;
    } 
    #endregion

    #endregion

    #region Private Functions

    #region GetTableNames
    /// <summary>
    /// Joins the dataset names with commas and no spaces; for example, tables A and B give "A,B". A
    /// null list gives an empty string.
    /// </summary>
    private string GetTableNames(List<ITable> listOfTables)
    {
      if (null == listOfTables)
        return "";

      string strTableNames = "";
      foreach (var item in listOfTables)
      {
        if (0 == strTableNames.Length)
        {
          strTableNames = (item as IDataset).Name;
        }
        else
        {
          strTableNames = strTableNames + "," + (item as IDataset).Name;
        }
      }

      return strTableNames;
    }
    #endregion

    #region SetCheckedState
    private void SetCheckedState(IStringArray ipFields, CheckState eCheckState)
    {
      if (null == ipFields)
        return;

      int count = ipFields.Count;
      for (int i = 0; i < count; i++)
      {
        string str = ipFields.get_Element(i);
        // IndexOf matches the exact item string, unlike the case-insensitive name test in
        // FieldsAreEqual.
        int nIndex = m_lstFields.Items.IndexOf(str);
        if (-1 < nIndex)
        {
          m_lstFields.SetItemCheckState(nIndex, eCheckState);
        }
      }
    }
    #endregion

    #region GetCommonFields
    private List<string> GetCommonFields(List<ITable> listOfTables)
    {
      List<string> lstCommonFields = new List<string>();

      // With no tables there are no shared fields. With one table, every comparable field of that
      // table is shared.
      if ((null == listOfTables) || (1 > listOfTables.Count))
        return lstCommonFields;

      // The first table supplies every candidate, so a field that exists only in later tables is
      // never offered.
      ITable ipTable = listOfTables[0];
      IFields ipFields = ipTable.Fields;

      int nFieldCount = ipFields.FieldCount;

      for (int i = 0; i < nFieldCount; i++)
      {
        IField ipField = ipFields.get_Field(i);

        if (IsComparableField(ipTable, ipField))
        {
          bool isCommon = true;
          for (int j = 1; j < listOfTables.Count; j++)
          {
            ITable ipOtherTable = listOfTables[j];
            // A candidate is ruled out as soon as any other table lacks the name or has it with
            // another type. For example, NAME as text in both tables is kept, but text in one and
            // integer in the other drops it.
            int nOtherTableIndex = ipOtherTable.Fields.FindField(ipField.Name);

            if (-1 < nOtherTableIndex)
            {
              IField ipOtherField = ipOtherTable.Fields.get_Field(nOtherTableIndex);

              if (!FieldsAreEqual(ipField, ipOtherField))
              {
                isCommon = false;
                break;
              }
            }
            else
            {
              isCommon = false;
              break;
            }
          }

          if (isCommon)
          {
            lstCommonFields.Add(ipField.Name);
          }
        }
      }
      return lstCommonFields;
    } 
    #endregion

    #region FieldsAreEqual
    private bool FieldsAreEqual(IField ipFieldOne, IField ipFieldTwo)
    {
      if ((null == ipFieldOne) || (null == ipFieldTwo))
        return false;

      // Names are compared ignoring case under the current culture, and types must match exactly.
      // Length, nullability and other field properties are not compared.
      if (ipFieldOne.Name.Equals(ipFieldTwo.Name, StringComparison.CurrentCultureIgnoreCase) &&
        ipFieldOne.Type == ipFieldTwo.Type)
        return true;

      return false;
    }
    #endregion

    #region IsComparableField
    private bool IsComparableField(ITable ipTable, IField ipField)
    {
      if ((null == ipTable) || (null == ipField))
        return false;

      string strFieldName = ipField.Name;

      // Field names are compared exactly against the table's own object ID, shape, area and length
      // fields, but GFID is compared ignoring case. For a table that is not a feature class, the
      // shape, area and length names stay empty, so only the object ID and GFID fields are
      // excluded.
      string strOIDFieldName = ipTable.OIDFieldName;
      string strShapeFieldName = "";
      string strAreaFieldName = "";
      string strLengthFieldName = "";

      string strGFIDFieldName = "GFID";

      IFeatureClass ipFC = ipTable as IFeatureClass;
      if (null != ipFC)
      {
        strShapeFieldName = ipFC.ShapeFieldName;
        if (null != ipFC.AreaField)
          strAreaFieldName = ipFC.AreaField.Name;
        if (null != ipFC.LengthField)
          strLengthFieldName = ipFC.LengthField.Name;
      }

      if ((!strFieldName.Equals(strGFIDFieldName, StringComparison.CurrentCultureIgnoreCase)) &&
        (strFieldName != strOIDFieldName) &&
        (strFieldName != strShapeFieldName) &&
        (strFieldName != strLengthFieldName) &&
        (strFieldName != strAreaFieldName))
        return true;

      return false;
    }
    #endregion

    #endregion

    #region Event Handlers

    #region m_btnOk_Click
    private void m_btnOk_Click(object sender, EventArgs e)
    {
      // The flags are set before closing, so the caller can tell OK from Cancel after the form is
      // gone.
      m_blnWasOKed = true;
      m_blnWasCanceled = false;

      Close();
    } 
    #endregion

    #region m_btnCancel_Click
    private void m_btnCancel_Click(object sender, EventArgs e)
    {
      m_blnWasCanceled = true;
      m_blnWasOKed = false;

      Close();
    } 
    #endregion

    #region m_btnSelectAll_Click
    private void m_btnSelectAll_Click(object sender, EventArgs e)
    {
      // Ticks every listed field whatever its current state; the next loop does the same for
      // clearing.
      for (int i = 0; i < this.m_lstFields.Items.Count; i++)
      {
        m_lstFields.SetItemCheckState(i, CheckState.Checked);
      }
    }
    #endregion

    #region m_btnClearAll_Click
    private void m_btnClearAll_Click(object sender, EventArgs e)
    {
      for (int i = 0; i < this.m_lstFields.Items.Count; i++)
      {
        m_lstFields.SetItemCheckState(i, CheckState.Unchecked);
      }
    }
    #endregion

    #endregion

    #region Designer

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevSelectFieldsDialog));
      this.m_btnSelectAll = new System.Windows.Forms.Button();
      this.m_btnClearAll = new System.Windows.Forms.Button();
      this.m_btnOk = new System.Windows.Forms.Button();
      this.m_btnCancel = new System.Windows.Forms.Button();
      this.m_lstFields = new System.Windows.Forms.CheckedListBox();
      this.m_grpBox = new System.Windows.Forms.GroupBox();
      this.m_grpBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_btnSelectAll
      // 
      resources.ApplyResources(this.m_btnSelectAll, "m_btnSelectAll");
      this.m_btnSelectAll.Name = "m_btnSelectAll";
      this.m_btnSelectAll.UseVisualStyleBackColor = true;
      this.m_btnSelectAll.Click += new System.EventHandler(this.m_btnSelectAll_Click);
      // 
      // m_btnClearAll
      // 
      resources.ApplyResources(this.m_btnClearAll, "m_btnClearAll");
      this.m_btnClearAll.Name = "m_btnClearAll";
      this.m_btnClearAll.UseVisualStyleBackColor = true;
      this.m_btnClearAll.Click += new System.EventHandler(this.m_btnClearAll_Click);
      // 
      // m_btnOk
      // 
      resources.ApplyResources(this.m_btnOk, "m_btnOk");
      this.m_btnOk.Name = "m_btnOk";
      this.m_btnOk.UseVisualStyleBackColor = true;
      this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
      // 
      // m_btnCancel
      // 
      resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
      this.m_btnCancel.Name = "m_btnCancel";
      this.m_btnCancel.UseVisualStyleBackColor = true;
      this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
      // 
      // m_lstFields
      // 
      resources.ApplyResources(this.m_lstFields, "m_lstFields");
      this.m_lstFields.CheckOnClick = true;
      this.m_lstFields.FormattingEnabled = true;
      this.m_lstFields.Name = "m_lstFields";
      this.m_lstFields.Sorted = true;
      // 
      // m_grpBox
      // 
      this.m_grpBox.Controls.Add(this.m_lstFields);
      this.m_grpBox.Controls.Add(this.m_btnSelectAll);
      this.m_grpBox.Controls.Add(this.m_btnClearAll);
      resources.ApplyResources(this.m_grpBox, "m_grpBox");
      this.m_grpBox.Name = "m_grpBox";
      this.m_grpBox.TabStop = false;
      // 
      // RevSelectFieldsDialog
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.m_grpBox);
      this.Controls.Add(this.m_btnCancel);
      this.Controls.Add(this.m_btnOk);
      this.DialogText = ReviewerDesktopDotNet.RevSelectFieldsDialogTitle;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "RevSelectFieldsDialog";
      this.m_grpBox.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
