/*
 * Edits the extraction queries of one product class's default class version. Each grid row pairs a
 * series, product, instance and AOI entry type with a dataset (or the all-tables choice) and a SQL
 * statement. Initialize stores the library and class and calls PopulateGrid, which builds one row
 * per stored query through AddNewRecord; the row's combo cells come from GetEntryTypeComboBoxCell
 * and GetDatasetsComboBoxCell, which fill the shared caches m_oCvEntryTypeDict and m_oDsDict. The
 * Advanced button rewrites the dataset exclusions through a second dialog. OK and Apply check that
 * every SQL cell has text and then call Commit, which turns cell text back into catalog objects
 * through those caches, creates or updates the queries and saves the library.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.Framework;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace ESRI.PLTS.Framework.Dialogs
{
	/// <summary>
	/// Dialog for editing the extraction settings of a product class.
	/// </summary>
	[Guid("443C7CA9-915E-4252-BF56-AD9788C00221")]
	public class ExtractionSettingsDialog : BaseDialog, IPCatDialog
	{
		#region Member Variables
		/// <summary>
		/// Set by Initialize. Every environment (PLEnvironment, PNEnvironment, PCatEnvironment) is
		/// looked up on it by name on each use rather than cached.
		/// </summary>
		private IProductLibrary m_ipProductLibrary = null;
		/// <summary>
		/// Product class being edited. Its DefaultClassVersion and DefaultDataModelVersion select
		/// which queries, datasets, entry types and exclusions the dialog works with.
		/// </summary>
		private IPCatClass m_ipPCatClass = null;
		/// <summary>
		/// Created once in the constructor and reused by every Advanced click, so it is
		/// re-initialized before each ShowDialog.
		/// </summary>
		private ExtractionExclusionDialog m_oExtractionExclusionDialog = null;
		/// <summary>
		/// Holds class versions at the same positions as the items PopulateCombo adds to
		/// m_oPCVComboBox.
		/// </summary>
		private List<IPCatClassVersion> m_oPcvList = null;
		/// <summary>
		/// Entry-type cache per class version, keyed by (entry level, alias). For example,
		/// (SeriesType, "A") maps to that series entry type. GetEntryTypeComboBoxCell fills it
		/// lazily, and Commit reads it to turn the alias text shown in a cell back into an entry
		/// type object.
		/// </summary>
		Dictionary<IPCatClassVersion, Dictionary<KeyValuePair<pcatEntryLevel, string>, IPCatEntryType>> m_oCvEntryTypeDict = null;
		/// <summary>
		/// Dataset name to dataset, kept sorted so that drop-downs and the exclusion dialog list
		/// names alphabetically. PopulateDictionary rebuilds it from scratch, so Commit and
		/// UpdateExclusions see the datasets from the most recent rebuild.
		/// </summary>
		SortedDictionary<string, ICKBDataset> m_oDsDict = null;
        /// <summary>
        /// Hit-test result of the last mouse press on the grid. The Delete menu item uses its
        /// RowIndex when no rows are selected.
        /// </summary>
        private DataGridView.HitTestInfo m_oHitTestInfo;
        private QueryBuilderDialog m_oQueryBuilderDialog = null;
        /// <summary>
        /// Names of excluded datasets. GetExclusions refreshes it from the stored exclusions; after
        /// a confirmed Advanced dialog it holds the user's choice until UpdateExclusions writes it.
        /// </summary>
        StringCollection m_oExcludeNamesColl = null;
        /// <summary>
        /// SQL statements of rows that have no stored query yet (CustomObject is null), keyed by
        /// the row object. Commit takes the statement from here when it creates the query for such
        /// a row.
        /// </summary>
        Dictionary<DataGridViewRow, IPLTSSQLStatement> m_oNewSQLStatementDict = null;
		#endregion

		#region Windows Forms Designer Members

		private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox m_oPCVComboBox;
        private System.Windows.Forms.Label m_oPCVDMVLabel;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Each row carries the IPNClassVersionQuery it shows in CustomObject; a null value marks a
        /// row that Commit has not yet created.
        /// </summary>
        private GenericDataGridView<IPNClassVersionQuery> m_oDataGridView;
        private System.Windows.Forms.Button m_oApplyButton;
        private System.Windows.Forms.Button m_oOKButton;
        private System.Windows.Forms.Button m_oCancelButton;

        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Button m_oAdvancedButton;
        private System.Windows.Forms.ContextMenuStrip m_oContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem m_oAddRecordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem m_oDeleteRecordToolStripMenuItem;
        /// <summary>
        /// The five combo columns get per-row cells from AddNewRecord, so each row has its own item
        /// list instead of a column-wide one.
        /// </summary>
        private DataGridViewComboBoxColumn colSeriesType;
        private DataGridViewComboBoxColumn colProductType;
        private DataGridViewComboBoxColumn colInstanceType;
        private DataGridViewComboBoxColumn colAOIType;
        private DataGridViewComboBoxColumn colTables;
        /// <summary>
        /// Text cell with a button. EditControl_ButtonClick handles the button and writes the
        /// edited statement's display text back into the cell.
        /// </summary>
        private ButtonTextBoxColumn colSQLStatement;
        
		private System.ComponentModel.IContainer components;

		#endregion
 
		#region Constructors
		
        /// <summary>
        /// Builds the controls first, because the collections and helper dialogs created after them
        /// are used by handlers on those controls. A failure is passed to ExceptionHandler and not
        /// rethrown, so the fields created after the failing step stay null.
        /// </summary>
        public ExtractionSettingsDialog()
		{
			try
			{
				InitializeComponent();
			
			
				m_oExtractionExclusionDialog = new ExtractionExclusionDialog();
				m_oPcvList = new List<IPCatClassVersion>();
				m_oCvEntryTypeDict = new Dictionary<IPCatClassVersion, Dictionary<KeyValuePair<pcatEntryLevel, string>, IPCatEntryType>>();
				m_oDsDict = new SortedDictionary<string, ICKBDataset>();
				m_oQueryBuilderDialog = new QueryBuilderDialog();
                m_oNewSQLStatementDict = new Dictionary<DataGridViewRow, IPLTSSQLStatement>();
			}
			catch ( Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}
		#endregion

		#region IPCatDialog Methods
       
        /// <summary>
        /// This method initializes the dialog with IProductLibrary and IPCatEntry
        /// </summary>
        /// <param name="ipProductLibrary">IProductLibrary object that contains the entry</param>
        /// <param name="ipEntry">IPCatEntry object to initialize the dialog</param>
		public void Initialize(IProductLibrary ipProductLibrary, IPCatEntry ipEntry)
		{
			try
			{
				// Both arguments must be non-null. Otherwise no state is set and only the OK and
				// Apply buttons are disabled.
				if ( ipProductLibrary != null && ipEntry != null  )
				{
					// Validate and set ProductLibrary
					m_ipProductLibrary = ipProductLibrary;
					
					// Validate and set IPCatEntryClass 
					m_ipPCatClass = ipEntry as IPCatClass;
					// The entry must be a product class. When the cast gives null, the label and
					// grid stay unfilled.
					if ( m_ipPCatClass != null )
					{
						IPCatClassVersion ipDefaultCV = m_ipPCatClass.DefaultClassVersion;
						ICKBModelVersion ipDefaultMV = m_ipPCatClass.DefaultDataModelVersion;
						string strCV = CDBDesktopUtilities.ConvertPCatClassVersionToString(ipDefaultCV);
						string strMV = CDBDesktopUtilities.ConvertCKBModelVersionToString(ipDefaultMV);

						// The label shows the default class and model versions because every
						// query, dataset and exclusion in the dialog is scoped to those two
						// defaults.
						m_oPCVDMVLabel.Text = "Product Class Version: " + strCV + "          " + "Data Model Version: " + strMV;

						// populate datagridview
						PopulateGrid();
					}
				}
                // Called after PopulateGrid because setting cell values while building rows can
                // raise CellValueChanged, which enables OK and Apply. This call leaves the dialog
                // clean until the user edits something.
                SetDirty(false);
			}
			catch ( Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}
		
        /// <summary>
        /// This method shows the dialog modally
        /// </summary>
        /// <param name="hWndParent">handle to the parent window</param>
		public override void DoModal(int hWndParent)
		{
			try
			{
                // Stays true unless the default data model version turns out to have no datasets,
                // in which case the modal loop is never entered.
                bool b = true;
				// model version must contain dataset definitions, report to user and notify
				// client's OnDialogCompleted Event.
				ICKBDatasetManager ipDatasetManager = ((m_ipProductLibrary.FindComponentByName("PLEnvironment")) as IPLEnvironment).CKBDatasetManager;
				if (ipDatasetManager != null)
				{
					ICKBDatasetCollection ipDatasetCollection = ipDatasetManager.GetDatasetsByModelVersion(m_ipPCatClass.DefaultDataModelVersion);
					if (ipDatasetCollection != null)
					{
						// Zero datasets for the default data model version means no row could name
						// a table. The user sees an error, the form is hidden and base.DoModal is
						// skipped. A null manager or collection does not block the dialog.
						if (ipDatasetCollection.Count <= 0)
						{
							MessageBox.Show(FrameworkDesktop.NoDatasetsDefinedErrorMessage,
								FrameworkDesktop.NoDatasetsDefined,
								MessageBoxButtons.OK, MessageBoxIcon.Error);
                            b = false;
                            this.Hide();
						}

					}
				}

                if(b)
                base.DoModal(hWndParent);

			}
			catch ( Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Every row's SQL cell must hold non-empty text; one empty cell shows a message and
		/// returns before anything is committed. Rows whose statement has no where clause are shown
		/// as "", so they also block OK.
		/// </summary>
		private void m_oOKButton_Click(object sender, System.EventArgs e)
		{
			try
			{
                DataGridViewCell cell;
                foreach(DataGridViewRow row in m_oDataGridView.Rows)
                {
                    cell = m_oDataGridView[colSQLStatement.Index,row.Index];
                    if(cell.Value == null || cell.Value.ToString() == "" || cell.Value.ToString().Length == 0)
                    {
                        MessageBox.Show(FrameworkDesktop.InvalidSQLStatementContent, FrameworkDesktop.InvalidSQLStatementTitle);
                        return;
                    }
                }


                // Commit reports its own exceptions instead of throwing, so Close runs even when
                // saving stops partway.
                Commit();
				this.Close();
			}
			catch ( Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}

		/// <summary>
		/// Closes the form, then calls Cancel on the class version query manager. Each lookup is
		/// null-checked, so a missing environment or manager only skips the Cancel call. Exclusions
		/// already rewritten by the Advanced button are not part of this call.
		/// </summary>
		private void m_oCancelButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				Close();
				
                if (m_ipProductLibrary != null)
                {
                    IPNEnvironment ipPNEnv = m_ipProductLibrary.FindComponentByName("PNEnvironment") as IPNEnvironment;
                    if (ipPNEnv != null)
                    {
                        IPNClassVersionQueryManager ipManager = ipPNEnv.PNClassVersionQueryManager;
                        if (ipManager != null)
                        {
                            ipManager.Cancel();
                        }
                    }
                }
			}
			catch ( Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}

		/// <summary>
		/// Uses the same per-row SQL check as OK, but keeps the form open. Only Apply is disabled
		/// afterwards; OK stays enabled.
		/// </summary>
		private void m_oApplyButton_Click(object sender, System.EventArgs e)
		{
			try
			{
                DataGridViewCell cell;
                foreach(DataGridViewRow row in m_oDataGridView.Rows)
                {
                    cell = m_oDataGridView[colSQLStatement.Index,row.Index];
                    if(cell.Value == null || cell.Value.ToString() == "" || cell.Value.ToString().Length == 0)
                    {
                        MessageBox.Show(FrameworkDesktop.InvalidSQLStatementContent, FrameworkDesktop.InvalidSQLStatementTitle);
                        return;
                    }
                }

                Commit();
                m_oApplyButton.Enabled = false;
			}
			catch ( Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		
		}

		/// <summary>
		/// Builds the list of in-use dataset names and the current exclusions, then shows the
		/// exclusion dialog owned by this window. On confirmation the new exclusion list drives
		/// both the per-row dataset drop-downs and the stored exclusions.
		/// </summary>
		private void m_oAdvancedButton_Click(object sender, System.EventArgs e)
		{
			try
			{
                StringCollection oUseColl = new StringCollection();

                // get the datasets that are in use by PCV&DMV
                List<IPCatClassVersionDatasetRelationship> oPCatCvDsRelColl = GetCvDsRelColl();

                // get the datasets that are in use by PCV&DMV
                PopulateDictionary(oPCatCvDsRelColl);
                // Keys come out in sorted order, so the exclusion dialog lists names
                // alphabetically.
                foreach (string str in m_oDsDict.Keys)
                {
                    oUseColl.Add(str);
                }
                
                // Read from the stored exclusions rather than kept from an earlier call, so the
                // dialog opens with what is stored now.
                m_oExcludeNamesColl = GetExclusions();

                m_oExtractionExclusionDialog.Initialize(oUseColl, m_oExcludeNamesColl);
				// Wraps this form's handle so the exclusion dialog is shown modally over it.
				m_oExtractionExclusionDialog.ShowDialog(new Win32Window(this.Handle));

				// Nothing changes when the exclusion dialog was canceled.
				if (! m_oExtractionExclusionDialog.WasCanceled)
				{
                    // The ordering below matters. UpdateDatasetDropdown rebuilds m_oDsDict through
                    // GetDatasetsComboBoxCell, and UpdateExclusions then looks up each excluded
                    // name in that dictionary.
                    SetDirty(true);

                    // for reference
                    m_oExcludeNamesColl = m_oExtractionExclusionDialog.ExcludeNames;

                    // update dataset to be exluded
                    UpdateDatasetDropdown(m_oExcludeNamesColl);

                    // update the exclusions
                    UpdateExclusions();
				}
			}
			catch ( Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}

		/// <summary>
		/// Clears the grid and rebuilds it through PopulateGrid.
		/// </summary>
		private void m_oPCVComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				PopulateGrid();
			}
			catch ( Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}

		/// <summary>
		/// Add appends a blank row; Delete removes the clicked or selected rows from both the store
		/// and the grid. Either way the dialog is marked dirty at the end.
		/// </summary>
		private void m_oContextMenuStrip_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			try
			{
                // Add Record to the dataview
                if (e.ClickedItem == m_oAddRecordToolStripMenuItem)
                {
                    // Passing null gives a row with every combo set to its first item and an SQL
                    // cell with no value, so OK and Apply refuse to commit until a statement is
                    // edited for it.
                    int iRowNum = this.AddNewRecord(null);
                    m_oDataGridView.Rows[iRowNum].CustomObject = null;
                    IPLTSSQLStatement ipEmptyStatement = new PLTSSQLStatementClass();
                    // Pairs the new row with an empty statement so that Commit and
                    // EditControl_ButtonClick find one for a row that has no query.
                    m_oNewSQLStatementDict[m_oDataGridView.Rows[iRowNum]] = ipEmptyStatement;

                }
                // Delete Record from the dataview
                else if (e.ClickedItem == m_oDeleteRecordToolStripMenuItem)
                {
                    // Delete acts only when the last mouse press landed on a row (RowIndex is -1
                    // on headers and empty space).
                    if (m_oHitTestInfo.RowIndex >= 0)
                    {
                        List<GenericDataGridViewRow<IPNClassVersionQuery>> listOfRows = new List<GenericDataGridViewRow<IPNClassVersionQuery>>();

                        // Delete records in the database
                        IPNEnvironment ipPNEnv = m_ipProductLibrary.FindComponentByName("PNEnvironment") as IPNEnvironment;
                        if (ipPNEnv != null)
                        {
                            IPNClassVersionQueryManager ipManager = ipPNEnv.PNClassVersionQueryManager;
                            if (ipManager != null)
                            {
                                // handle multiple selection scenario
                                if (m_oDataGridView.SelectedRows.Count == 0)
                                {
                                    IPNClassVersionQuery ipClassVersionQuery = m_oDataGridView.Rows[m_oHitTestInfo.RowIndex].CustomObject;
                                    if (ipClassVersionQuery != null)
                                    {
                                        ipManager.DeleteClassVersionQuery(ipClassVersionQuery);
                                    }
                                }
                                else
                                {
                                    // Selected rows are only collected here. Removing them while
                                    // enumerating SelectedRows would change that collection during
                                    // the loop, so removal happens in a second pass below.
                                    foreach (GenericDataGridViewRow<IPNClassVersionQuery> oSelectedRow in m_oDataGridView.SelectedRows)
                                    {
                                        IPNClassVersionQuery ipClassVersionQuery = oSelectedRow.CustomObject;
                                        if (ipClassVersionQuery != null)
                                        {
                                            ipManager.DeleteClassVersionQuery(ipClassVersionQuery);
                                        }
                                        listOfRows.Add(oSelectedRow);
                                    }

                                    
                                }
                            }
                        }
                        
                        // Delete records in the dataview
                        if (m_oDataGridView.SelectedRows.Count == 0)
                        {
                            m_oDataGridView.Rows.RemoveAt(m_oHitTestInfo.RowIndex);
                        }
                        else
                        {
                            foreach (GenericDataGridViewRow<IPNClassVersionQuery> oSelectedRow in listOfRows)
                            {
                                m_oDataGridView.Rows.Remove(oSelectedRow);
                            }
                        }
                        
                    }
                }

                // Runs for either menu item, so both Add and Delete enable OK and Apply.
                SetDirty(true);
			}
			catch ( Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}
		/// <summary>
		/// MouseDown sets the Delete item from the hit row, but this handler runs when the menu
		/// opens and decides the final state: Delete is enabled only when at least one row is
		/// selected.
		/// </summary>
		private void m_oContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
                m_oDeleteRecordToolStripMenuItem.Enabled = true;
                if (m_oDataGridView.SelectedRows.Count == 0)
                {
                    m_oDeleteRecordToolStripMenuItem.Enabled = false;
                }
			}
			catch ( Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}
		/// <summary>
		/// Records where the pointer was pressed so the context menu's Delete knows which row was
		/// clicked.
		/// </summary>
		private void m_oDataGridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				m_oHitTestInfo = m_oDataGridView.HitTest( e.X, e.Y );

                if (m_oHitTestInfo.RowIndex >= 0)
                {
                    m_oDeleteRecordToolStripMenuItem.Enabled = true;
                }
                else
                {
                    m_oDeleteRecordToolStripMenuItem.Enabled = false;
                }
			}
			catch ( Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}

        private void m_oDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        void ExtractionSettingsDialog_DropDownClosed(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Any cell value change, whether from the user or from code, enables OK and Apply.
        /// </summary>
        private void m_oDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            SetDirty(true);
        }

        /// <summary>
        /// Finds the statement for the current row: the stored query's statement, or the row's
        /// entry in m_oNewSQLStatementDict, created on demand. It opens the statement editor
        /// against the row's table, writes the display text into the SQL cell and hands the edited
        /// statement back to the query or dictionary. It then ends cell editing. Stored queries are
        /// changed only in memory here; Commit's Save persists them.
        /// </summary>
        private void EditControl_ButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                GenericDataGridViewRow<IPNClassVersionQuery> oRow = m_oDataGridView.Rows[m_oDataGridView.CurrentCell.RowIndex];
                IPLTSSQLStatement ipSQLStatement = null;
                if (oRow.CustomObject != null)
                {
                    ipSQLStatement = oRow.CustomObject.SQLStatement;
                }
                else
                {
                    // Rows added through the Add menu already have an entry; a new one is created
                    // only if it is missing.
                    if (!m_oNewSQLStatementDict.TryGetValue(oRow, out ipSQLStatement))
                    {
                        // add to dictionary
                        m_oNewSQLStatementDict[oRow] = new PLTSSQLStatementClass();
                        ipSQLStatement = m_oNewSQLStatementDict[oRow];
                    }
                }
            
                if (ipSQLStatement != null)
                {
                    // get the SQL statement building dialog
                    ITable ipTable = null;
                    // The dataset cell always holds a value because GetDatasetsComboBoxCell
                    // defaults it to the all-tables label.
                    string strTable = m_oDataGridView[colTables.Index, m_oDataGridView.CurrentCell.RowIndex].Value.ToString();
                    // For the all-tables label this opens a browse dialog. A canceled browse or a
                    // missing workspace gives null, and the editor is then not shown at all.
                    ipTable = GetTable(strTable);

                    if (ipTable != null)
                    {
                        IPLTSSQLStatementEdit ipSQLStatementEdit = new PLTSSQLStatementEditClass();
                        ipSQLStatementEdit.SQLStatement = ipSQLStatement;
                        // Tells the editor whether it works on one named table (0) or on a table
                        // picked for all tables (1).
                        ipSQLStatementEdit.UISettings = (strTable == FrameworkDesktop.AllTablesLabel) ? 1 : 0;

                        // cache the cell to write out the edited SQL Statement
                        DataGridViewCell oCell = m_oDataGridView[colSQLStatement.Index, m_oDataGridView.CurrentCell.RowIndex];

                        // do modal
                        if (ipSQLStatementEdit.DoModalEdit(this.Handle.ToInt32(), ipTable))
                        {
                            // An empty where clause is shown as "", which makes the OK and Apply
                            // checks reject the row.
                            if (ipSQLStatementEdit.SQLStatement.WhereClause == null || ipSQLStatementEdit.SQLStatement.WhereClause == "")
                            {
                                oCell.Value = "";
                            }
                            else
                            {
                                // With the all-tables choice the raw SQL string is shown; with a
                                // named table it is normalized against the opened table, matching
                                // how AddNewRecord displays stored queries.
                                if (FrameworkDesktop.AllTablesLabel == strTable)
                                {
                                    oCell.Value = ipSQLStatementEdit.SQLStatement.SQLString;
                                }
                                else
                                {
                                    oCell.Value = ipSQLStatementEdit.SQLStatement.get_SQLStringNormalized(ipTable);
                                }
                            }

                            // The edited statement replaces the stored one, so later edits and
                            // Commit work from the latest version.
                            if (oRow.CustomObject != null)
                            {
                                oRow.CustomObject.SQLStatement = ipSQLStatementEdit.SQLStatement;
                            }
                            else
                            {
                                m_oNewSQLStatementDict[oRow] = ipSQLStatementEdit.SQLStatement;
                            }

                        }
                    }
                }

                // end cell editing
                m_oDataGridView.EndEdit();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

		#endregion
		
		#region Private Methods
		/// <summary>
		/// Fills the class version combo with the versions related to the product class. Nulls from
		/// the manager, the collection or the string conversion are skipped.
		/// </summary>
		private void PopulateCombo()
		{
			try
			{
				if (m_ipProductLibrary != null && m_ipPCatClass != null)
				{
					m_oPCVComboBox.Items.Clear();
					// get all the cv's related to this pcv
					IPCatEnvironment ipPCatEnv = (m_ipProductLibrary.FindComponentByName("PCatEnvironment")) as IPCatEnvironment;
					if (ipPCatEnv != null)
					{
						IPCatClassVersionManager ipPCatCvManager = ipPCatEnv.PCatClassVersionManager;
						if ( ipPCatCvManager != null )
						{
							IPCatClassVersionCollection ipPCatCvColl = ipPCatCvManager.GetRelatedClassVersions(m_ipPCatClass);
							if (ipPCatCvColl != null)
								{
									IPCatClassVersion ipPCatCv = null;
									for ( int i=0; i<ipPCatCvColl.Count; i++ )
									{
										ipPCatCv = ipPCatCvColl.Item( i );
										if ( ipPCatCv != null )
										{
                                            string strCV = CDBDesktopUtilities.ConvertPCatClassVersionToString(ipPCatCv);
											if ( strCV != null)
											{
												// Items.Add returns the new item's index; inserting
												// at that index keeps m_oPcvList aligned with the
												// combo.
												int j = m_oPCVComboBox.Items.Add( strCV );
												m_oPcvList.Insert( j, ipPCatCv );
											}
										}
									}
								}
						}
					}
				}
			}
			catch ( Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}

		/// <summary>
		/// Clears every row and reloads the queries of the default class version, tagging each row
		/// with its query. Rows added but not committed are dropped, though their statements stay
		/// in m_oNewSQLStatementDict.
		/// </summary>
		private void PopulateGrid()
		{
			try
			{
				if (m_ipProductLibrary != null && m_ipPCatClass != null)
				{
					// clear all rows first
					m_oDataGridView.Rows.Clear();

					// get class version instead
					IPCatClassVersion ipCv = null;
					// The default class version is read here, not the combo selection.
					ipCv = m_ipPCatClass.DefaultClassVersion;

					// get classversionqueries that are associated with the selected class version
					IPNEnvironment ipPnEnv = (m_ipProductLibrary.FindComponentByName("PNEnvironment")) as IPNEnvironment;
					if (ipPnEnv != null)
					{
						IPNClassVersionQueryManager ipPCatCvqManager = ipPnEnv.PNClassVersionQueryManager;
						if ( ipPCatCvqManager != null )
						{
							IPNClassVersionQueryCollection ipCvqColl = ipPCatCvqManager.GetClassVersionQueriesByClassVersion(ipCv);
							if (ipCvqColl != null)
							{
								IPNClassVersionQuery ipCvq = null;
								for( int i=0; i<ipCvqColl.Count; i++ )
								{
									ipCvq = ipCvqColl.Item( i );
									if (ipCvq != null)
									{
                                        ICKBDataset ipDataset = ipCvq.ClassVersionDataset.CKBDataset;
                                        // Keeps queries whose dataset is null (all tables) or
                                        // belongs to the default data model version. For example,
                                        // a query on a dataset from another model version is
                                        // neither shown nor deleted.
                                        if (ipDataset == null || ipDataset.CKBModelVersion == m_ipPCatClass.DefaultDataModelVersion)
                                        { 
                                            int iRowIndex = AddNewRecord(ipCvq);
                                            m_oDataGridView.Rows[iRowIndex].CustomObject = ipCvq;
                                        }
									}
								}
							}
						}
					}
				}
			}
			catch ( Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}

        // Gets an Entry Type combobox
		private DataGridViewComboBoxCell GetEntryTypeComboBoxCell(IPCatClassVersion ipPCatClassVersion, pcatEntryLevel ePCatLevel)
		{
			// Returns null unless the level is one of the four grid levels. Once the class version
			// is cached, the cell lists the all-tables label first (also its starting value) and
			// then that level's aliases in sorted order. On a cache miss it loads the entry types
			// from the manager, caches them and calls itself once; the second call always finds
			// the cache. It also returns null when the manager yields no collection, which leaves
			// the cache empty.
			DataGridViewComboBoxCell oCell = null;

			try
			{
				if (ipPCatClassVersion != null &&
					(pcatEntryLevel.pcatEntryLevelSeriesType == ePCatLevel ||
					 pcatEntryLevel.pcatEntryLevelProductType == ePCatLevel ||
					 pcatEntryLevel.pcatEntryLevelInstanceType == ePCatLevel ||
					 pcatEntryLevel.pcatEntryLevelAOIType == ePCatLevel))
				{
                    Dictionary<KeyValuePair<pcatEntryLevel, string>, IPCatEntryType> oEntryDict;
					if (m_oCvEntryTypeDict.TryGetValue(ipPCatClassVersion, out oEntryDict))
                    {
                        oCell = new DataGridViewComboBoxCell();
                        // add a All Tables to list of table choices
                        oCell.Items.Add(FrameworkDesktop.AllTablesLabel);
                        oCell.Value = FrameworkDesktop.AllTablesLabel;

                        // Aliases are unique per level because the cache key is (level, alias), so
                        // Add never meets a duplicate. For example, entries (SeriesType,"B"),
                        // (SeriesType,"A") and (ProductType,"C") give a series cell listing the
                        // all-tables label, then "A", then "B".
                        SortedList<string, int> oAliasList = new SortedList<string, int>();
                        foreach (KeyValuePair<pcatEntryLevel, string> entry in oEntryDict.Keys)
                        {
                            if (entry.Key == ePCatLevel)
                            {
                                oAliasList.Add(entry.Value, 0);
                            }
                        }

                        foreach (string strEntry in oAliasList.Keys)
                        {
                            oCell.Items.Add(strEntry);
                        }

                    }
					else
					{
						if (m_ipProductLibrary != null)
						{
							IPCatEnvironment ipPCatEnv = (m_ipProductLibrary.FindComponentByName("PCatEnvironment")) as IPCatEnvironment;
							if (ipPCatEnv != null)
							{
								IPCatEntryTypeManager ipPCatEntryManager = ipPCatEnv.PCatEntryTypeManager;
								if (ipPCatEntryManager != null)
								{
									IPCatEntryTypeCollection ipEntryCollection = ipPCatEntryManager.GetRelatedEntryTypes(ipPCatClassVersion);
									if (ipEntryCollection != null)
									{
										oEntryDict = new Dictionary<KeyValuePair<pcatEntryLevel, string>, IPCatEntryType>();

										IPCatEntryType ipDeccEntry = null;
										for (int i=0; i<ipEntryCollection.Count; i++)
										{
											ipDeccEntry = ipEntryCollection.Item(i);
											if (ipDeccEntry != null)
											{
												KeyValuePair<pcatEntryLevel, string> kvpKey = new KeyValuePair<pcatEntryLevel, string>(ipDeccEntry.EntryLevel, ipDeccEntry.Alias);
												// The indexer overwrites instead of throwing, so
												// when two entry types share a level and alias the
												// later one wins.
												oEntryDict[kvpKey] = ipDeccEntry;
											}
										}

										// Cached before the recursive call so that the call takes
										// the cached branch and ends.
										m_oCvEntryTypeDict[ipPCatClassVersion] = oEntryDict;

										// call method recursively to finish populating the cell
										oCell = GetEntryTypeComboBoxCell(ipPCatClassVersion, ePCatLevel);
									}
								}
							}
						}
					}
				}
			}
			catch ( Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}

			return oCell;
		}

        // Gets the datasets combobox
		private DataGridViewComboBoxCell GetDatasetsComboBoxCell(List<IPCatClassVersionDatasetRelationship> oPCatCvDsRelColl, StringCollection  oExcludeColl)
		{
			// Returns null for a null list. Otherwise it returns a cell offering the all-tables
			// label (its starting value) and every dataset name of the default model version that
			// is not excluded, in sorted order. m_oDsDict is rebuilt as a side effect.
			DataGridViewComboBoxCell oCell = null;

			try
			{
				if (oPCatCvDsRelColl != null)
				{
					oCell = new DataGridViewComboBoxCell();
                    // add a All Tables to list of table choices
                    oCell.Items.Add(FrameworkDesktop.AllTablesLabel);

					PopulateDictionary(oPCatCvDsRelColl);

					foreach (string str in m_oDsDict.Keys)
					{
                        // A null exclusion list filters nothing.
                        if(oExcludeColl == null || !oExcludeColl.Contains(str)) // exclude if it's already in exclude list
						    oCell.Items.Add(str);
					}
					oCell.Value = FrameworkDesktop.AllTablesLabel;
				}
			}
			catch ( Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}

			return oCell;
		}

        /// <summary>
        /// Clears and refills name-to-dataset entries for relationships whose dataset belongs to
        /// the default data model version. Clearing first drops names that no longer have a
        /// relationship. A later dataset with the same name replaces an earlier one.
        /// </summary>
        private void PopulateDictionary(List<IPCatClassVersionDatasetRelationship> oPCatCvDsRelColl)
        {
            try
            {
                m_oDsDict.Clear();
                if (oPCatCvDsRelColl != null)
                {
                    IPCatClassVersionDatasetRelationship ipPCatCvDsRel = null;
                    for (int i = 0; i < oPCatCvDsRelColl.Count; i++)
                    {
                        ipPCatCvDsRel = oPCatCvDsRelColl[i];
                        if (ipPCatCvDsRel != null)
                        {
                            ICKBDataset ipCkbDs = ipPCatCvDsRel.CKBDataset;
                            if (ipCkbDs != null && ipPCatCvDsRel.CKBDataset.CKBModelVersion == m_ipPCatClass.DefaultDataModelVersion)
                            {
                                m_oDsDict[ipCkbDs.Name] = ipCkbDs;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
		/// <summary>
		/// Adds a grid row and returns its index, or -1 when there is no default class version or a
		/// step throws. The per-row combo cells are installed before any value is set so the values
		/// are chosen from those cells' items. When a query is given, its entry type aliases,
		/// dataset name and SQL display text fill the row.
		/// </summary>
		private int AddNewRecord( IPNClassVersionQuery ipQuery )
		{
			int iIndex = -1;
			try
			{
				IPCatClassVersion ipPCatClassVersion = m_ipPCatClass.DefaultClassVersion;
                // Fetched before any cell is built; it is used below to turn the
                // workspace-qualified dataset name back into the plain name.
                IWorkspace ipWorkspace = GetWorkspace();
                
                if (ipPCatClassVersion != null)
				{

                    List<IPCatClassVersionDatasetRelationship> oPCVDsRelColl = GetCvDsRelColl();

                    // Refreshed for every row, so each new row's dataset drop-down leaves out the
                    // names excluded now.
                    m_oExcludeNamesColl = GetExclusions();
                    DataGridViewComboBoxCell oDatasetsCell = GetDatasetsComboBoxCell(oPCVDsRelColl, m_oExcludeNamesColl);


					DataGridViewComboBoxCell oSeriesTypeCell = GetEntryTypeComboBoxCell(ipPCatClassVersion, pcatEntryLevel.pcatEntryLevelSeriesType);
					DataGridViewComboBoxCell oProductTypeCell = GetEntryTypeComboBoxCell(ipPCatClassVersion, pcatEntryLevel.pcatEntryLevelProductType);
					DataGridViewComboBoxCell oInstanceTypeCell = GetEntryTypeComboBoxCell(ipPCatClassVersion, pcatEntryLevel.pcatEntryLevelInstanceType);
					DataGridViewComboBoxCell oAOITypeCell = GetEntryTypeComboBoxCell(ipPCatClassVersion, pcatEntryLevel.pcatEntryLevelAOIType);

                    iIndex = m_oDataGridView.Rows.Add();
					m_oDataGridView[colSeriesType.Index, iIndex] = oSeriesTypeCell;
					m_oDataGridView[colProductType.Index, iIndex] = oProductTypeCell;
					m_oDataGridView[colInstanceType.Index, iIndex] = oInstanceTypeCell;
					m_oDataGridView[colAOIType.Index, iIndex] = oAOITypeCell;
					m_oDataGridView[colTables.Index, iIndex] = oDatasetsCell;

                    // create the SQLStatement textbox cell
                    ButtonTextBoxCell oSQLStmntCell = new ButtonTextBoxCell();

                    // With a null query, every combo keeps the all-tables label and the SQL cell
                    // is left without a value.
                    if (ipQuery != null)
                    {
                        if (ipQuery.SeriesType != null)
						{
							m_oDataGridView[colSeriesType.Index, iIndex].Value = ipQuery.SeriesType.Alias;
						}
                        if (ipQuery.ProductType != null)
						{
							m_oDataGridView[colProductType.Index, iIndex].Value = ipQuery.ProductType.Alias;
						}
                        if (ipQuery.InstanceType != null)
						{
							m_oDataGridView[colInstanceType.Index, iIndex].Value = ipQuery.InstanceType.Alias;
						}
                        if (ipQuery.AOIType != null)
						{
							m_oDataGridView[colAOIType.Index, iIndex].Value = ipQuery.AOIType.Alias;
						}
						ICKBDataset ipDataset=null; 
						if (ipQuery.ClassVersionDataset != null)
						{
							ipDataset = ipQuery.ClassVersionDataset.CKBDataset;
							if (ipDataset != null)
							{
								m_oDataGridView[colTables.Index, iIndex].Value = ipDataset.Name;
							}

						}
						if (ipQuery.SQLStatement != null)
						{
							// An empty where clause is displayed as "".
							if (ipQuery.SQLStatement.WhereClause == null || ipQuery.SQLStatement.WhereClause == "")
							{
								oSQLStmntCell.Value = "";
							}
                            else if (ipDataset == null) // all tables?
							{
								oSQLStmntCell.Value = ipQuery.SQLStatement.SQLString;
							}
							else
							{
                                // Normalizes against the opened table, then replaces the
                                // workspace-qualified name with the plain dataset name. For
                                // example, a lookup result of X.Roads turns every X.Roads in the
                                // string into Roads. Feature classes are tried first, tables
                                // second.
                                ITable ipTable = GetTable(ipDataset.Name);
                                string strDisplayName = "";
                                if (ipWorkspace != null)
                                {
                                    strDisplayName = GeodatabaseUtilities.Workspace_FindQualifiedDatasetName(ipWorkspace, esriDatasetType.esriDTFeatureClass, ipDataset.Name);
                                    if (string.IsNullOrEmpty(strDisplayName))
                                        strDisplayName = GeodatabaseUtilities.Workspace_FindQualifiedDatasetName(ipWorkspace, esriDatasetType.esriDTTable, ipDataset.Name);
                                }
                                // When the table cannot be opened, the SQL cell keeps no value and
                                // blocks OK until the statement is edited.
                                if (ipTable != null)
                                {
                                    string strSQLString = ipQuery.SQLStatement.get_SQLStringNormalized(ipTable);
                                    if (!string.IsNullOrEmpty(strDisplayName))
                                        strSQLString = strSQLString.Replace(strDisplayName, ipDataset.Name);
                                    oSQLStmntCell.Value = strSQLString;

                                }
							}

						}
                    }

                    // Every SQL cell's button goes to the same handler, which finds its row
                    // through the grid's current cell.
                    oSQLStmntCell.ButtonClick += new EventHandler( EditControl_ButtonClick );

                    m_oDataGridView[colSQLStatement.Index, iIndex] = oSQLStmntCell;
				}
			}
			catch ( Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}

			return iIndex;
		}

		/// <summary>
		/// Saves the library once if the exclusion manager exists, which persists exclusion changes
		/// made through Advanced. It then turns each row back into catalog objects. Rows are
		/// processed only when the entry-type cache holds the default class version, which happens
		/// once any row has been built.
		/// </summary>
		private void Commit()
		{
			try
			{
				if (m_ipProductLibrary != null)
				{
					// save the extraction settings
					IPNEnvironment ipPnEnv = (m_ipProductLibrary.FindComponentByName("PNEnvironment")) as IPNEnvironment;
					if (ipPnEnv != null)
					{
						// save the Extraction Exclusions
						IPNExtractionExclusionManager ipPnExEManager = ipPnEnv.PNExtractionExclusionManager;
						if (ipPnExEManager != null)
						{
							m_ipProductLibrary.Save(null, null);
						}
						// save the PNClassVersionQuery
						IPNClassVersionQueryManager ipPnCQVManager = ipPnEnv.PNClassVersionQueryManager;
						if ( ipPnCQVManager != null )
						{
							IPCatClassVersion ipPCatCv = m_ipPCatClass.DefaultClassVersion;
							Dictionary<KeyValuePair<pcatEntryLevel, string>, IPCatEntryType> oEntryDict = null;
							// Every text lookup below that finds no key leaves the entry type
							// null. For example, a cell left on the all-tables label matches no
							// (level, alias) key, so null is stored for that level.
							if (m_oCvEntryTypeDict.TryGetValue(ipPCatCv, out oEntryDict))
							{
								foreach (DataGridViewRow oRow in m_oDataGridView.Rows)
								{
									int iRow = oRow.Index;
									// entrytypes are created/updated when they are queried(in the most recent
									// populate grid - which was invoked when the selected pcv is changed)
									// therefore, at the end of a populate grid, all entry types will have been 
									// queried(if they have not been already, by the last active pcv).
									string strSeriesType = m_oDataGridView[colSeriesType.Index, iRow].Value == null ? "" :m_oDataGridView[colSeriesType.Index, iRow].Value.ToString();
									KeyValuePair<pcatEntryLevel, string> oKVP = new KeyValuePair<pcatEntryLevel, string>(pcatEntryLevel.pcatEntryLevelSeriesType, strSeriesType);
									IPCatEntryType ipSeriesType = null;
									oEntryDict.TryGetValue(oKVP, out ipSeriesType);
									string strProductType = m_oDataGridView[colProductType.Index, iRow].Value == null ? "" : m_oDataGridView[colProductType.Index, iRow].Value.ToString();
									oKVP = new KeyValuePair<pcatEntryLevel, string>(pcatEntryLevel.pcatEntryLevelProductType, strProductType);
									IPCatEntryType ipProductType = null;
									oEntryDict.TryGetValue(oKVP, out ipProductType);
									string strInstanceType = m_oDataGridView[colInstanceType.Index, iRow].Value == null ? "" : m_oDataGridView[colInstanceType.Index, iRow].Value.ToString();
									oKVP = new KeyValuePair<pcatEntryLevel, string>(pcatEntryLevel.pcatEntryLevelInstanceType, strInstanceType);
									IPCatEntryType ipInstanceType = null;
									oEntryDict.TryGetValue(oKVP, out ipInstanceType);
									string strAOIType = m_oDataGridView[colAOIType.Index, iRow].Value == null ? "" : m_oDataGridView[colAOIType.Index, iRow].Value.ToString();
									oKVP = new KeyValuePair<pcatEntryLevel, string>(pcatEntryLevel.pcatEntryLevelAOIType, strAOIType);
									IPCatEntryType ipAOIType = null;
									oEntryDict.TryGetValue(oKVP, out ipAOIType);

									IPCatEnvironment ipPcatEnv = (m_ipProductLibrary.FindComponentByName("PCatEnvironment")) as IPCatEnvironment;
									IPCatClassVersionDatasetRelationshipManager ipPnCVDSRelManager = ipPcatEnv.PCatClassVersionDatasetRelationshipManager;
									string strTable = m_oDataGridView[colTables.Index, iRow].Value == null ? "" : m_oDataGridView[colTables.Index, iRow].Value.ToString();
                                    ICKBDataset ipDataset = null;
                                    // The all-tables label is not a dataset name, so ipDataset
                                    // stays null and the relationship is looked up and, if
                                    // missing, created for the class version with a null dataset.
                                    m_oDsDict.TryGetValue(strTable, out ipDataset);
									IPCatClassVersionDatasetRelationship ipCvDsRel = ipPnCVDSRelManager.GetRelationshipByClassVersionAndDataset(ipPCatCv, ipDataset);
									// A missing relationship is created and saved at once, before
									// the query that refers to it.
									if (ipCvDsRel == null)
									{
										ipCvDsRel = ipPnCVDSRelManager.CreateClassVersionDatasetRelationship(ipPCatCv, ipDataset);
										m_ipProductLibrary.Save(null, null);
									}

                                    IPNClassVersionQuery ipCvQuery = m_oDataGridView.Rows[iRow].CustomObject;
                                    
                                    // create a new one
        							if(ipCvQuery == null)
									{
                                        // Rows created through the Add menu always have an entry
                                        // here, placed when the row was added.
                                        IPLTSSQLStatement ipStatement = m_oNewSQLStatementDict[oRow];
                                        // A fresh empty statement is passed as the second
                                        // statement argument.
                                        IPLTSSQLStatement ipDummyStatement = new PLTSSQLStatementClass();
                                        IPNClassVersionQuery ipNRes = ipPnCQVManager.CreateClassVersionQuery(ipStatement, ipDummyStatement, ipSeriesType, ipProductType,
																						 ipInstanceType, ipAOIType, ipCvDsRel);
                                        // Tagging the row with the new query makes a later Apply
                                        // update it instead of creating a second one.
                                        m_oDataGridView.Rows[iRow].CustomObject = ipNRes;
									}
                                    // update
                                    else
                                    {
                                        // Each field is assigned only when it differs. The SQL
                                        // statement is not compared because
                                        // EditControl_ButtonClick has already set it on the stored
                                        // query.
                                        if (!CDBObjectsEqual(ipCvQuery.SeriesType, ipSeriesType))
                                        {
                                            ipCvQuery.SeriesType = ipSeriesType;
                                        }
                                        if (!CDBObjectsEqual(ipCvQuery.ProductType, ipProductType))
                                        {
                                            ipCvQuery.ProductType = ipProductType;
                                        }
                                        if (!CDBObjectsEqual(ipCvQuery.InstanceType, ipInstanceType))
                                        {
                                            ipCvQuery.InstanceType = ipInstanceType;
                                        }
                                        if (!CDBObjectsEqual(ipCvQuery.AOIType, ipAOIType))
                                        {
                                            ipCvQuery.AOIType = ipAOIType;
                                        }
                                        if (!CDBObjectsEqual(ipCvQuery.ClassVersionDataset, ipCvDsRel))
                                        {
                                            ipCvQuery.ClassVersionDataset = ipCvDsRel;
                                        }


                                    }

								}
							}
						}
						// Final save covering the rows' created queries and updated fields.
						m_ipProductLibrary.Save(null, null);
					}

				}
			}
			catch ( Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}
        /// <summary>
        /// Two nulls count as equal and one null as unequal; otherwise the first object's IsEqual
        /// decides.
        /// </summary>
        private bool CDBObjectsEqual(ICDBObject ipObj1, ICDBObject ipObj2)
        {
            if (ipObj1 != null && ipObj2 != null)
            {
                if (ipObj1.IsEqual(ipObj2))
                {
                    return true;
                }
            }
            else if (ipObj1 == null && ipObj2 == null)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Returns the default class version's dataset relationships whose dataset is in the
        /// default data model version and is not an annotation class. On an exception the list
        /// holds whatever was added before it, possibly nothing.
        /// </summary>
        private List<IPCatClassVersionDatasetRelationship> GetCvDsRelColl()
        {
            List<IPCatClassVersionDatasetRelationship> oPCatCvDsRelColl = new List<IPCatClassVersionDatasetRelationship>();

            try
            {
                IPCatClassVersionDatasetRelationshipManager ipRelManager=null;
                IPCatEnvironment ipEnv = m_ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                if (ipEnv != null)
                {
                    ipRelManager = ipEnv.PCatClassVersionDatasetRelationshipManager;
                }

                IPCatClassVersion ipPCatClassVersion = m_ipPCatClass.DefaultClassVersion;
                IPCatClassVersionDatasetRelationshipCollection ipDsRelColl = ipRelManager.GetRelationshipsByClassVersion(ipPCatClassVersion);
                int iRelCount = ipDsRelColl.Count;
                for (int i=0; i<iRelCount; i++)
                {
                    IPCatClassVersionDatasetRelationship ipCvDsRel = ipDsRelColl.Item(i);

                    ICKBDataset ipCkbDataset = ipCvDsRel.CKBDataset;
                    if (ipCkbDataset != null && ipCkbDataset.CKBModelVersion == m_ipPCatClass.DefaultDataModelVersion &&
                        ipCkbDataset.DatasetType != ckbDatasetType.ckbDTAnnotationClass)
                    {
                        oPCatCvDsRelColl.Add(ipCvDsRel);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
            return oPCatCvDsRelColl;
        }
        /// <summary>
        /// For each row, remembers the chosen dataset text, installs a fresh dataset cell without
        /// the excluded names and restores the choice only if it is still offered. For example, a
        /// row on Roads falls back to the all-tables label once Roads is excluded. A null list
        /// leaves every row unchanged.
        /// </summary>
        private void UpdateDatasetDropdown(StringCollection oExcludeList)
        {
            try
            {
                if (oExcludeList != null)
                {
                    IPCatClassVersion ipCv = m_ipPCatClass.DefaultClassVersion;
                   
                    if (ipCv != null)
                    {
                        // get used dataset names
                        List<IPCatClassVersionDatasetRelationship> oPCatCvDsRelColl = GetCvDsRelColl();
                        foreach (DataGridViewRow oRow in m_oDataGridView.Rows)
                        {
                            string strTable = oRow.Cells[colTables.Index].Value == null ? null : oRow.Cells[colTables.Index].Value.ToString();

                            // wipe out drop down list for tables cell and update it with current information
                            DataGridViewComboBoxCell oCell = GetDatasetsComboBoxCell(oPCatCvDsRelColl, oExcludeList);
                            oRow.Cells[colTables.Index] = oCell;
                            if (strTable != null && oCell != null && oCell.Items.Contains(strTable))
                            {
                                oRow.Cells[colTables.Index].Value = strTable;
                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Returns the names of the datasets excluded for the default class version, limited to
        /// relationships that GetCvDsRelColl returns and to non-annotation datasets. It returns
        /// null when the environment, manager or collection is unavailable, and an empty collection
        /// when nothing is excluded.
        /// </summary>
        private StringCollection GetExclusions()
        {
            StringCollection oExclusions = null;

            try
            {
                List<IPCatClassVersionDatasetRelationship> oPCatCvDsRelColl = GetCvDsRelColl() ;
                IPCatClassVersion ipCv = m_ipPCatClass.DefaultClassVersion;
                // retrieve the exclusions applied to this Product Class Version
                if (m_ipProductLibrary != null)
                {
                    IPNEnvironment ipPnEnv = (m_ipProductLibrary.FindComponentByName("PNEnvironment")) as IPNEnvironment;
                    if (ipPnEnv != null)
                    {
                        IPNExtractionExclusionManager ipPnExEManager = ipPnEnv.PNExtractionExclusionManager;
                        if (ipPnExEManager != null)
                        {
                            IPNExtractionExclusionCollection ipPnExEColl = ipPnExEManager.GetRelatedExclusionsByClassVersion(ipCv);
                            if (ipPnExEColl != null)
                            {
                                IPNExtractionExclusion ipPnExE = null;
                                oExclusions = new StringCollection();

                                for (int i = 0; i < ipPnExEColl.Count; i++)
                                {
                                    ipPnExE = ipPnExEColl.Item(i);
                                    if (ipPnExE != null)
                                    {
                                        IPCatClassVersionDatasetRelationship ipRel = ipPnExE.ClassVersionDataset;

                                        // need to do this because the extraction exclusions could be saved in the configuration from an empty gdb
                                        if (ipRel != null && oPCatCvDsRelColl.Contains(ipRel))
                                        {
                                            if (ipRel != null)
                                            {
                                                ICKBDataset ipDatset = ipRel.CKBDataset;
                                                if (ipDatset != null && ipDatset.DatasetType != ckbDatasetType.ckbDTAnnotationClass) // don't get annotation datasets
                                                {
                                                    oExclusions.Add(ipDatset.Name);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

            return oExclusions;
        }
        /// <summary>
        /// Deletes every stored exclusion of the default class version, then creates one per name
        /// in m_oExcludeNamesColl that m_oDsDict knows; unknown names are skipped. These changes
        /// reach the database through the manager, but the library is saved only in Commit.
        /// </summary>
        private void UpdateExclusions()
        {
            try
            {
                // retrieve the exclusions applied to this Product Class Version
                if (m_oExcludeNamesColl != null && m_ipProductLibrary != null)
                {
                    IPNEnvironment ipPnEnv = (m_ipProductLibrary.FindComponentByName("PNEnvironment")) as IPNEnvironment;
                    IPCatEnvironment ipPcatEnv = (m_ipProductLibrary.FindComponentByName("PCatEnvironment")) as IPCatEnvironment;
                    if (ipPnEnv != null && ipPcatEnv != null)
                    {
                        // save the Extraction Exclusions
                        IPNExtractionExclusionManager ipPnExEManager = ipPnEnv.PNExtractionExclusionManager;
                        if (ipPnExEManager != null)
                        {
                            IPCatClassVersion ipCv = m_ipPCatClass.DefaultClassVersion;
                            // The collection is read once, before any deletion, and all of its
                            // items are deleted.
                            IPNExtractionExclusionCollection ipPnExEColl = ipPnExEManager.GetRelatedExclusionsByClassVersion(ipCv);
                            for (int i = 0; i < ipPnExEColl.Count; i++)
                            {
                                IPNExtractionExclusion ipPnExE = ipPnExEColl.Item(i);
                                if (ipPnExE != null) // remove all exclusions for now and set new ones
                                {
                                    ipPnExEManager.DeleteExtractionExclusion(ipPnExE);
                                }
                            }

                            IPCatClassVersionDatasetRelationshipManager ipRelManager = (m_ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment).PCatClassVersionDatasetRelationshipManager;
                            foreach (string str in m_oExcludeNamesColl)
                            {
                                ICKBDataset ipCkbDataset = null;
                                if (m_oDsDict.TryGetValue(str, out ipCkbDataset))
                                {
                                    IPCatClassVersionDatasetRelationship ipRelDataset = ipRelManager.GetRelationshipByClassVersionAndDataset(ipCv, ipCkbDataset);
                                    ipPnExEManager.CreateExtractionExclusion(false, false, ipRelDataset);
                                }

                            }

                        }
                    }
                }


            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
        /// <summary>
        /// OK and Apply are always enabled or disabled together.
        /// </summary>
        private void SetDirty(bool bIsDirty)
        {
            m_oApplyButton.Enabled = bIsDirty;
            m_oOKButton.Enabled = bIsDirty;
        }

        /// <summary>
        /// Prefers the extraction query workspace and falls back to the default data model
        /// version's workspace. It returns null on any exception.
        /// </summary>
        private IWorkspace GetWorkspace()
        {
            IWorkspace ipWs = null;
            try
            {

                ipWs = (m_ipProductLibrary.FindComponentByName("PNEnvironment") as IPNEnvironment).PNExtractionQueryWorkspace;
                if (ipWs == null)
                {
                    if (m_ipPCatClass.DefaultDataModelVersion != null)
                    {
                        ipWs = m_ipPCatClass.DefaultDataModelVersion.GetWorkspace(null);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

            return ipWs;
                
        }

        /// <summary>
        /// For the all-tables label, lets the user browse the workspace for a table or feature
        /// class and opens the choice. Otherwise opens the name as a table, and as a feature class
        /// when that throws a COMException. It returns null with no workspace, a canceled browse or
        /// any other failure.
        /// </summary>
        private ITable GetTable(string strTable)
        {
            ITable ipTable = null;

            try
            {
                IWorkspace ipWorkspace = GetWorkspace();
                if (ipWorkspace != null)
                {
                    if (FrameworkDesktop.AllTablesLabel == strTable)
                    {
                        IGxObject ipGxObject = CatalogUtilities.BrowseForObject(this.Handle.ToInt32(), FrameworkDesktop.SelectTableToGetFieldsCaption, FrameworkDesktop.SelectTableToGetFieldsButton, ipWorkspace.PathName, new GxFilterTablesAndFeatureClassesClass() as IGxObjectFilter);
                        if (ipGxObject != null)
                        {
                            IName ipName = ipGxObject.InternalObjectName;
                            if (ipName != null)
                                ipTable = ipName.Open() as ITable;
		                }
                    }
                    else
                    {
						try
						{
							ipTable = GeodatabaseUtilities.Workspace_OpenTable(ipWorkspace, strTable);
						}
						catch(COMException)
						{
							ipTable = GeodatabaseUtilities.Workspace_OpenFeatureClass(ipWorkspace, strTable) as ITable;
						}
                    }

                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
                ipTable = null;
            }

            return ipTable;
        }
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
                    components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtractionSettingsDialog));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_oPCVDMVLabel = new System.Windows.Forms.Label();
            this.m_oPCVComboBox = new System.Windows.Forms.ComboBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.m_oDataGridView = new ESRI.Production.Desktop.GenericDataGridView<ESRI.Production.Engine.IPNClassVersionQuery>();
            this.colSeriesType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colProductType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colInstanceType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colAOIType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colTables = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colSQLStatement = new ESRI.Production.Desktop.ButtonTextBoxColumn();
            this.m_oContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m_oAddRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oDeleteRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oAdvancedButton = new System.Windows.Forms.Button();
            this.m_oApplyButton = new System.Windows.Forms.Button();
            this.m_oOKButton = new System.Windows.Forms.Button();
            this.m_oCancelButton = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oDataGridView)).BeginInit();
            this.m_oContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.m_oPCVDMVLabel);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // m_oPCVDMVLabel
            // 
            resources.ApplyResources(this.m_oPCVDMVLabel, "m_oPCVDMVLabel");
            this.m_oPCVDMVLabel.Name = "m_oPCVDMVLabel";
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            resources.ApplyResources(this.splitContainer2.Panel1, "splitContainer2.Panel1");
            this.splitContainer2.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.m_oApplyButton);
            this.splitContainer2.Panel2.Controls.Add(this.m_oOKButton);
            this.splitContainer2.Panel2.Controls.Add(this.m_oCancelButton);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.splitContainer3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // splitContainer3
            // 
            resources.ApplyResources(this.splitContainer3, "splitContainer3");
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            resources.ApplyResources(this.splitContainer3.Panel1, "splitContainer3.Panel1");
            this.splitContainer3.Panel1.Controls.Add(this.m_oDataGridView);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.m_oAdvancedButton);
            // 
            // m_oDataGridView
            // 
            this.m_oDataGridView.AllowUserToAddRows = false;
            this.m_oDataGridView.AllowUserToDeleteRows = false;
            this.m_oDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.m_oDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_oDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSeriesType,
            this.colProductType,
            this.colInstanceType,
            this.colAOIType,
            this.colTables,
            this.colSQLStatement});
            this.m_oDataGridView.ContextMenuStrip = this.m_oContextMenuStrip;
            resources.ApplyResources(this.m_oDataGridView, "m_oDataGridView");
            this.m_oDataGridView.Name = "m_oDataGridView";
            this.m_oDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_oDataGridView_CellClick);
            this.m_oDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_oDataGridView_CellValueChanged);
            this.m_oDataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_oDataGridView_MouseDown);
            // 
            // colSeriesType
            // 
            this.colSeriesType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSeriesType.FillWeight = 100.0967F;
            resources.ApplyResources(this.colSeriesType, "colSeriesType");
            this.colSeriesType.Name = "colSeriesType";
            this.colSeriesType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colProductType
            // 
            this.colProductType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProductType.FillWeight = 100.6638F;
            resources.ApplyResources(this.colProductType, "colProductType");
            this.colProductType.Name = "colProductType";
            this.colProductType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colInstanceType
            // 
            this.colInstanceType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colInstanceType.FillWeight = 99.23985F;
            resources.ApplyResources(this.colInstanceType, "colInstanceType");
            this.colInstanceType.Name = "colInstanceType";
            this.colInstanceType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colAOIType
            // 
            this.colAOIType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAOIType.FillWeight = 99.23985F;
            resources.ApplyResources(this.colAOIType, "colAOIType");
            this.colAOIType.Name = "colAOIType";
            this.colAOIType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colTables
            // 
            this.colTables.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTables.FillWeight = 100.4147F;
            resources.ApplyResources(this.colTables, "colTables");
            this.colTables.Name = "colTables";
            this.colTables.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colSQLStatement
            // 
            this.colSQLStatement.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSQLStatement.FillWeight = 99.58506F;
            resources.ApplyResources(this.colSQLStatement, "colSQLStatement");
            this.colSQLStatement.Name = "colSQLStatement";
            this.colSQLStatement.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSQLStatement.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // m_oContextMenuStrip
            // 
            this.m_oContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_oAddRecordToolStripMenuItem,
            this.m_oDeleteRecordToolStripMenuItem});
            this.m_oContextMenuStrip.Name = "m_oContextMenuStrip";
            this.m_oContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.m_oContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.m_oContextMenuStrip, "m_oContextMenuStrip");
            this.m_oContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.m_oContextMenuStrip_Opening);
            this.m_oContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.m_oContextMenuStrip_ItemClicked);
            // 
            // m_oAddRecordToolStripMenuItem
            // 
            this.m_oAddRecordToolStripMenuItem.Name = "m_oAddRecordToolStripMenuItem";
            resources.ApplyResources(this.m_oAddRecordToolStripMenuItem, "m_oAddRecordToolStripMenuItem");
            // 
            // m_oDeleteRecordToolStripMenuItem
            // 
            this.m_oDeleteRecordToolStripMenuItem.Name = "m_oDeleteRecordToolStripMenuItem";
            resources.ApplyResources(this.m_oDeleteRecordToolStripMenuItem, "m_oDeleteRecordToolStripMenuItem");
            // 
            // m_oAdvancedButton
            // 
            resources.ApplyResources(this.m_oAdvancedButton, "m_oAdvancedButton");
            this.m_oAdvancedButton.Name = "m_oAdvancedButton";
            this.m_oAdvancedButton.UseVisualStyleBackColor = true;
            this.m_oAdvancedButton.Click += new System.EventHandler(this.m_oAdvancedButton_Click);
            // 
            // m_oApplyButton
            // 
            resources.ApplyResources(this.m_oApplyButton, "m_oApplyButton");
            this.m_oApplyButton.Name = "m_oApplyButton";
            this.m_oApplyButton.UseVisualStyleBackColor = true;
            this.m_oApplyButton.Click += new System.EventHandler(this.m_oApplyButton_Click);
            // 
            // m_oOKButton
            // 
            resources.ApplyResources(this.m_oOKButton, "m_oOKButton");
            this.m_oOKButton.Name = "m_oOKButton";
            this.m_oOKButton.UseVisualStyleBackColor = true;
            this.m_oOKButton.Click += new System.EventHandler(this.m_oOKButton_Click);
            // 
            // m_oCancelButton
            // 
            resources.ApplyResources(this.m_oCancelButton, "m_oCancelButton");
            this.m_oCancelButton.Name = "m_oCancelButton";
            this.m_oCancelButton.UseVisualStyleBackColor = true;
            this.m_oCancelButton.Click += new System.EventHandler(this.m_oCancelButton_Click);
            // 
            // m_oPCVComboBox
            // 
            this.m_oPCVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_oPCVComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.m_oPCVComboBox, "m_oPCVComboBox");
            this.m_oPCVComboBox.Name = "m_oPCVComboBox";
            this.m_oPCVComboBox.SelectedIndexChanged += new System.EventHandler(this.m_oPCVComboBox_SelectedIndexChanged);
            // 
            // ExtractionSettingsDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.DialogText = "Extraction Settings";
            this.Name = "ExtractionSettingsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_oDataGridView)).EndInit();
            this.m_oContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

		#endregion Windows Forms Designer generated code
	}
}
