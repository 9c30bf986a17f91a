/*
 * A WinForms control for picking a geodatabase table and an optional where clause, and for
 * converting that choice to and from a Reviewer table resource. SetResource fills the text boxes
 * and the cached table from an existing resource. The Browse and SQL buttons let the user change
 * the table and the clause, and GetResource builds a new resource whose filter set carries the
 * clause. The cached table is shared by all of these, and both the SQL button and GetResource need
 * it to be set. Initialize must run before the SQL button is used, because the query dialog takes
 * its window handle from the hook helper that Initialize creates.
 */
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
	[ComVisible(false)]
	public class RevTableControl : UserControl, IRevTableControl, IRevResourceControl
	{
		protected System.Windows.Forms.GroupBox m_grpTable;
		protected System.Windows.Forms.TextBox m_tbxTableName;
		protected System.Windows.Forms.Button m_btnTableBrowse;
		protected System.Windows.Forms.TextBox txtWhereClause;
		protected System.Windows.Forms.Label lblWhereClause;
		protected System.Windows.Forms.Button btnSQL;
		protected System.Windows.Forms.Label lblDataset;
		private IResourceControlFilter m_ipResourceControlFilter = null;
        private IHookHelper m_ipHookHelper = null;
		/// <summary>
		/// Table chosen with Browse or taken from SetResource; the SQL button and GetResource both
		/// depend on it being non-null.
		/// </summary>
		private ITable m_ipTable = null;
		private string m_strTableName = null;
		private System.ComponentModel.Container components = null;

		public RevTableControl()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The finalizer passes false, so components are not disposed here and only the field
		/// references are cleared.
		/// </summary>
		~RevTableControl()
		{
			this.Dispose(false);
		}

		public string GroupBoxTitle
		{
			get			{ return m_grpTable.Text; }
			set			{ m_grpTable.Text = value; }
		}
		public string TextTableName
		{
			get			{ return m_tbxTableName.Text; }
			set			{ m_tbxTableName.Text = value; }
		}
		public string TextWhereClause
		{
			get			{ return txtWhereClause.Text; }
			set			{ txtWhereClause.Text = value; }
		}
		public string LabelDatasetCaption
		{
			get			{ return lblDataset.Text; }
			set			{ lblDataset.Text = value; }
		}
		public string LabelWhereClause
		{
			get			{ return lblWhereClause.Text; }
			set			{ lblWhereClause.Text = value; }
		}

		/// <summary>
		/// Shows a catalog dialog limited to tables and takes the first selected object. If nothing
		/// is returned, the previous name and table stay; any exception is swallowed.
		/// </summary>
		private void m_btnTableBrowse_Click(object sender, System.EventArgs e)
		{
			try
			{
				IGxDialog pGxDialog = new GxDialogClass();
				IEnumGxObject ipEnumGxObject = null;
				IGxObjectFilter ipGxObjectFilter = new GxFilterTablesClass();
				pGxDialog.Title = "Browse to Table";
				pGxDialog.ObjectFilter = ipGxObjectFilter;
				pGxDialog.DoModalOpen(this.Handle.ToInt32(), out ipEnumGxObject);
				IGxObject ipGxObject = ipEnumGxObject.Next();
				if ( ipGxObject != null )
				{
					m_strTableName = ipGxObject.Name;
					m_tbxTableName.Text = m_strTableName;
					// The name and text box are updated before the dataset is resolved, so if the
					// object is not an IGxDataset the box shows the new name while m_ipTable keeps
					// the earlier table.
					IGxDataset ipDataset = ipGxObject as IGxDataset;
					IDataset ipIDataset = ipDataset.Dataset;
					m_ipTable = ipIDataset as ITable;
				}   
			}
			catch (System.Exception /*ex*/)
			{
			}
		}

		private void btnSQL_Click(object sender, System.EventArgs e)
		{
			try
			{
				IRevQueryBuilderDialog pDialog = new ESRI.Reviewer.Engine.RevQueryBuilderDialog();
				if ( m_ipTable != null )
				{
					// The where-clause box is read-only, so this dialog and the TextWhereClause
					// property are the ways to change it.
					string str = this.txtWhereClause.Text;
                    pDialog.WhereClause = str;
					// The dialog starts from the current clause, and its result is written back
					// only when it was not canceled.
					ICursor ipCursor = pDialog.SelectRows(m_ipTable, new System.IntPtr(m_ipHookHelper.ActiveView.ScreenDisplay.hWnd));
					if(!pDialog.WasCanceled)
						this.txtWhereClause.Text = pDialog.WhereClause;
				}
				else
				{
					// With no table chosen, a warning read from the ReviewerDesktopDotNet
					// resources ("SelectTable", "MissingTable") is shown, owned by the parent
					// window.
					System.Resources.ResourceManager pResourceMgr = new System.Resources.ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
					System.Windows.Forms.IWin32Window owner = new RevWin32Window(Parent.Handle);
					System.Windows.Forms.MessageBox.Show(owner, 
						pResourceMgr.GetString("SelectTable"), pResourceMgr.GetString("MissingTable"), 
						System.Windows.Forms.MessageBoxButtons.OK, 
						System.Windows.Forms.MessageBoxIcon.Exclamation);
				}
			}
			catch (System.Exception /*ex*/)
			{
			}
		}

		#region IRevTableControl Members

		/// <summary>
		/// Stores the filter and hooks a new hook helper to the application. Any filter that is not
		/// a StandaloneTableResourceControlFilter is cast to AllTrueResourceControlFilter. Another
		/// type throws there, the exception is logged, and the hook helper is then never created.
		/// </summary>
		public void Initialize(IApplication ipApp, IResourceControlFilter ipResourceControlFilter)
		{
			bool bAllowAnnoFeatureclass = false;
			bool bAllowDimensionFeatureclass = false;
			bool bInitializedFilter = false;
			
			try
			{
				if(ipResourceControlFilter != null)
				{
					m_ipResourceControlFilter = ipResourceControlFilter;
					if(m_ipResourceControlFilter is StandaloneTableResourceControlFilter)
					{
                        bInitializedFilter = true;
                        if (((StandaloneTableResourceControlFilter)m_ipResourceControlFilter).AllowAnnotationFC)
                        {
                            bAllowAnnoFeatureclass = true;
                        }
                        if (((StandaloneTableResourceControlFilter)m_ipResourceControlFilter).AllowDimensionFC)
                        {
                            bAllowDimensionFeatureclass = true;
                        }
                    }
                    else
					{
                        if (((AllTrueResourceControlFilter)m_ipResourceControlFilter).AllowAnnotationFC)
                        {
                            bAllowAnnoFeatureclass = true;
                        }
                        if (((AllTrueResourceControlFilter)m_ipResourceControlFilter).AllowDimensionFC)
                        {
                            bAllowDimensionFeatureclass = true;
                        }
                    }
				}

				m_ipHookHelper = new HookHelperClass() as IHookHelper;
				m_ipHookHelper.Hook = ipApp;
            }
			catch (System.Exception ex)
			{
				PLTSLogger.LogException("Unable to initialize Reviewer Table Control", ex);
			}
		}

		#endregion

		#region IRevResourceControl Members

		public void SetResource(IRevResource ipRevResource)
		{
			if(ipRevResource == null)
				return;

			IRevResourceName resourceName = ipRevResource as IRevResourceName;
			// Determine the name of the resource.
			string strResourceName = resourceName.Name;
			string strQuerySQL = "";
			try
			{
				// An empty resource name falls back to the caption "Table Name".
				if(strResourceName != "")
					m_grpTable.Text = strResourceName;
				else
					m_grpTable.Text = "Table Name";
				lblDataset.Text = "Table";
				
				// The table is cached only when the resource is a dataset that is also an ITable;
				// otherwise the earlier table and name are kept.
				IDataset ipDataset = ipRevResource.Resource as IDataset;
				if(ipDataset != null && ipDataset is ITable)
				{
					m_ipTable = ipDataset as ITable;
					m_strTableName = ipDataset.Name;
				}
				IRevResourceContainer resourceContainer = ipRevResource as IRevResourceContainer;
				if(resourceContainer != null && resourceContainer.CurrentFilterSet != null)
				{
					IRevResourceFilterSet filterSet = resourceContainer.CurrentFilterSet;
					filterSet.Reset();
					// loop over each filter in the filter set and take the where clause of the query filter.
					IRevResourceFilter revResourceFilter = filterSet.Next();
					// Each query-set filter overwrites strQuerySQL, and only its first query
					// filter (index 0) is read, so the last one wins. For example, filters with
					// "A=1" then "B=2" give "B=2".
					while (revResourceFilter != null)
					{
						if (revResourceFilter is IRevQuerySetFilter)
						{
							IQueryFilter queryFilter = (revResourceFilter as IRevQuerySetFilter).GetQueryFilter(0);
							strQuerySQL = queryFilter.WhereClause;
						}
						revResourceFilter = filterSet.Next();
					}
				}
				
				// Empty values leave the boxes untouched, so text from an earlier resource or a
				// Browse persists.
				if(m_strTableName != null && m_strTableName != "")
				{
					m_tbxTableName.Text = m_strTableName;
				}
				if(strQuerySQL != "")
					txtWhereClause.Text = strQuerySQL;
			}
			catch (System.Exception /*ex*/)
			{
			}
		}

		/// <summary>
		/// Returns a new table resource built from the cached table and the where clause, or null
		/// when no table is cached. An empty clause still yields a filter set, just one with no
		/// filters.
		/// </summary>
		public IRevResource GetResource()
		{
			IRevResource ipRevResource = new RevTableResourceClass();

			IRevResourceFilterSet ipRevResourceFilterSet = null;
			IRevQuerySetFilter ipRevQuerySetFilter = null;
			try
			{
				if(this.txtWhereClause.Text != "")
				{
					ipRevQuerySetFilter = new RevSQLQueryFilterClass();
					IQueryFilter ipQueryFilter = new QueryFilterClass();
					ipQueryFilter.WhereClause = this.txtWhereClause.Text;
					ipRevQuerySetFilter.AppendQueryFilter(ipQueryFilter);
				}
				ipRevResourceFilterSet = new RevResourceFilterSetClass();
				if(ipRevQuerySetFilter != null)
					ipRevResourceFilterSet.AppendFilter(ipRevQuerySetFilter as IRevResourceFilter);
				if ( m_ipTable != null )
				{
					// If adding the filter set fails, the error is logged here and the outer catch
					// is not reached. The resource is still returned, with its table set but no
					// filter set.
					try
					{
						ipRevResource.Resource = m_ipTable;
						(ipRevResource as IRevResourceContainer).AddFilterSet(ipRevResourceFilterSet);
					}
					catch (System.Exception ex)
					{
						if ( ipRevResource.Resource != null )
							PLTSLogger.Log("Unable to add filterset. Only resources have been set.");
						else
							PLTSLogger.LogException(ex);
					}
				}
				else
				{
					// This jumps to the outer catch, which turns the result into null.
					throw new System.Exception("Unable to Set resource");
				}
			}
			catch (System.Exception /*ex*/)
			{
				ipRevQuerySetFilter = null;
				ipRevResourceFilterSet = null;
				ipRevResource = null;
			}
			return ipRevResource;
		}

		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on the explicit path. The references are cleared on
			// both paths, and SuppressFinalize keeps the finalizer from running again after
			// Dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			components = null;
			m_ipResourceControlFilter = null;
			m_ipHookHelper = null;
			m_ipTable = null;
			m_strTableName = null;
			base.Dispose( disposing );

			GC.SuppressFinalize (this);
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_grpTable = new System.Windows.Forms.GroupBox();
			this.m_tbxTableName = new System.Windows.Forms.TextBox();
			this.m_btnTableBrowse = new System.Windows.Forms.Button();
			this.txtWhereClause = new System.Windows.Forms.TextBox();
			this.lblWhereClause = new System.Windows.Forms.Label();
			this.btnSQL = new System.Windows.Forms.Button();
			this.lblDataset = new System.Windows.Forms.Label();
			this.m_grpTable.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_grpTable
			// 
			this.m_grpTable.Controls.Add(this.lblDataset);
			this.m_grpTable.Controls.Add(this.txtWhereClause);
			this.m_grpTable.Controls.Add(this.lblWhereClause);
			this.m_grpTable.Controls.Add(this.btnSQL);
			this.m_grpTable.Controls.Add(this.m_tbxTableName);
			this.m_grpTable.Controls.Add(this.m_btnTableBrowse);
			this.m_grpTable.Location = new System.Drawing.Point(1, 0);
			this.m_grpTable.Name = "m_grpTable";
			this.m_grpTable.Size = new System.Drawing.Size(269, 160);
			this.m_grpTable.TabIndex = 39;
			this.m_grpTable.TabStop = false;
			this.m_grpTable.Text = "Table";
			// 
			// m_tbxTableName
			// 
			this.m_tbxTableName.Location = new System.Drawing.Point(7, 33);
			this.m_tbxTableName.Name = "m_tbxTableName";
			this.m_tbxTableName.Size = new System.Drawing.Size(243, 20);
			this.m_tbxTableName.TabIndex = 33;
			// 
			// m_btnTableBrowse
			// 
			this.m_btnTableBrowse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_btnTableBrowse.Location = new System.Drawing.Point(193, 59);
			this.m_btnTableBrowse.Name = "m_btnTableBrowse";
			this.m_btnTableBrowse.Size = new System.Drawing.Size(57, 21);
			this.m_btnTableBrowse.TabIndex = 32;
			this.m_btnTableBrowse.Text = "Browse";
			this.m_btnTableBrowse.UseVisualStyleBackColor = true;
			this.m_btnTableBrowse.Click += new System.EventHandler(this.m_btnTableBrowse_Click);
			// 
			// txtWhereClause
			// 
			this.txtWhereClause.Location = new System.Drawing.Point(7, 122);
			this.txtWhereClause.Name = "txtWhereClause";
			this.txtWhereClause.ReadOnly = true;
			this.txtWhereClause.Size = new System.Drawing.Size(186, 20);
			this.txtWhereClause.TabIndex = 34;
			// 
			// lblWhereClause
			// 
			this.lblWhereClause.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblWhereClause.Location = new System.Drawing.Point(7, 100);
			this.lblWhereClause.Name = "lblWhereClause";
			this.lblWhereClause.Size = new System.Drawing.Size(100, 16);
			this.lblWhereClause.TabIndex = 36;
			this.lblWhereClause.Text = "Where Clause";
			// 
			// btnSQL
			// 
			this.btnSQL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnSQL.Location = new System.Drawing.Point(210, 120);
			this.btnSQL.Name = "btnSQL";
			this.btnSQL.Size = new System.Drawing.Size(40, 23);
			this.btnSQL.TabIndex = 35;
			this.btnSQL.Text = "SQL";
			this.btnSQL.Click += new System.EventHandler(this.btnSQL_Click);
			// 
			// lblDataset
			// 
			this.lblDataset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDataset.Location = new System.Drawing.Point(7, 15);
			this.lblDataset.Name = "lblDataset";
			this.lblDataset.Size = new System.Drawing.Size(216, 16);
			this.lblDataset.TabIndex = 37;
			this.lblDataset.Text = "Table Name";
			// 
			// RevTableControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.m_grpTable);
			this.Name = "RevTableControl";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.Size = new System.Drawing.Size(276, 161);
			this.m_grpTable.ResumeLayout(false);
			this.m_grpTable.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
