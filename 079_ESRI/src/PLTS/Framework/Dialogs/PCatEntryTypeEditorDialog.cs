/*
 * Shows the entry types that belong to one product class version in a grid. The user can add or
 * delete them from a right-click menu, edit their name, description and level in place, and then
 * either save the product environment or cancel through the entry type manager. Initialize must
 * run before the dialog is used. It finds the PCat environment, fills the version combo box and
 * selects its first item, which raises SelectedIndexChanged and loads the grid. Each grid row
 * carries its IPCatEntryType in CustomObject, so cell edits, new rows and deletes all act on that
 * object. The fields m_bIsInitializing, m_iCurrentSelectedIndex and m_validated control when edits
 * are written back and when a version switch is refused.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using ESRI.Production.Desktop;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using ESRI.Production.Framework;

using ESRI.ArcGIS.Geodatabase;
using ESRI.PLTS.Framework.COM;

namespace ESRI.PLTS.Framework.Dialogs
{
    /// <summary>
    /// This class is the dialog for providing a UI for viewing and adding entry types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("2404A671-B69C-413a-A01C-974217880B2B")]
    public class PCatEntryTypeEditorDialog : ESRI.Production.Engine.BaseDialog, ESRI.Production.Desktop.IPNEntryTypeEditorDialog, IDialog
    {
        #region Private Members

        /// <summary>
        /// True only while SelectedIndexChanged fills the grid. CellValueChanged checks it so that
        /// loaded values are not written back into the entry types or flagged as changed.
        /// </summary>
        private bool m_bIsInitializing;

        /// <summary>
        /// List contains all of the entry types that should be deleted.
        /// </summary>
        private List<IPCatEntryType> m_oDelsETList;

        /// <summary>
        /// All the Product Class Versions.
        /// </summary>
        private Dictionary<System.String, IPCatClassVersion> m_oPCVDict;
        /// <summary>
        /// Taken from the PCat environment in Initialize. Creates entry types for New, removes them
        /// for Delete, and its Cancel is called by the Cancel button; until Initialize succeeds it
        /// is null.
        /// </summary>
        private IPCatEntryTypeManager m_ipPCatEntryTypeManager;
        /// <summary>
        /// Result of hit-testing the last mouse-up on the grid. Delete uses it to find the
        /// right-clicked row when no rows are selected.
        /// </summary>
        private DataGridView.HitTestInfo m_oHitTestInfo;

        /// <summary>
        /// ItemClicked dispatches on the clicked item's Text by comparing it with these constants,
        /// so the menu captions and the switch cases must stay identical.
        /// </summary>
        private const System.String c_strNewOption = "New";
        private const System.String c_strDeleteOption = "Delete";
        /// <summary>
        /// Template cell holding the four level captions. Each row's Level cell is a clone of it,
        /// made in New and when rows are loaded.
        /// </summary>
        private DataGridViewComboBoxCell m_oPCatLevelsDGVCBCell;
        private IProductEnvironment m_ipProductEnvironment;
        private IPCatEnvironment m_ipPCatEnvironment;
        private ToolStripMenuItem m_oToolStripDeleteOption;
        private ToolStripMenuItem m_oToolStripNewOption;
        /// <summary>
        /// The version whose entry types the grid shows and against which New creates entry types.
        /// SelectedIndexChanged sets it by dictionary lookup, and the two-argument Initialize sets
        /// it to the class's default version.
        /// </summary>
        private IPCatClassVersion m_ipPCatClassVersion;
        /// <summary>
        /// Last combo index that passed ValidateRows. A refused switch restores it.
        /// </summary>
        private int m_iCurrentSelectedIndex;

        /// <summary>
        /// Set only while SelectedIndexChanged puts the old index back. The nested event that this
        /// restore raises then returns quietly instead of showing the message a second time.
        /// </summary>
        private bool m_validated = false;



        #endregion
        #region Constructor / Destructor
        /// <summary>
        /// Constructor for this class.
        /// </summary>
        public PCatEntryTypeEditorDialog()
        {
            try
            {
                // Creates every control, including the grid and the context menu strip, so it must
                // run before any of them is touched below.
                InitializeComponent();
                
                // CellEndEdit is wired here rather than in InitializeComponent, where the grid's
                // other events are hooked up.
                this.m_oDataGridView.CellEndEdit += m_oDataGridView_CellEndEdit;

                m_bIsInitializing = false;

                m_oDelsETList = new List<IPCatEntryType>();

                // The menu items are created here with the constant captions, so ItemClicked and
                // MouseUp can find them by reference or text.
                m_oToolStripDeleteOption = new ToolStripMenuItem(c_strDeleteOption);
                m_oToolStripNewOption = new ToolStripMenuItem(c_strNewOption);
                m_oContextMenuStrip.Items.Add(m_oToolStripDeleteOption);
                m_oContextMenuStrip.Items.Add(m_oToolStripNewOption);
                m_oContextMenuStrip.RenderMode = ToolStripRenderMode.System;
                m_oContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;

                this.m_oDataGridView.ContextMenuStrip = this.m_oContextMenuStrip;

                //All the Product Class Versions.
                this.m_oPCVDict = new Dictionary<System.String, IPCatClassVersion>();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
        #endregion
        /// <summary>
        /// Initializes this dialog.
        /// </summary>
        /// <param name="ipProductEnvironment">Chosen product environment.</param>
        public void Initialize(IProductEnvironment ipProductEnvironment)
        {
            try
            {
                this.m_ipProductEnvironment = ipProductEnvironment;
                this.m_oLabel.Text = FrameworkDesktop.PCatCurrentProductClassVersionText;
                // The "as" cast yields null if the named component is not an IPCatEntryType
                // environment. The guard below then leaves the combo box and grid empty.
                this.m_ipPCatEnvironment = m_ipProductEnvironment.FindComponentByName("PCatEnvironment") as IPCatEnvironment;

                if (this.m_ipProductEnvironment != null && this.m_ipPCatEnvironment != null)
                {
                    //Prepare the data grid view combo box cell. Add components (indetified in FrameworkDesktop) as the 
                    //levels to choose from.
                    this.m_oPCatLevelsDGVCBCell = new DataGridViewComboBoxCell();
                    // The captions added here are the only values a Level cell can hold.
                    // GetPCatLevelFromString turns them back into pcatEntryLevel values when rows
                    // are edited or created.
                    this.m_oPCatLevelsDGVCBCell.Items.Add(FrameworkDesktop.PCatLevelSeriesCaption);
                    this.m_oPCatLevelsDGVCBCell.Items.Add(FrameworkDesktop.PCatLevelProductCaption);
                    this.m_oPCatLevelsDGVCBCell.Items.Add(FrameworkDesktop.PCatLevelInstanceCaption);
                    this.m_oPCatLevelsDGVCBCell.Items.Add(FrameworkDesktop.PCatLevelAOICaption);

                    m_ipPCatEntryTypeManager = this.m_ipPCatEnvironment.PCatEntryTypeManager;

                    // Rebuilds the version list. Because the combo box is Sorted, index 0 is the
                    // alphabetically first version string, not the first one in the collection.
                    PopulateComboBox();
                    if (0 < this.m_oPCVComboBox.Items.Count)
                    {
                        // Changing the index from -1 to 0 raises SelectedIndexChanged, which loads
                        // the grid for that version.
                        this.m_oPCVComboBox.SelectedIndex = 0;
                        m_iCurrentSelectedIndex = 0;
                    }
                }

            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }


        /// <summary>
        /// Clears and refills both the combo box and m_oPCVDict from every class version in the
        /// manager, skipping null entries. The display string is the combo text and also the
        /// dictionary key. If two versions give the same string, the combo lists it twice and the
        /// dictionary keeps the later version.
        /// </summary>
        private void PopulateComboBox()
        {
            try
            {
                if (m_ipPCatEnvironment != null)
                {
                    IPCatClassVersionCollection ipPCatClassVersionCol = m_ipPCatEnvironment.PCatClassVersionManager.GetAll();
                    if (ipPCatClassVersionCol != null)
                    {
                        this.m_oPCVComboBox.Items.Clear();
                        this.m_oPCVDict.Clear(); // clean up the dictory
                        // Add the Product Class Versions to the drop down menu for user choosing.
                        int count = ipPCatClassVersionCol.Count;
                        for (int i = 0; i < count; i++)
                        {
                            IPCatClassVersion ipPCatClassVersion = ipPCatClassVersionCol.Item(i);
                            if (null != ipPCatClassVersion)
                            {
                                // The same string is used later in SelectedIndexChanged to look
                                // the version up again, so the conversion must give a stable
                                // result for a given version.
                                string strPCatClassVersionString = CDBDesktopUtilities.ConvertPCatClassVersionToString(ipPCatClassVersion);
                                this.m_oPCVComboBox.Items.Add(strPCatClassVersionString);
                                this.m_oPCVDict[strPCatClassVersionString] = ipPCatClassVersion;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Initializes this dialog.
        /// </summary>
        /// <param name="pProductEnvironment">Chosen product environment.</param>
        /// <param name="pPCatClass">Chosen product class. Needed for Add Entry type mode.</param>
        public void Initialize(IProductEnvironment pProductEnvironment, ESRI.Production.Engine.IPCatClass pPCatClass)
        {
            try
            {
                // The one-argument overload runs first, so the grid already shows the first listed
                // version before this overload moves to the class's default version.
                Initialize(pProductEnvironment);

                if (null != pPCatClass)
                {
                    // The class version shown and locked is the default version of the given class.
                    this.m_ipPCatClassVersion = pPCatClass.DefaultClassVersion;

                    string strPCVString = CDBDesktopUtilities.ConvertPCatClassVersionToString(this.m_ipPCatClassVersion);

                    // Selecting the matching string raises SelectedIndexChanged when the index
                    // changes. That handler reloads the grid and sets m_ipPCatClassVersion again
                    // from the dictionary.
                    this.m_oPCVComboBox.SelectedItem = strPCVString;
                    // Disabling the combo box keeps the user on this class's version for the rest
                    // of the dialog.
                    this.m_oPCVComboBox.Enabled = false;
                }

                
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Saves the whole product environment with null arguments. Edits made through the entry
        /// type objects and the manager are not saved separately anywhere in this class.
        /// </summary>
        public void Commit()
        {
            //Save the product environment.
            try
            {
                m_ipProductEnvironment.Save(null, null);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Checks every row first. If a display name is empty, it shows the error and returns,
        /// leaving the dialog open with all edits in place.
        /// </summary>
        private void m_oOKButton_Click(object sender, EventArgs e)
        {
            try
            {
                //Return if the added rows are not valid.
                if (!ValidateRows())
                {
                    MessageBox.Show(
                        new Win32Window(this.Handle),
                        FrameworkDesktop.PCatEntryTypeInvalidRow,
                        FrameworkDesktop.InvalidInput,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    return;
                }

                // Save and close the dialog.
                Commit();
                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }


        /// <summary>
        /// Hands off to the entry type manager's Cancel and closes without calling Commit, so the
        /// product environment is not saved.
        /// </summary>
        private void m_oCancelButton_Click(object sender, EventArgs e)
        {
            try
            {
                m_ipPCatEntryTypeManager.Cancel();
                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        private void m_oDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }


        private void m_oDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        private void oDGVCBEControl_DropDownClosed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires after the value(s) by a ui element has changed.
        /// Sets the hidden Changed flag in the datagridview to true for the current row.
        /// </summary>
        /// <param name="sender">Object that triggered the event.</param>
        /// <param name="e">Event information.</param>
        void m_oDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Writes the whole edited row back into its bound entry type each time any cell
            // changes: Alias and Name both take the display name, and null text becomes an empty
            // string.
            try
            {
                // Only change the value if not in initializing phase.  Sometimes a rowindex of -1 is passed (primarily when cell value changes due to paste from clipboard) - just ignore those record
                if (!this.m_bIsInitializing && e.RowIndex >= 0)
                {
                    /* Set the Row Changed cell value to true. */
                    this.m_oDataGridView[this.colRowChanged.Index, e.RowIndex].Value = true;
                    
                    DataGridViewRow oRow = m_oDataGridView.Rows[e.RowIndex];

                    /* Get the entry type */
                    IPCatEntryType oIPCatEntryType = m_oDataGridView.Rows[oRow.Index].CustomObject;
                    // Rows with no CustomObject yet, such as a New row before its entry type is
                    // attached, are only flagged.
                    if (null != oIPCatEntryType)
                    {
                        oIPCatEntryType.Alias = null == oRow.Cells[colDisplayName.Index].Value ? "" : oRow.Cells[colDisplayName.Index].Value.ToString();
                        oIPCatEntryType.Name = oIPCatEntryType.Alias;
                        oIPCatEntryType.Description = null == oRow.Cells[colDescription.Index].Value ? "" :
                            oRow.Cells[colDescription.Index].Value.ToString();
                        // Every row gets a Level value when it is created, either Series for New
                        // or the loaded level. The cell is therefore expected to be non-null here.
                        oIPCatEntryType.EntryLevel = CDBDesktopUtilities.GetPCatLevelFromString(oRow.Cells[colLevel.Index].Value.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }            
        }

        private void m_oContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            
            try
            {
                // Commits any cell still being edited, so its CellValueChanged and CellEndEdit run
                // before rows are added or removed.
                this.m_oDataGridView.EndEdit();
                Boolean bSelectedRows = (this.m_oDataGridView.SelectedRows.Count > 0 ? true : false );

                switch (e.ClickedItem.Text)
                {
                    /* In case of new function must add a new line in datagridview and a new Entry Type into EntryTypeManager*/
                    case c_strNewOption:
                    {
                        // AllowUserToAddRows is false, so this menu item is the only way a row is
                        // added.
                        int index = this.m_oDataGridView.Rows.Add();
                        // The cloned template gives the new row the level drop-down, and Series is
                        // its default.
                        this.m_oDataGridView[colLevel.Index, index] = (DataGridViewCell)this.m_oPCatLevelsDGVCBCell.Clone();
                        this.m_oDataGridView[colLevel.Index, index].Value = FrameworkDesktop.PCatLevelSeriesCaption;
                        DataGridViewRow row = this.m_oDataGridView.Rows[index];
                        // A fresh row has no display name or description, so the entry type is
                        // created with two empty strings, the Series level and the currently
                        // selected class version.
                        string strName = null != row.Cells[this.colDisplayName.Index].Value ? row.Cells[this.colDisplayName.Index].Value.ToString() : "";
                        string strDescription = null == row.Cells[this.colDescription.Index].Value ? "" : row.Cells[this.colDescription.Index].Value.ToString();
                        pcatEntryLevel pcatLevel = CDBDesktopUtilities.GetPCatLevelFromString(row.Cells[this.colLevel.Index].Value.ToString());
                        IPCatEntryType oNewPCatEntryType = m_ipPCatEntryTypeManager.CreateEntryType(
                            strName, strDescription, pcatLevel, m_ipPCatClassVersion);
                        // Attaching the entry type to the row is what lets later cell edits and
                        // deletes reach it.
                        this.m_oDataGridView.Rows[row.Index].CustomObject = oNewPCatEntryType;
                        break;
                    }

                    /* In case of delete function must remove the lines from datagridview and the Entry Types from EntryTypeManager */
                    case c_strDeleteOption:
                    {
                        // Selected rows take priority. The right-clicked row is used only when
                        // nothing is selected.
                        if (bSelectedRows)
                        {
                            // Each selected row's entry type is recorded in m_oDelsETList and
                            // removed through the manager before the row leaves the grid.
                            foreach (DataGridViewRow row in this.m_oDataGridView.SelectedRows)
                            {
                                /* Add them to the delete list */
                                this.m_oDelsETList.Add(this.m_oDataGridView.Rows[row.Index].CustomObject);

                                this.m_ipPCatEntryTypeManager.DeleteEntryType(m_oDataGridView.Rows[row.Index].CustomObject);

                                m_oDataGridView.Rows.Remove(row);
                            }
                        }
                        //If the context menu strip was bring up over a specific row then delete that one.
                        else
                        {
                            //If a row was hit then delete it from the datagrid view.
                            if (null != m_oHitTestInfo &&
                                m_oHitTestInfo.RowIndex >= 0 &&
                                m_oHitTestInfo.ColumnIndex >= 0)
                            {
                                /* Add them to the delete list */
                                this.m_oDelsETList.Add(m_oDataGridView.Rows[m_oHitTestInfo.RowIndex].CustomObject);
                                // Needs the last mouse-up to have landed on a data cell. A hit on
                                // a row header or on empty grid space gives an index of -1 and
                                // nothing is deleted.
                                this.m_ipPCatEntryTypeManager.DeleteEntryType(m_oDataGridView.Rows[m_oHitTestInfo.RowIndex].CustomObject);
                                m_oDataGridView.Rows.RemoveAt(m_oHitTestInfo.RowIndex);
                            }
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /*
        * Test that the new display name does not have the same as another display name in its collum
        */
        private void m_oDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only the display name column is checked. Empty or null names are allowed here
                // and are caught later by ValidateRows.
                if (e.ColumnIndex == colDisplayName.Index)
                {
                    Object new_value = ((DataGridViewRow)(m_oDataGridView.Rows[e.RowIndex])).Cells[e.ColumnIndex].Value;
                    if (null != new_value)
                    {
                        string sNewDisplayName = new_value.ToString();
                        if (!String.IsNullOrEmpty(sNewDisplayName))
                        {
                            foreach (GenericDataGridViewRow<IPCatEntryType> gridRow in m_oDataGridView.Rows)
                            {
                                if (gridRow.Index != e.RowIndex)
                                {
                                    object cell_value = ((DataGridViewRow)gridRow).Cells[colDisplayName.Index].Value;
                                    if (null != cell_value)
                                    {
                                        string strDisplayNameToCompareWith = ((DataGridViewRow)gridRow).Cells[colDisplayName.Index].Value.ToString();
                                        // The comparison is ordinal and ignores case, so "Roads"
                                        // and "ROADS" collide. Every other row is compared,
                                        // including rows loaded from the manager.
                                        if (System.String.Equals(strDisplayNameToCompareWith, sNewDisplayName, System.StringComparison.OrdinalIgnoreCase))
                                        {
                                            MessageBox.Show(FrameworkDesktop.EntryTypeAlreadyExists,
                                                FrameworkDesktop.EntryTypeAlreadyExistsCaption,
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                                            // Since the entry type already exists, blank out the new entry.
                                            ((DataGridViewRow)(this.m_oDataGridView.Rows[e.RowIndex])).Cells[e.ColumnIndex].Value = "";
                                            ((DataGridViewRow)(this.m_oDataGridView.Rows[e.RowIndex])).Cells[e.ColumnIndex].Selected = true;

                                            // The first duplicate found ends the scan. The cleared
                                            // cell now holds an empty name, so OK and version
                                            // switches stay blocked until the row gets a unique
                                            // name.
                                            break;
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
        }
 
        /// <summary>
        /// The hit test is recorded for every mouse button, so a later Delete uses the row under
        /// the last mouse-up of any kind.
        /// </summary>
        private void m_oDataGridView_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                //Throw the context menu strip.
                
                this.m_oHitTestInfo = this.m_oDataGridView.HitTest(e.X, e.Y);
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        int indexDeleteOption = this.m_oContextMenuStrip.Items.IndexOf(this.m_oToolStripDeleteOption);
                        
                        ToolStripMenuItem oDeleteOption = this.m_oContextMenuStrip.Items[indexDeleteOption] as ToolStripMenuItem;
                        if (null != oDeleteOption)
                        {
                            // Delete is enabled when the click hit a data cell or rows are
                            // selected. For example, a right-click on empty grid space with no
                            // selection gives RowIndex -1 and zero selected rows, so Delete is
                            // disabled.
                            oDeleteOption.Enabled =
                                ((this.m_oHitTestInfo.ColumnIndex >= 0) && (this.m_oHitTestInfo.RowIndex >= 0))
                                || (0 < this.m_oDataGridView.SelectedRows.Count);
                        }
                        
                        int indexNewOption = this.m_oContextMenuStrip.Items.IndexOf(this.m_oToolStripNewOption);
                        
                        ToolStripMenuItem oNewOption = this.m_oContextMenuStrip.Items[indexNewOption] as ToolStripMenuItem;
                        if (null != oNewOption)
                        {
                            // New needs a selected version, because the entry type is created
                            // against m_ipPCatClassVersion.
                            oNewOption.Enabled = (this.m_oPCVComboBox.Items.Count < 1 || null == this.m_oPCVComboBox.SelectedItem) ? false : true;
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /*
        * Update the DataGridView to match the selected index.
        */
        private void m_oPCVComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If any row has an empty display name, the switch is refused. The message is shown
            // and the previous index is restored with m_validated set, so the nested
            // SelectedIndexChanged that the restore raises fails validation again but shows
            // nothing. The grid is not reloaded, so the pending rows stay visible.
            try
            {
                /* first check to see if current entry type is valid. if not, show dialog and don't change the PC */
                if (!ValidateRows())
                {
                    if (m_validated == false)
                    {
                        MessageBox.Show(
                        new Win32Window(this.Handle),
                        FrameworkDesktop.PCatEntryTypeInvalidRow,
                        FrameworkDesktop.InvalidInput,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                        m_validated = true;
                        this.m_oPCVComboBox.SelectedIndex = m_iCurrentSelectedIndex;
                        m_validated = false;
                    }

                    return;
                }

                // Recorded only after validation passes, so a later refusal returns to the last
                // index that was accepted.
                m_iCurrentSelectedIndex = this.m_oPCVComboBox.SelectedIndex;

                // The displayed string is the key for m_oPCVDict, the same key PopulateComboBox
                // stored.
                string strPCVString = this.m_oPCVComboBox.SelectedItem.ToString();

                // The grid is rebuilt from the manager each time. The rows from the previous
                // version are dropped, but their entry type objects are not touched.
                this.m_oDataGridView.Rows.Clear();
                m_ipPCatClassVersion = null;
                // TryGetValue writes the field directly. On a missing key it is left null and the
                // grid stays empty.
                if (m_oPCVDict.TryGetValue(strPCVString, out m_ipPCatClassVersion))
                {
                    IPCatEntryTypeManager ipCatEntryTypeManager = null;

                    ipCatEntryTypeManager = m_ipPCatEnvironment.PCatEntryTypeManager;
                    IPCatEntryTypeCollection ipCatEntryTypeCol = ipCatEntryTypeManager.GetRelatedEntryTypes(m_ipPCatClassVersion);

                    if (null != ipCatEntryTypeCol)
                    {
                        // Suppresses CellValueChanged write-back and change flags while the loaded
                        // values are placed into the cells.
                        this.m_bIsInitializing = true;

                        int rowIndex = -1;
                        IPCatEntryType oPCEntryType = null;
                        for (int i = 0; i < ipCatEntryTypeCol.Count; i++)
                        {
                            oPCEntryType = ipCatEntryTypeCol.Item(i);

                            //Add a row for the current entry type.
                            rowIndex = this.m_oDataGridView.Rows.Add();

                            // Cells are addressed here by the column Name strings set in
                            // InitializeComponent, so those names must not change.
                            this.m_oDataGridView["colDisplayName", rowIndex].Value = oPCEntryType.Alias;
                            this.m_oDataGridView["colDescription", rowIndex].Value = oPCEntryType.Description;

                            // Populate the Level combobox cell with clones of the cell we prepared earlier.
                            this.m_oDataGridView["colLevel", rowIndex] =
                                (DataGridViewCell)this.m_oPCatLevelsDGVCBCell.Clone();

                            //Set the Level to its intial value.
                            this.m_oDataGridView["colLevel", rowIndex].Value = CDBDesktopUtilities.GetPCatLevelString(oPCEntryType.EntryLevel);

                            // Loaded rows start unflagged. Only later user edits set this column
                            // to true.
                            this.m_oDataGridView["colRowChanged", rowIndex].Value = false;

                            /* Set the entry type object equal to the cells custom object. */
                            m_oDataGridView.Rows[rowIndex].CustomObject = oPCEntryType;
                        }

                        this.m_bIsInitializing = false;

                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /* 
         * This will take every row and check that the display name of that row is not empty.
         *	If a row is invalid, return false, otherwise return true.
         */
        private bool ValidateRows()
        {

            // Stays true for an empty grid, so a version with no entry types always validates.
            bool bret = true;

            try
            {
                foreach (GenericDataGridViewRow<IPCatEntryType> gridRow in this.m_oDataGridView.Rows)
                {
                    // Only the display name is required. Description and level are not checked.
                    if (null == gridRow.Cells[colDisplayName.Index].Value ||
                        0 == gridRow.Cells[colDisplayName.Index].Value.ToString().Length)
                    {
                        bret = false;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

            return bret;

        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposing the components container also disposes the context menu strip, which
        /// InitializeComponent created with that container.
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
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.m_oAllSplitContainer = new System.Windows.Forms.SplitContainer();
            this.m_oInnerSplitContainer = new System.Windows.Forms.SplitContainer();
            this.m_oLabel = new System.Windows.Forms.Label();
            this.m_oDataGridView = new ESRI.Production.Desktop.GenericDataGridView<ESRI.Production.Engine.IPCatEntryType>();
            this.colDisplayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLevel = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colRowChanged = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.m_oCancelButton = new System.Windows.Forms.Button();
            this.m_oOKButton = new System.Windows.Forms.Button();
            this.m_oContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m_oPCVComboBox = new System.Windows.Forms.ComboBox();
            this.m_oAllSplitContainer.Panel1.SuspendLayout();
            this.m_oAllSplitContainer.Panel2.SuspendLayout();
            this.m_oAllSplitContainer.SuspendLayout();
            this.m_oInnerSplitContainer.Panel1.SuspendLayout();
            this.m_oInnerSplitContainer.Panel2.SuspendLayout();
            this.m_oInnerSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // m_oAllSplitContainer
            // 
            this.m_oAllSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_oAllSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.m_oAllSplitContainer.IsSplitterFixed = true;
            this.m_oAllSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.m_oAllSplitContainer.Name = "m_oAllSplitContainer";
            this.m_oAllSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // m_oAllSplitContainer.Panel1
            // 
            this.m_oAllSplitContainer.Panel1.Controls.Add(this.m_oInnerSplitContainer);
            // 
            // m_oAllSplitContainer.Panel2
            // 
            this.m_oAllSplitContainer.Panel2.Controls.Add(this.m_oCancelButton);
            this.m_oAllSplitContainer.Panel2.Controls.Add(this.m_oOKButton);
            this.m_oAllSplitContainer.Size = new System.Drawing.Size(417, 311);
            this.m_oAllSplitContainer.SplitterDistance = 266;
            this.m_oAllSplitContainer.TabIndex = 0;
            // 
            // m_oInnerSplitContainer
            // 
            this.m_oInnerSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_oInnerSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.m_oInnerSplitContainer.IsSplitterFixed = true;
            this.m_oInnerSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.m_oInnerSplitContainer.Name = "m_oInnerSplitContainer";
            this.m_oInnerSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // m_oInnerSplitContainer.Panel1
            // 
            this.m_oInnerSplitContainer.Panel1.Controls.Add(this.m_oPCVComboBox);
            this.m_oInnerSplitContainer.Panel1.Controls.Add(this.m_oLabel);
            this.m_oInnerSplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(5);
            // 
            // m_oInnerSplitContainer.Panel2
            // 
            this.m_oInnerSplitContainer.Panel2.Controls.Add(this.m_oDataGridView);
            this.m_oInnerSplitContainer.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this.m_oInnerSplitContainer.Size = new System.Drawing.Size(417, 266);
            this.m_oInnerSplitContainer.SplitterDistance = 32;
            this.m_oInnerSplitContainer.TabIndex = 2;
            // 
            // m_oLabel
            // 
            this.m_oLabel.AutoSize = true;
            this.m_oLabel.Location = new System.Drawing.Point(5, 9);
            this.m_oLabel.Name = "m_oLabel";
            this.m_oLabel.Size = new System.Drawing.Size(181, 13);
            this.m_oLabel.TabIndex = 0;
            this.m_oLabel.Text = "The selected Product Class is ";
            // 
            // m_oDataGridView
            // 
            this.m_oDataGridView.AllowUserToAddRows = false;
            this.m_oDataGridView.AllowUserToDeleteRows = false;
            this.m_oDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_oDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_oDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDisplayName,
            this.colDescription,
            this.colLevel,
            this.colRowChanged});
            this.m_oDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_oDataGridView.Location = new System.Drawing.Point(5, 5);
            this.m_oDataGridView.Name = "m_oDataGridView";
            this.m_oDataGridView.Size = new System.Drawing.Size(407, 220);
            this.m_oDataGridView.TabIndex = 1;
            this.m_oDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_oDataGridView_CellValueChanged);
            this.m_oDataGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_oDataGridView_MouseUp);
            // 
            // colDisplayName
            // 
            this.colDisplayName.HeaderText = "Display Name";
            this.colDisplayName.Name = "colDisplayName";
            // 
            // colDescription
            // 
            this.colDescription.HeaderText = "Description";
            this.colDescription.Name = "colDescription";
            // 
            // colLevel
            // 
            this.colLevel.HeaderText = "Level";
            this.colLevel.Name = "colLevel";
            this.colLevel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLevel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colRowChanged
            // 
            this.colRowChanged.HeaderText = "Row Changed";
            this.colRowChanged.Name = "colRowChanged";
            this.colRowChanged.Visible = false;
            // 
            // m_oCancelButton
            // 
            this.m_oCancelButton.Location = new System.Drawing.Point(218, 10);
            this.m_oCancelButton.Name = "m_oCancelButton";
            this.m_oCancelButton.Size = new System.Drawing.Size(75, 23);
            this.m_oCancelButton.TabIndex = 3;
            this.m_oCancelButton.Text = "Cancel";
            this.m_oCancelButton.UseVisualStyleBackColor = true;
            this.m_oCancelButton.Click += new System.EventHandler(this.m_oCancelButton_Click);
            // 
            // m_oOKButton
            // 
            this.m_oOKButton.Location = new System.Drawing.Point(121, 10);
            this.m_oOKButton.Name = "m_oOKButton";
            this.m_oOKButton.Size = new System.Drawing.Size(75, 23);
            this.m_oOKButton.TabIndex = 2;
            this.m_oOKButton.Text = "OK";
            this.m_oOKButton.UseVisualStyleBackColor = true;
            this.m_oOKButton.Click += new System.EventHandler(this.m_oOKButton_Click);
            // 
            // m_oContextMenuStrip
            // 
            this.m_oContextMenuStrip.Name = "m_oContextMenuStrip";
            this.m_oContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            this.m_oContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.m_oContextMenuStrip_ItemClicked);
            // 
            // m_oPCVComboBox
            // 
            this.m_oPCVComboBox.FormattingEnabled = true;
            this.m_oPCVComboBox.Location = new System.Drawing.Point(202, 6);
            this.m_oPCVComboBox.Name = "m_oPCVComboBox";
            this.m_oPCVComboBox.Size = new System.Drawing.Size(158, 21);
            this.m_oPCVComboBox.Sorted = true;
            this.m_oPCVComboBox.TabIndex = 1;
            this.m_oPCVComboBox.SelectedIndexChanged += new System.EventHandler(this.m_oPCVComboBox_SelectedIndexChanged);
            this.m_oPCVComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // PCatEntryTypeEditorDialog
            // 
            this.ClientSize = new System.Drawing.Size(417, 311);
            this.Controls.Add(this.m_oAllSplitContainer);
            this.DialogText = "Entry Type Editor";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(425, 325);
            this.Name = "PCatEntryTypeEditorDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Entry Type Editor";
            this.m_oAllSplitContainer.Panel1.ResumeLayout(false);
            this.m_oAllSplitContainer.Panel2.ResumeLayout(false);
            this.m_oAllSplitContainer.ResumeLayout(false);
            this.m_oInnerSplitContainer.Panel1.ResumeLayout(false);
            this.m_oInnerSplitContainer.Panel1.PerformLayout();
            this.m_oInnerSplitContainer.Panel2.ResumeLayout(false);
            this.m_oInnerSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_oDataGridView)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        #endregion

        private System.ComponentModel.IContainer components;
        private SplitContainer m_oAllSplitContainer;
        private Label m_oLabel;
        /// <summary>
        /// Generic grid whose rows expose a typed CustomObject. This dialog uses it to bind each
        /// row to its IPCatEntryType.
        /// </summary>
        private GenericDataGridView<IPCatEntryType> m_oDataGridView;
        private SplitContainer m_oInnerSplitContainer;
        private Button m_oCancelButton;
        private Button m_oOKButton;
        
        /// <summary>
        /// Created in the components container. Its two items are added in the constructor, and
        /// right-clicks on the grid show it.
        /// </summary>
        private ContextMenuStrip m_oContextMenuStrip;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisplayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewComboBoxColumn colLevel;
        /// <summary>
        /// Hidden column. CellValueChanged sets it to true and loading resets it to false.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colRowChanged;
        /// <summary>
        /// Set as a sorted drop-down list in InitializeComponent, so users can pick only listed
        /// versions and its indices follow alphabetical order.
        /// </summary>
        private System.Windows.Forms.ComboBox m_oPCVComboBox;

    }
}
