/*
 * Lets a user build a SQL where clause for one geodatabase table, check it against that table and
 * hand it back to the caller. SetTable must be called before the form is shown, because Load and
 * every query handler read the stored table. Load lists the table's usable fields. Choosing a
 * field samples its distinct values, and the operator, field, value and file buttons all insert
 * text at the caret through InsertTextInWhereClause. OK validates the clause by counting matching
 * rows and then hides the form instead of closing it, so the caller can still read WhereClause,
 * WasCanceled or GetRows afterwards.
 */
#region using identifiers

using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Carto;

using ESRI.ArcGIS.SystemUI;

#endregion

namespace ESRI.Production.Engine
{
	/// <summary>
	/// Dialog form kept out of COM. The same instance can be shown again, because SetTable and Load
	/// both reset the canceled flag.
	/// </summary>
	[ComVisible(false)]
	public class QueryBuilderDialogForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Table that every query, count and field lookup runs against. It is null until SetTable
		/// is called.
		/// </summary>
		private ESRI.ArcGIS.Geodatabase.ITable m_ipTable;

		private System.Windows.Forms.ListView m_lstFields;
		/// <summary>
		/// Pairs the text used in the query with the alias shown to the user. For fields in a
		/// non-personal feature dataset, m_Name holds the bracketed name, for example "[NAME]".
		/// </summary>
		private struct FieldStruct
		{
			public string m_Name;
			public string m_Alias;
			public FieldStruct(string Name, string Alias)
			{
				m_Name = Name;
				m_Alias = Alias;
			}

		}
		private System.Windows.Forms.Button OnAddEqual;
		private System.Windows.Forms.Button OnAddNotEqual;
		private System.Windows.Forms.Button OnAddLessThan;
		private System.Windows.Forms.Button OnAddGreaterThan;
		private System.Windows.Forms.Label m_lblOperators;
		private System.Windows.Forms.Label m_lblValues;
		private System.Windows.Forms.Button OnAddLike;
		private System.Windows.Forms.TextBox m_txtQuery;
		private System.Windows.Forms.ListView m_lstValues;
		private System.Windows.Forms.Label m_lblQuery;
		private System.Windows.Forms.Button OnAddOr;
		private System.Windows.Forms.Button OnAddAnd;
		private System.Windows.Forms.Button OnAddLeftParenthesis;
		private System.Windows.Forms.Button OnAddRightParenthesis;
		private System.Windows.Forms.Button OnCancel;
		private System.Windows.Forms.Button OnOk;
		private System.Windows.Forms.Button OnVerifyQuery;
		private System.Windows.Forms.Button OnAddField;
		private System.Windows.Forms.Button OnAddValue;
		private System.Windows.Forms.Button OnSaveQuery;
		private System.Windows.Forms.Button OnLoadQuery;
		private System.Windows.Forms.Label m_lblFields;
		private System.Windows.Forms.Button OnAddAllValues;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.SplitContainer m_oSplitContainer;
		private System.Windows.Forms.SplitContainer m_oTopSplitContainer;
		private SplitContainer splitContainer2;
		private Button OnClearQuery;
		private System.ComponentModel.IContainer components;
		
		// context menu items
		private System.Windows.Forms.ContextMenu m_ContextMenu = new ContextMenu();
		private System.Windows.Forms.MenuItem m_SortAsc;
		private System.Windows.Forms.MenuItem m_SortDesc;
		private System.Windows.Forms.MenuItem m_ShowOriginal;
		private System.Windows.Forms.MenuItem m_Separator;
		private System.Windows.Forms.MenuItem m_ShowNames;
		private System.Windows.Forms.MenuItem m_ShowAliases;
		
		/// <summary>
		/// One FieldStruct per listed field, kept in table order. It is the source for the
		/// "original order", names and aliases views.
		/// </summary>
		private System.Collections.ArrayList m_FieldsVector = new ArrayList();

		/// <summary>
		/// Stays true unless OK passes validation. Closing through Cancel therefore reports a
		/// cancel.
		/// </summary>
		private bool m_blnWasCanceled = true;
		private bool m_blnSuppressZeroRowsInResultWarnings = false;
		/// <summary>
		/// Formatted values of the currently selected field, rebuilt on each selection. After
		/// sorting they fill the values list.
		/// </summary>
		private System.Collections.ArrayList m_ValuesVector = new ArrayList();
		private System.Windows.Forms.Button OnShowContextMenu;
		private System.Windows.Forms.Button OnAddGreaterThanEqual;
		private System.Windows.Forms.Button OnAddLessThanEqual;
		private System.Windows.Forms.Button OnAddPercentage;
		private System.Windows.Forms.Button OnAddUnderscore;
		private System.Windows.Forms.Button OnAddNot;
		private System.Windows.Forms.Button OnAddIs;

		public QueryBuilderDialogForm()
		{
			InitializeComponent();
			// Must run after InitializeComponent, because it sets Sorting on the field list, which
			// only exists from that point on.
			CreateContextMenu();

			// associate the context menu with the list view for fields
			m_lstFields.ContextMenu = m_ContextMenu;
		}

		/// <summary>
		/// Lists every field except blob, geometry and raster fields and names that contain a dot.
		/// It records a FieldStruct for each field, so the vector and the initial list hold the
		/// same fields.
		/// </summary>
		private void SelectRowsByQueryForm_Load(object sender, System.EventArgs e)
		{
			m_blnWasCanceled = true;

			// Without a table the field list stays empty and every other handler has nothing to
			// query.
			if(null == m_ipTable)
				return;

			//Determine if the table is in fact a Feature Class in a Feature Dataset
			bool isFeatureClassInFD = false;
			if ((m_ipTable is IFeatureClass) && 
				((m_ipTable as IFeatureClass).FeatureDataset != null) && 
				((m_ipTable as IFeatureClass).FeatureDataset.Category != "Personal Feature Dataset"))
			{
				isFeatureClassInFD = true;
			}

			// For each kept field, the list shows the plain name while the vector may hold the
			// bracketed form. GetFieldName trims brackets before looking a name up, so both forms
			// resolve.
			for(int i=0; i<m_ipTable.Fields.FieldCount; i++)
			{
				IField ipField = m_ipTable.Fields.get_Field(i);
				if(esriFieldType.esriFieldTypeBlob!=ipField.Type && esriFieldType.esriFieldTypeGeometry!=ipField.Type && esriFieldType.esriFieldTypeRaster!=ipField.Type && ipField.Name.LastIndexOf('.')==-1)
				{
					this.m_lstFields.Items.Add(ipField.Name);
					FieldStruct fs = new FieldStruct(ipField.Name, ipField.AliasName);

					//if the table is in fact a Feature Class in a Feature Dataset, 
					//requery the IField so that it the resulting query string contains 
					//brackets around the field name otherwise they're not required and might break some DBMSs (SQL Server)
					if (isFeatureClassInFD)
					{
						fs = new FieldStruct("[" + ipField.Name + "]", ipField.AliasName);
					}

					m_FieldsVector.Add(fs);
				}
			}
		}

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

		#region Get/Set Methods
		public string WhereClause
		{
			get
			{
				return m_txtQuery.Text;
			}

			set
			{
				m_txtQuery.Text = value;
			}
		}

		public bool WasCanceled
		{
			get
			{
				return m_blnWasCanceled;
			}
		}

		public bool SuppressZeroRowsInResultWarnings
		{
			set
			{
				m_blnSuppressZeroRowsInResultWarnings = value;
			}
		}
		#endregion

		/// <summary>
		/// Counts rows with only the object id field requested, so the clause is checked without
		/// fetching attribute data. A clause the table rejects throws, shows "Invalid Query" and
		/// leaves the dialog open with WasCanceled still true.
		/// </summary>
		private void OnOk_Click(object sender, System.EventArgs e)
		{
			ESRI.ArcGIS.Geodatabase.IQueryFilter ipQueryFilter = new ESRI.ArcGIS.Geodatabase.QueryFilterClass();
			ipQueryFilter.SubFields = m_ipTable.OIDFieldName;
			ipQueryFilter.WhereClause = m_txtQuery.Text;
			try
			{
				// Zero matches ask for confirmation unless the caller switched the warning off.
				// Choosing Cancel keeps the dialog open.
				if(1>m_ipTable.RowCount(ipQueryFilter) && !m_blnSuppressZeroRowsInResultWarnings)
				{
					if( DialogResult.Cancel == MessageBox.Show("Query returns no rows - really confirm?", "Query Builder", MessageBoxButtons.OKCancel ) )
					{
						return;
					}
				}
			}
			catch(Exception )
			{
				MessageBox.Show("Invalid Query");
				return;
			}

			m_blnWasCanceled = false;
			
			// Hide rather than Close keeps the controls alive, so WhereClause and GetRows still
			// work after the dialog returns.
			Hide();
		}

		private void OnCancel_Click(object sender, System.EventArgs e)
		{
			// Leaves m_blnWasCanceled as it is, which is true unless an earlier OK succeeded since
			// the last Load or SetTable.
			Hide();
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryBuilderDialogForm));
			this.m_lstFields = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.m_lblFields = new System.Windows.Forms.Label();
			this.OnAddEqual = new System.Windows.Forms.Button();
			this.OnAddNotEqual = new System.Windows.Forms.Button();
			this.OnAddLessThan = new System.Windows.Forms.Button();
			this.OnAddGreaterThan = new System.Windows.Forms.Button();
			this.m_lblOperators = new System.Windows.Forms.Label();
			this.m_lstValues = new System.Windows.Forms.ListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.m_lblValues = new System.Windows.Forms.Label();
			this.OnAddLike = new System.Windows.Forms.Button();
			this.m_txtQuery = new System.Windows.Forms.TextBox();
			this.m_lblQuery = new System.Windows.Forms.Label();
			this.OnAddOr = new System.Windows.Forms.Button();
			this.OnAddAnd = new System.Windows.Forms.Button();
			this.OnAddLeftParenthesis = new System.Windows.Forms.Button();
			this.OnAddRightParenthesis = new System.Windows.Forms.Button();
			this.OnCancel = new System.Windows.Forms.Button();
			this.OnOk = new System.Windows.Forms.Button();
			this.OnVerifyQuery = new System.Windows.Forms.Button();
			this.OnAddField = new System.Windows.Forms.Button();
			this.OnAddValue = new System.Windows.Forms.Button();
			this.OnSaveQuery = new System.Windows.Forms.Button();
			this.OnLoadQuery = new System.Windows.Forms.Button();
			this.OnAddAllValues = new System.Windows.Forms.Button();
			this.m_oSplitContainer = new System.Windows.Forms.SplitContainer();
			this.m_oTopSplitContainer = new System.Windows.Forms.SplitContainer();
			this.OnShowContextMenu = new System.Windows.Forms.Button();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.OnAddIs = new System.Windows.Forms.Button();
			this.OnAddNot = new System.Windows.Forms.Button();
			this.OnAddPercentage = new System.Windows.Forms.Button();
			this.OnAddUnderscore = new System.Windows.Forms.Button();
			this.OnAddGreaterThanEqual = new System.Windows.Forms.Button();
			this.OnAddLessThanEqual = new System.Windows.Forms.Button();
			this.OnClearQuery = new System.Windows.Forms.Button();
			this.m_oSplitContainer.Panel1.SuspendLayout();
			this.m_oSplitContainer.Panel2.SuspendLayout();
			this.m_oSplitContainer.SuspendLayout();
			this.m_oTopSplitContainer.Panel1.SuspendLayout();
			this.m_oTopSplitContainer.Panel2.SuspendLayout();
			this.m_oTopSplitContainer.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_lstFields
			// 
			resources.ApplyResources(this.m_lstFields, "m_lstFields");
			this.m_lstFields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.m_lstFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.m_lstFields.HideSelection = false;
			this.m_lstFields.MultiSelect = false;
			this.m_lstFields.Name = "m_lstFields";
			this.m_lstFields.UseCompatibleStateImageBehavior = false;
			this.m_lstFields.View = System.Windows.Forms.View.Details;
			this.m_lstFields.DoubleClick += new System.EventHandler(this.OnDoubleClickFields);
			this.m_lstFields.SelectedIndexChanged += new System.EventHandler(this.m_lstFields_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// m_lblFields
			// 
			resources.ApplyResources(this.m_lblFields, "m_lblFields");
			this.m_lblFields.Name = "m_lblFields";
			// 
			// OnAddEqual
			// 
			resources.ApplyResources(this.OnAddEqual, "OnAddEqual");
			this.OnAddEqual.Name = "OnAddEqual";
			this.OnAddEqual.Click += new System.EventHandler(this.OnAddEqual_Click);
			// 
			// OnAddNotEqual
			// 
			resources.ApplyResources(this.OnAddNotEqual, "OnAddNotEqual");
			this.OnAddNotEqual.Name = "OnAddNotEqual";
			this.OnAddNotEqual.Click += new System.EventHandler(this.OnAddNotEqual_Click);
			// 
			// OnAddLessThan
			// 
			resources.ApplyResources(this.OnAddLessThan, "OnAddLessThan");
			this.OnAddLessThan.Name = "OnAddLessThan";
			this.OnAddLessThan.Click += new System.EventHandler(this.OnAddLessThan_Click);
			// 
			// OnAddGreaterThan
			// 
			resources.ApplyResources(this.OnAddGreaterThan, "OnAddGreaterThan");
			this.OnAddGreaterThan.Name = "OnAddGreaterThan";
			this.OnAddGreaterThan.Click += new System.EventHandler(this.OnAddGreaterThan_Click);
			// 
			// m_lblOperators
			// 
			resources.ApplyResources(this.m_lblOperators, "m_lblOperators");
			this.m_lblOperators.Name = "m_lblOperators";
			// 
			// m_lstValues
			// 
			resources.ApplyResources(this.m_lstValues, "m_lstValues");
			this.m_lstValues.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
			this.m_lstValues.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.m_lstValues.MultiSelect = false;
			this.m_lstValues.Name = "m_lstValues";
			this.m_lstValues.UseCompatibleStateImageBehavior = false;
			this.m_lstValues.View = System.Windows.Forms.View.Details;
			this.m_lstValues.DoubleClick += new System.EventHandler(this.OnDoubleClickValues);
			// 
			// columnHeader2
			// 
			resources.ApplyResources(this.columnHeader2, "columnHeader2");
			// 
			// m_lblValues
			// 
			resources.ApplyResources(this.m_lblValues, "m_lblValues");
			this.m_lblValues.Name = "m_lblValues";
			// 
			// OnAddLike
			// 
			resources.ApplyResources(this.OnAddLike, "OnAddLike");
			this.OnAddLike.Name = "OnAddLike";
			this.OnAddLike.Click += new System.EventHandler(this.OnAddLike_Click);
			// 
			// m_txtQuery
			// 
			resources.ApplyResources(this.m_txtQuery, "m_txtQuery");
			this.m_txtQuery.HideSelection = false;
			this.m_txtQuery.Name = "m_txtQuery";
			this.m_txtQuery.TextChanged += new System.EventHandler(this.m_txtQuery_TextChanged);
			// 
			// m_lblQuery
			// 
			resources.ApplyResources(this.m_lblQuery, "m_lblQuery");
			this.m_lblQuery.Name = "m_lblQuery";
			// 
			// OnAddOr
			// 
			resources.ApplyResources(this.OnAddOr, "OnAddOr");
			this.OnAddOr.Name = "OnAddOr";
			this.OnAddOr.Click += new System.EventHandler(this.OnAddOr_Click);
			// 
			// OnAddAnd
			// 
			resources.ApplyResources(this.OnAddAnd, "OnAddAnd");
			this.OnAddAnd.Name = "OnAddAnd";
			this.OnAddAnd.Click += new System.EventHandler(this.OnAddAnd_Click);
			// 
			// OnAddLeftParenthesis
			// 
			resources.ApplyResources(this.OnAddLeftParenthesis, "OnAddLeftParenthesis");
			this.OnAddLeftParenthesis.Name = "OnAddLeftParenthesis";
			this.OnAddLeftParenthesis.Click += new System.EventHandler(this.OnAddLeftParenthesis_Click);
			// 
			// OnAddRightParenthesis
			// 
			resources.ApplyResources(this.OnAddRightParenthesis, "OnAddRightParenthesis");
			this.OnAddRightParenthesis.Name = "OnAddRightParenthesis";
			this.OnAddRightParenthesis.Click += new System.EventHandler(this.OnAddRightParenthesis_Click);
			// 
			// OnCancel
			// 
			resources.ApplyResources(this.OnCancel, "OnCancel");
			this.OnCancel.Name = "OnCancel";
			this.OnCancel.Click += new System.EventHandler(this.OnCancel_Click);
			// 
			// OnOk
			// 
			resources.ApplyResources(this.OnOk, "OnOk");
			this.OnOk.Name = "OnOk";
			this.OnOk.Click += new System.EventHandler(this.OnOk_Click);
			// 
			// OnVerifyQuery
			// 
			resources.ApplyResources(this.OnVerifyQuery, "OnVerifyQuery");
			this.OnVerifyQuery.Name = "OnVerifyQuery";
			this.OnVerifyQuery.Click += new System.EventHandler(this.OnVerifyQuery_Click);
			// 
			// OnAddField
			// 
			resources.ApplyResources(this.OnAddField, "OnAddField");
			this.OnAddField.Name = "OnAddField";
			this.OnAddField.Click += new System.EventHandler(this.OnAddField_Click);
			// 
			// OnAddValue
			// 
			resources.ApplyResources(this.OnAddValue, "OnAddValue");
			this.OnAddValue.Name = "OnAddValue";
			this.OnAddValue.Click += new System.EventHandler(this.OnAddValue_Click);
			// 
			// OnSaveQuery
			// 
			resources.ApplyResources(this.OnSaveQuery, "OnSaveQuery");
			this.OnSaveQuery.Name = "OnSaveQuery";
			this.OnSaveQuery.Click += new System.EventHandler(this.OnSaveQuery_Click);
			// 
			// OnLoadQuery
			// 
			resources.ApplyResources(this.OnLoadQuery, "OnLoadQuery");
			this.OnLoadQuery.Name = "OnLoadQuery";
			this.OnLoadQuery.Click += new System.EventHandler(this.OnLoadQuery_Click);
			// 
			// OnAddAllValues
			// 
			resources.ApplyResources(this.OnAddAllValues, "OnAddAllValues");
			this.OnAddAllValues.Name = "OnAddAllValues";
			this.OnAddAllValues.Click += new System.EventHandler(this.OnAddAllValues_Click);
			// 
			// m_oSplitContainer
			// 
			resources.ApplyResources(this.m_oSplitContainer, "m_oSplitContainer");
			this.m_oSplitContainer.Name = "m_oSplitContainer";
			// 
			// m_oSplitContainer.Panel1
			// 
			this.m_oSplitContainer.Panel1.Controls.Add(this.m_oTopSplitContainer);
			// 
			// m_oSplitContainer.Panel2
			// 
			this.m_oSplitContainer.Panel2.Controls.Add(this.OnClearQuery);
			this.m_oSplitContainer.Panel2.Controls.Add(this.m_txtQuery);
			this.m_oSplitContainer.Panel2.Controls.Add(this.m_lblQuery);
			this.m_oSplitContainer.Panel2.Controls.Add(this.OnLoadQuery);
			this.m_oSplitContainer.Panel2.Controls.Add(this.OnVerifyQuery);
			this.m_oSplitContainer.Panel2.Controls.Add(this.OnSaveQuery);
			// 
			// m_oTopSplitContainer
			// 
			resources.ApplyResources(this.m_oTopSplitContainer, "m_oTopSplitContainer");
			this.m_oTopSplitContainer.Name = "m_oTopSplitContainer";
			// 
			// m_oTopSplitContainer.Panel1
			// 
			this.m_oTopSplitContainer.Panel1.Controls.Add(this.OnShowContextMenu);
			this.m_oTopSplitContainer.Panel1.Controls.Add(this.m_lblFields);
			this.m_oTopSplitContainer.Panel1.Controls.Add(this.OnAddField);
			this.m_oTopSplitContainer.Panel1.Controls.Add(this.m_lstFields);
			// 
			// m_oTopSplitContainer.Panel2
			// 
			this.m_oTopSplitContainer.Panel2.Controls.Add(this.splitContainer2);
			// 
			// OnShowContextMenu
			// 
			resources.ApplyResources(this.OnShowContextMenu, "OnShowContextMenu");
			this.OnShowContextMenu.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.OnShowContextMenu.FlatAppearance.BorderSize = 0;
			this.OnShowContextMenu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
			this.OnShowContextMenu.Name = "OnShowContextMenu";
			this.OnShowContextMenu.UseVisualStyleBackColor = true;
			this.OnShowContextMenu.Click += new System.EventHandler(this.OnShowContextMenu_Click);
			// 
			// splitContainer2
			// 
			resources.ApplyResources(this.splitContainer2, "splitContainer2");
			this.splitContainer2.Name = "splitContainer2";
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.OnAddIs);
			this.splitContainer2.Panel1.Controls.Add(this.OnAddNot);
			this.splitContainer2.Panel1.Controls.Add(this.OnAddPercentage);
			this.splitContainer2.Panel1.Controls.Add(this.OnAddUnderscore);
			this.splitContainer2.Panel1.Controls.Add(this.OnAddGreaterThanEqual);
			this.splitContainer2.Panel1.Controls.Add(this.OnAddLessThanEqual);
			this.splitContainer2.Panel1.Controls.Add(this.m_lblOperators);
			this.splitContainer2.Panel1.Controls.Add(this.OnAddGreaterThan);
			this.splitContainer2.Panel1.Controls.Add(this.OnAddLike);
			this.splitContainer2.Panel1.Controls.Add(this.OnAddRightParenthesis);
			this.splitContainer2.Panel1.Controls.Add(this.OnAddLessThan);
			this.splitContainer2.Panel1.Controls.Add(this.OnAddOr);
			this.splitContainer2.Panel1.Controls.Add(this.OnAddNotEqual);
			this.splitContainer2.Panel1.Controls.Add(this.OnAddLeftParenthesis);
			this.splitContainer2.Panel1.Controls.Add(this.OnAddAnd);
			this.splitContainer2.Panel1.Controls.Add(this.OnAddEqual);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.m_lblValues);
			this.splitContainer2.Panel2.Controls.Add(this.OnAddAllValues);
			this.splitContainer2.Panel2.Controls.Add(this.m_lstValues);
			this.splitContainer2.Panel2.Controls.Add(this.OnAddValue);
			// 
			// OnAddIs
			// 
			resources.ApplyResources(this.OnAddIs, "OnAddIs");
			this.OnAddIs.Name = "OnAddIs";
			this.OnAddIs.Click += new System.EventHandler(this.OnAddIs_Click);
			// 
			// OnAddNot
			// 
			resources.ApplyResources(this.OnAddNot, "OnAddNot");
			this.OnAddNot.Name = "OnAddNot";
			this.OnAddNot.Click += new System.EventHandler(this.OnAddNot_Click);
			// 
			// OnAddPercentage
			// 
			resources.ApplyResources(this.OnAddPercentage, "OnAddPercentage");
			this.OnAddPercentage.Name = "OnAddPercentage";
			this.OnAddPercentage.Click += new System.EventHandler(this.OnAddPercentage_Click);
			// 
			// OnAddUnderscore
			// 
			resources.ApplyResources(this.OnAddUnderscore, "OnAddUnderscore");
			this.OnAddUnderscore.Name = "OnAddUnderscore";
			this.OnAddUnderscore.Click += new System.EventHandler(this.OnAddUnderscore_Click);
			// 
			// OnAddGreaterThanEqual
			// 
			resources.ApplyResources(this.OnAddGreaterThanEqual, "OnAddGreaterThanEqual");
			this.OnAddGreaterThanEqual.Name = "OnAddGreaterThanEqual";
			this.OnAddGreaterThanEqual.Click += new System.EventHandler(this.OnAddGreaterThanEqual_Click);
			// 
			// OnAddLessThanEqual
			// 
			resources.ApplyResources(this.OnAddLessThanEqual, "OnAddLessThanEqual");
			this.OnAddLessThanEqual.Name = "OnAddLessThanEqual";
			this.OnAddLessThanEqual.Click += new System.EventHandler(this.OnAddLessThanEqual_Click);
			// 
			// OnClearQuery
			// 
			resources.ApplyResources(this.OnClearQuery, "OnClearQuery");
			this.OnClearQuery.Name = "OnClearQuery";
			this.OnClearQuery.UseVisualStyleBackColor = true;
			this.OnClearQuery.Click += new System.EventHandler(this.OnClearQuery_Click);
			// 
			// QueryBuilderDialogForm
			// 
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.m_oSplitContainer);
			this.Controls.Add(this.OnOk);
			this.Controls.Add(this.OnCancel);
			this.Name = "QueryBuilderDialogForm";
			this.ShowIcon = false;
			this.Load += new System.EventHandler(this.SelectRowsByQueryForm_Load);
			this.m_oSplitContainer.Panel1.ResumeLayout(false);
			this.m_oSplitContainer.Panel2.ResumeLayout(false);
			this.m_oSplitContainer.Panel2.PerformLayout();
			this.m_oSplitContainer.ResumeLayout(false);
			this.m_oTopSplitContainer.Panel1.ResumeLayout(false);
			this.m_oTopSplitContainer.Panel2.ResumeLayout(false);
			this.m_oTopSplitContainer.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Starts with "Sort Ascending" and "Show Field Aliases" checked, and the field list sorted
		/// ascending. The "-" item is drawn as a separator line.
		/// </summary>
		private void CreateContextMenu()
		{
			m_SortAsc = new MenuItem("Sort Ascending", new EventHandler(SortAscending_clicked));
			m_SortDesc = new MenuItem("Sort Descending", new EventHandler(SortDescending_clicked));
			m_ShowOriginal = new MenuItem("Show Original Order", new EventHandler(ShowOriginal_clicked));
			m_Separator = new MenuItem("-");
			m_ShowNames = new MenuItem("Show Field Names", new EventHandler(ShowNames_clicked));
			m_ShowAliases = new MenuItem("Show Field Aliases", new EventHandler(ShowAliases_clicked));

			// initial checkmarks
			m_SortAsc.Checked = true;
			m_lstFields.Sorting = SortOrder.Ascending;
			m_ShowAliases.Checked = true;

			m_ContextMenu.MenuItems.Add(m_SortAsc);
			m_ContextMenu.MenuItems.Add(m_SortDesc);
			m_ContextMenu.MenuItems.Add(m_ShowOriginal);
			m_ContextMenu.MenuItems.Add(m_Separator);
			m_ContextMenu.MenuItems.Add(m_ShowNames);
			m_ContextMenu.MenuItems.Add(m_ShowAliases);
		}

		/// <summary>
		/// ListView.Sorting re-sorts the items already in the list, so no refill is needed here.
		/// </summary>
		private void SortAscending_clicked(object sender, System.EventArgs e)
		{
			// check off the appropriate menu items
			m_SortAsc.Checked = true;
			m_SortDesc.Checked = false;
			m_ShowOriginal.Checked = false;

			m_lstFields.Sorting = SortOrder.Ascending;
		}

		private void SortDescending_clicked(object sender, System.EventArgs e)
		{
			// check off the appropriate menu items
			m_SortAsc.Checked = false;
			m_SortDesc.Checked = true;
			m_ShowOriginal.Checked = false;

			m_lstFields.Sorting = SortOrder.Descending;
		}

		/// <summary>
		/// Sorting is switched off before refilling, so items stay in the order they are added,
		/// which is table order. The list then shows names or aliases, whichever is checked.
		/// </summary>
		private void ShowOriginal_clicked(object sender, System.EventArgs e)
		{
			m_lstFields.Sorting = SortOrder.None;
			m_SortAsc.Checked = false;
			m_SortDesc.Checked = false;
			m_ShowOriginal.Checked = true;

			m_lstFields.Items.Clear();
			if (m_ShowNames.Checked == true)
				for (int count = 0; count < m_FieldsVector.Count; count++)
					m_lstFields.Items.Add(((FieldStruct)m_FieldsVector[count]).m_Name);
			else
				for (int count = 0; count < m_FieldsVector.Count; count++)
					m_lstFields.Items.Add(((FieldStruct)m_FieldsVector[count]).m_Alias);
		}
		
		/// <summary>
		/// Refills from the vector, so in the feature dataset case the names appear bracketed. The
		/// current sort setting is kept and applied as items are added.
		/// </summary>
		private void ShowNames_clicked(object sender, System.EventArgs e)
		{
			// check off the appropriate menu items
			m_ShowNames.Checked = true;
			m_ShowAliases.Checked = false;
			m_lstFields.Items.Clear();
			for (int count = 0; count < m_FieldsVector.Count; count++)
				m_lstFields.Items.Add(((FieldStruct)m_FieldsVector[count]).m_Name);
		}

		/// <summary>
		/// Aliases may differ from field names. GetFieldName maps them back when a field is added
		/// to the query or its values are listed.
		/// </summary>
		private void ShowAliases_clicked(object sender, System.EventArgs e)
		{
			// check off the appropriate menu items
			m_ShowNames.Checked = false;
			m_ShowAliases.Checked = true;
			m_lstFields.Items.Clear();
			for (int count = 0; count < m_FieldsVector.Count; count++)
				m_lstFields.Items.Add(((FieldStruct)m_FieldsVector[count]).m_Alias);
		}
		#region Methods for Operators

		private void OnShowContextMenu_Click(object sender, System.EventArgs e)
		{
			// Opens the same menu as a right-click on the field list, 10 pixels below the top-left
			// corner of the button.
			m_ContextMenu.Show(OnShowContextMenu, new System.Drawing.Point(0, 10));
		}


		private void OnAddEqual_Click(object sender, System.EventArgs e)
		{
			InsertTextInWhereClause("=");
		}

		private void OnAddNotEqual_Click(object sender, System.EventArgs e)
		{
			InsertTextInWhereClause("<>");
		}

		private void OnAddLessThan_Click(object sender, System.EventArgs e)
		{
			InsertTextInWhereClause("<");
		}
		private void OnAddLessThanEqual_Click(object sender, System.EventArgs e)
		{
			InsertTextInWhereClause("<=");
		}

		private void OnAddGreaterThan_Click(object sender, System.EventArgs e)
		{
			InsertTextInWhereClause(">");
		}

		private void OnAddGreaterThanEqual_Click(object sender, System.EventArgs e)
		{
			InsertTextInWhereClause(">=");
		}

		private void OnAddUnderscore_Click(object sender, System.EventArgs e)
		{
			// Inserts the button's own text. SetTable set that text to the workspace's
			// single-character wildcard.
			InsertTextInWhereClause(this.OnAddUnderscore.Text);
		}

		private void OnAddPercentage_Click(object sender, System.EventArgs e)
		{
			// Inserts the button's own text. SetTable set that text to the workspace's
			// multi-character wildcard.
			InsertTextInWhereClause(this.OnAddPercentage.Text);
		}

		private void OnAddLeftParenthesis_Click(object sender, System.EventArgs e)
		{
			InsertTextInWhereClause("(");
		}

		private void OnAddRightParenthesis_Click(object sender, System.EventArgs e)
		{
			InsertTextInWhereClause(")");
		}

		private void OnAddLike_Click(object sender, System.EventArgs e)
		{
			InsertTextInWhereClause("LIKE");
		}

		private void OnAddAnd_Click(object sender, System.EventArgs e)
		{
			InsertTextInWhereClause("AND");
		}

		private void OnAddOr_Click(object sender, System.EventArgs e)
		{
			InsertTextInWhereClause("OR");
		}

		private void OnAddNot_Click(object sender, System.EventArgs e)
		{
			InsertTextInWhereClause("NOT");
		}

		private void OnAddIs_Click(object sender, System.EventArgs e)
		{
			InsertTextInWhereClause("IS");
		}
		#endregion

		/// <summary>
		/// Runs only when an item is selected, so clearing the selection keeps the old values in
		/// the list. The method re-enables the all-values button after PopulateValuesList disables
		/// it.
		/// </summary>
		private void m_lstFields_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(0 >= m_lstFields.SelectedItems.Count)
				return;

			PopulateValuesList(false);
			this.OnAddAllValues.Enabled = true;
		}

		/// <summary>
		/// Lists every distinct value of the selected field. The button stays disabled afterwards
		/// until another field is selected.
		/// </summary>
		private void OnAddAllValues_Click(object sender, System.EventArgs e)
		{
			if(0 >= m_lstFields.SelectedItems.Count)
				return;
			PopulateValuesList(true);
		}

		/// <summary>
		/// Reads the selected field's column row by row and keeps the first occurrence of each
		/// string form. Values become query-ready text: strings are quoted, dates get delimiters,
		/// empty values become NULL. Unless bShowAllValues is set, the scan stops once 25 distinct
		/// values are held.
		/// </summary>
		private void PopulateValuesList(bool bShowAllValues)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			OnAddAllValues.Enabled=false;

			m_ValuesVector.Clear();
			// update fields list box, depending on which choice was made
			IEnumerator ienum = m_lstFields.SelectedItems.GetEnumerator();
			ienum.Reset();
			ienum.MoveNext();
			ListViewItem justName = ienum.Current as ListViewItem;
			// Brackets are removed because SubFields and FindField need the plain field name.
			char[] trimChars = {'[',']'};
			string sFieldName = GetFieldName(justName.Text).Trim(trimChars);

			// populate values
			m_lstValues.Items.Clear();

			ESRI.ArcGIS.Geodatabase.IQueryFilter ipQueryFilter = new ESRI.ArcGIS.Geodatabase.QueryFilterClass();
			ipQueryFilter.SubFields = sFieldName;
			ipQueryFilter.WhereClause = "";
			// A table with no rows skips the scan, leaving the values list empty.
			if(m_ipTable.RowCount(ipQueryFilter)>0)
			{
				ESRI.ArcGIS.Geodatabase.ICursor ipCursor = m_ipTable.Search(ipQueryFilter, false);
				int id = m_ipTable.FindField(sFieldName);
				ESRI.ArcGIS.Geodatabase.esriFieldType eType = m_ipTable.Fields.get_Field(id).Type;
				// Used only for deduplication. StringDictionary keys ignore case, so "Main" and
				// "MAIN" count as one value.
				System.Collections.Specialized.StringDictionary sd = new System.Collections.Specialized.StringDictionary();
				ESRI.ArcGIS.Geodatabase.IRow ipRow = null;
				string sFieldSubtypeName = "";
				string sDomainSubtypeName = "";
				string sTemp = "";
				int iDomainSubtypeCode = -1;
				bool hasSubtype = false;
				//check that geo supports subtypes
				if(m_ipTable is ESRI.ArcGIS.Geodatabase.ISubtypes)
					hasSubtype = (m_ipTable as ESRI.ArcGIS.Geodatabase.ISubtypes).HasSubtype;
				if (hasSubtype)
					sFieldSubtypeName = (m_ipTable as ESRI.ArcGIS.Geodatabase.ISubtypes).SubtypeFieldName;
				
				// Date delimiters depend on the dataset category. Quotes are the default, which
				// also covers standalone tables and SDE datasets. Personal geodatabase datasets
				// use #d#, and other categories use date 'd'.
				if(ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeDate == eType)
				{
					//Determine if the table is in fact a Feature Class in a Feature Dataset
					string sTableCategory = "";
					string sDelimiterStart = "'"; 
					string sDelimiterEnd = "'";
					if ((m_ipTable is IFeatureClass) && 
						((m_ipTable as IFeatureClass).FeatureDataset != null))
					{
						sTableCategory = (m_ipTable as IFeatureClass).FeatureDataset.Category;
						if (sTableCategory == "Personal Geodatabase Feature Dataset")
						{
							sDelimiterStart = "#"; 
							sDelimiterEnd = "#";
						}
						else
						{
							if (sTableCategory != "SDE Feature Dataset")
							{
								sDelimiterStart = "date '";
							}
						}
					}
					while(null != (ipRow = ipCursor.NextRow()))
					{
						Utilities.DoEvents();

						sTemp = ipRow.get_Value(id).ToString();
						string sValueStart = sDelimiterStart;
						string sValueEnd = sDelimiterEnd;
						// An empty value becomes bare NULL without delimiters, so it can be used
						// as IS NULL.
						if (sTemp == "")
						{
							sTemp = "NULL";
							sValueStart = ""; 
							sValueEnd = "";
						}

						if(!sd.ContainsKey(sTemp))
						{
							sd.Add(sTemp,sTemp);
							m_ValuesVector.Add(sValueStart+sTemp+sValueEnd);
							// The count is checked after each add, so the loop stops when the 25th
							// distinct value arrives.
							if (!bShowAllValues && m_ValuesVector.Count > 24 )
								break;
						}
					}
				}
				else if(hasSubtype && sFieldName == sFieldSubtypeName)
				{
					while(null != (ipRow = ipCursor.NextRow()))
					{
						Utilities.DoEvents();

						sTemp = ipRow.get_Value(id).ToString();
						if (sTemp == "")
							sTemp = "NULL";

						if(!sd.ContainsKey(sTemp))
						{
							sd.Add(sTemp,sTemp);
							try
							{
								if(int.TryParse(sTemp, out iDomainSubtypeCode))
								{
									sDomainSubtypeName = (m_ipTable as ISubtypes).get_SubtypeName(iDomainSubtypeCode);
								}
							}
							catch(System.Runtime.InteropServices.COMException )
							{
								sDomainSubtypeName = sTemp;
							}
							if (sTemp == "NULL")
								m_ValuesVector.Add(sTemp);
							else
							{
								if(esriFieldType.esriFieldTypeString == eType)
									m_ValuesVector.Add("'"+sTemp+" - "+sDomainSubtypeName+"'");
								else
									m_ValuesVector.Add(ipRow.get_Value(id).ToString()+" - "+sDomainSubtypeName);
							}
							if(!bShowAllValues && m_ValuesVector.Count>24) break;
						}
					}
				}
				else
				{
					// Any other field type: strings are wrapped in single quotes, and everything
					// else is inserted as its ToString text.
					while(null != (ipRow = ipCursor.NextRow()))
					{
						Utilities.DoEvents();

						sTemp = ipRow.get_Value(id).ToString();
						if (sTemp == "")
							sTemp = "NULL";

						if(!sd.ContainsKey(sTemp))
						{
							sd.Add(sTemp,sTemp);
							if(esriFieldType.esriFieldTypeString == eType)
								m_ValuesVector.Add("'"+sTemp+"'");
							else
								m_ValuesVector.Add(sTemp);
							if(!bShowAllValues && m_ValuesVector.Count>24) break;
						}
					}
				}
			}

			// ArrayList.Sort compares the strings, not the numbers, so "10" sorts before "9".
			m_ValuesVector.Sort();

			for(int i=0;i<m_ValuesVector.Count;i++)
				m_lstValues.Items.Add(m_ValuesVector[i].ToString());

			Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Opens a cursor over all fields for the current clause. It returns null if the search
		/// throws, after writing the exception to Trace, so callers must check for null.
		/// </summary>
		public ESRI.ArcGIS.Geodatabase.ICursor GetRows()
		{
			ESRI.ArcGIS.Geodatabase.IQueryFilter ipQueryFilter = new ESRI.ArcGIS.Geodatabase.QueryFilterClass();
			ipQueryFilter.WhereClause = m_txtQuery.Text;
			try
			{
				return m_ipTable.Search(ipQueryFilter,false);
			}
			catch(Exception _Exception)
			{
				Trace.WriteLine(_Exception.ToString());
				return null;
			}
		}

		/// <summary>
		/// Stores the table and resets the canceled flag. The wildcard buttons take their
		/// characters from the table's workspace SQL syntax, which requires the table to be an
		/// IDataset whose workspace supports ISQLSyntax.
		/// </summary>
		public void SetTable(ESRI.ArcGIS.Geodatabase.ITable ipTable)
		{
			m_blnWasCanceled = true;
			m_ipTable = ipTable;
			OnAddUnderscore.Text = 
				((m_ipTable as ESRI.ArcGIS.Geodatabase.IDataset).Workspace as ESRI.ArcGIS.Geodatabase.ISQLSyntax).GetSpecialCharacter(
					ESRI.ArcGIS.Geodatabase.esriSQLSpecialCharacters.esriSQL_WildcardSingleMatch).ToString();
			OnAddPercentage.Text = 
				((m_ipTable as ESRI.ArcGIS.Geodatabase.IDataset).Workspace as ESRI.ArcGIS.Geodatabase.ISQLSyntax).GetSpecialCharacter(
					ESRI.ArcGIS.Geodatabase.esriSQLSpecialCharacters.esriSQL_WildcardManyMatch).ToString();

		}

		#region NONMODAL PROCESSING
		private void OnAddField_Click(object sender, System.EventArgs e)
		{
			OnDoubleClickFields(sender, e);
		}

		private void OnAddValue_Click(object sender, System.EventArgs e)
		{
			OnDoubleClickValues(sender, e);
		}


		/// <summary>
		/// Inserts the query text of the selected field, mapped from an alias if needed. With
		/// nothing selected, the Add button shows a prompt.
		/// </summary>
		private void OnDoubleClickFields(object sender, System.EventArgs e)
		{
			//	db click fields
			if(0>=m_lstFields.SelectedItems.Count)
			{
				if(((System.Windows.Forms.ButtonBase)sender).Text == "Add")
				{
					MessageBox.Show("Please select a field to add");
					return;
				}
			}
			else
			{
				IEnumerator ipEnumerator = m_lstFields.SelectedItems.GetEnumerator();
				ipEnumerator.Reset();
				ipEnumerator.MoveNext();
				ListViewItem ipItem1 = ipEnumerator.Current as ListViewItem;
				// GetFieldName may return the bracketed form, which is the form the query should
				// contain.
				InsertTextInWhereClause(GetFieldName(ipItem1.Text));
			}
		}

		/// <summary>
		/// When aliases are shown, the item text is mapped back to its field name.
		/// </summary>
		private string GetFieldName(string sItemText)
		{
			char[] trimChars = {'[',']'};
			if (m_ipTable.FindField(sItemText.Trim(trimChars)) < 0)
			{
				foreach (FieldStruct fs in m_FieldsVector)
				{
					if (fs.m_Alias == sItemText)
						return fs.m_Name;
				}
			}
			return sItemText;
		}

		/// <summary>
		/// Inserts the selected value text. For the subtype field, only the code part is inserted.
		/// </summary>
		private void OnDoubleClickValues(object sender, System.EventArgs e)
		{
			if(m_lstValues.SelectedItems.Count<=0)
			{
				if(((System.Windows.Forms.ButtonBase)sender).Text == "Add")
				{
					MessageBox.Show("Please select a value to add");
					return;
				}
			}
			else
			{
				IEnumerator ipEnumerator = m_lstValues.SelectedItems.GetEnumerator();
				ipEnumerator.Reset();
				ipEnumerator.MoveNext();
				ListViewItem ipItem1 = ipEnumerator.Current as ListViewItem;
				string sValue = ipItem1.Text.ToString();

				// Whether the value belongs to the subtype field is judged by the field list's
				// focused item, which is compared after mapping aliases back to names.
				if(m_ipTable is ESRI.ArcGIS.Geodatabase.ISubtypes && (m_ipTable as ESRI.ArcGIS.Geodatabase.ISubtypes).HasSubtype && (m_ipTable as ESRI.ArcGIS.Geodatabase.ISubtypes).SubtypeFieldName == GetFieldName(m_lstFields.FocusedItem.Text.ToString()))
				{
					// Subtype values are listed as "code - name", so only the text before " - "
					// goes into the query. Entries without " - ", such as NULL, are used as listed.
					int iSeparator = ipItem1.Text.IndexOf(" - ");
					if (iSeparator >= 0)
						sValue = ipItem1.Text.Remove(iSeparator);
				}

				InsertTextInWhereClause(sValue);
			}
		}

		private void OnLoadQuery_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.DefaultExt = "*.exp";
			dlg.Filter = "Expressions (*.exp)|*.exp|All files (*.*)|*.*";
			if(dlg.ShowDialog() == DialogResult.OK && dlg.FileName.Length>0)
			{
				// The file's text is inserted at the caret, not swapped in for the current query.
				InsertTextInWhereClause(File.ReadAllText(dlg.FileName));
			}
		}
		
		private void OnSaveQuery_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.DefaultExt = "*.exp";
			dlg.Filter = "Expressions (*.exp)|*.exp|All files (*.*)|*.*";
			dlg.FileName = "Expression.exp";
			if(dlg.ShowDialog() == DialogResult.OK && dlg.FileName.Length>0)
			{
				File.WriteAllText(dlg.FileName, m_txtQuery.Text);
			}
		}

		private void OnClearQuery_Click(object sender, EventArgs e)
		{
			m_txtQuery.Text = "";
		}

		/// <summary>
		/// Search forces the clause to be parsed, so a bad clause throws here and is reported as
		/// invalid. RowCount then supplies the count shown to the user.
		/// </summary>
		private void OnVerifyQuery_Click(object sender, System.EventArgs eArgs)
		{
			ESRI.ArcGIS.Geodatabase.IQueryFilter ipQueryFilter = new ESRI.ArcGIS.Geodatabase.QueryFilterClass();

			ipQueryFilter.WhereClause = m_txtQuery.Text;
			try
			{
				m_ipTable.Search(ipQueryFilter,false);
				int iNumRecords = (int)m_ipTable.RowCount(ipQueryFilter);
				if (iNumRecords == 0)
				{
					MessageBox.Show("The query was validated successfully, but no records were returned.", "Verifying Query");
				}
				else
				{
					MessageBox.Show("The query was validated successfully.\n        " + iNumRecords.ToString() + " records were returned.", "Verifying Query");
				}
			}
			catch(Exception )
			{
				MessageBox.Show("Invalid Query!", "Verifying Query");
			}
		}
		/// <summary>
		/// Adds the text plus a trailing space at the caret, replacing any selected text, and
		/// places the caret after it. For example, with "A = " and the caret at 4, inserting "5"
		/// gives "A = 5 " with the caret at 6.
		/// </summary>
		private void InsertTextInWhereClause(string strInsertMe)
		{
			strInsertMe += " ";
			// The caret position is read before the selection is deleted. Deleting a selection
			// leaves SelectionStart at its start, so the computed target still fits.
			int iSelectionStart = m_txtQuery.SelectionStart;
			iSelectionStart+=strInsertMe.Length;
			m_txtQuery.SelectedText = "";
			// The insert position is read before Text is assigned, because assigning Text resets
			// the caret.
			m_txtQuery.Text = m_txtQuery.Text.Insert(m_txtQuery.SelectionStart, strInsertMe);
			m_txtQuery.SelectionStart = iSelectionStart;
		}
		#endregion

		/// <summary>
		/// Clear, Verify and Save are enabled only while the query text is non-empty.
		/// </summary>
		private void m_txtQuery_TextChanged(object sender, System.EventArgs e)
		{
			//enable/disable the various query buttons
			if(m_txtQuery.Text != "")
			{
				OnClearQuery.Enabled = true;
				OnVerifyQuery.Enabled = true;
				OnSaveQuery.Enabled = true;
			}
			else
			{
				OnClearQuery.Enabled = false;
				OnVerifyQuery.Enabled = false;
				OnSaveQuery.Enabled = false;
			}
		}
	}
}
