/*
 * Lets a user configure a custom check: choose which resource the check validates, enter a COM
 * class GUID, and edit a grid of numbered arguments with descriptions plus a free-text user
 * description. ParseRevCheckConfig copies a stored check config into the controls and binds the
 * argument list to the grid, and GetRevCheckConfig writes the controls back into the same config
 * as the parameters GUID, UserDescription, IDToArgument, IDToDescription and, for non-dataset
 * resources, FullDB. Initialize moves the inherited resource controls into a runtime group box
 * with one radio button each and stacks the other groups beneath it. The order of keys from
 * m_ipResourceTypeEnum matters throughout: the first key serves non-dataset resources and the
 * second serves dataset resources. Argument IDs are kept as 1, 2, 3 and so on with no gaps,
 * because the config is read back by counting up from 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.Reviewer.Desktop.CheckPropertyPages;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Property page form for the custom check; the base form supplies the resource controls, notes
    /// group, title box and the stored check config that this class reads and fills.
    /// </summary>
    public class RevCustomCheckForm : BaseReviewerPropertyPageForm
    {
        /// <summary>
        /// Rows shown in the parameter grid. The grid binds to it only in ParseRevCheckConfig, and
        /// each row's ID should equal its position plus one.
        /// </summary>
        private BindingList<RevCustomCheckArgument> m_lstArguments;

        #region UI Components
        private GroupBox m_grpAssociatedDLL;
        private Label m_lblGuid;
        private GroupBox m_grpParameters;
        private Button m_btnRegistered;
        private DataGridView m_dgvParameters;
        private TextBox m_txtUserDescription;
        private Label m_lblUserDescription;
        private MaskedTextBox m_mtxtGuid;
        #endregion

        public RevCustomCheckForm()
        {
            InitializeComponent();
            // AllowNew lets the grid's new row create items through AddingNew, where the ID is
            // assigned; ListChanged renumbers the IDs after a deletion.
            m_lstArguments = new BindingList<RevCustomCheckArgument>();
            m_lstArguments.AllowNew = true;
            m_lstArguments.AllowRemove = true;
            m_lstArguments.AllowEdit = true;
            m_lstArguments.RaiseListChangedEvents = true;
            m_lstArguments.AddingNew += new AddingNewEventHandler(m_lstArguments_AddingNew);
            m_lstArguments.ListChanged += new ListChangedEventHandler(m_lstArguments_ListChanged);

            m_dgvParameters.GridColor = Color.Black;
            // With auto-generation off, only the three columns below appear, each bound by
            // DataPropertyName to a property of RevCustomCheckArgument.
            m_dgvParameters.AutoGenerateColumns = false;
            // The ID column is read-only because IDs are assigned and renumbered by the code,
            // never typed by the user.
            DataGridViewColumn idColumn = new DataGridViewTextBoxColumn { 
                                    HeaderText = ReviewerDesktopDotNet.RevCustomCheckIDColumn,
                                    ReadOnly = true,
                                    DataPropertyName = "ID",
                                    ValueType = typeof(int) 
            };
            m_dgvParameters.Columns.Add(idColumn);

            DataGridViewColumn argColumn = new DataGridViewTextBoxColumn { 
                                   HeaderText = ReviewerDesktopDotNet.RevCustomCheckArgumentColumn,
                                   ReadOnly = false,
                                   DataPropertyName = "Argument",
                                   ValueType = typeof(string) ,
                                   AutoSizeMode = DataGridViewAutoSizeColumnMode.None};
            m_dgvParameters.Columns.Add(argColumn);

            // The description column fills whatever width the ID and argument columns leave.
            DataGridViewColumn descColumn = new DataGridViewTextBoxColumn
                                        {
                                            HeaderText = ReviewerDesktopDotNet.RevCustomCheckDescColumn,
                                            ReadOnly = false,
                                            DataPropertyName = "Description",
                                            ValueType = typeof(string),
                                            AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
                                        };
            m_dgvParameters.Columns.Add(descColumn);

            // The delete item removes the selected rows; the Opening handler suppresses the menu
            // when no row is selected.
            ContextMenuStrip cms = new ContextMenuStrip();
            var toolStripDelete = new ToolStripMenuItem(ReviewerDesktopDotNet.RevCustomCheckDeleteArgument);
            toolStripDelete.Click += new EventHandler(tsiDelete_Click);
            cms.Items.Add(toolStripDelete);
            cms.Opening += new CancelEventHandler(cmsDataGridView_Opening);
            m_dgvParameters.ContextMenuStrip = cms;
            // Braces and hyphens are mask literals, so the text is in the braced 8-4-4-4-12 layout
            // that the Guid constructor accepts; letters outside hex pass the mask and are
            // rejected when the button click parses the text.
            m_mtxtGuid.Mask = "{aaaaaaaa-aaaa-aaaa-aaaa-aaaaaaaaaaaa}";
        }

        /// <summary>
        /// Runs after the base initialization, which fills m_ipResourceControls, and then rebuilds
        /// the layout around those controls.
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            base.Initialize(ipUnknown);

            string resKey = null;
            // Only the first key's control is retitled here. If that control is not an
            // IRevDatasetControl, the property set throws, the exception is ignored, and layout
            // continues.
            m_ipResourceTypeEnum.Reset();
            try
            {
                m_ipResourceTypeEnum.Next(out resKey);
                if (null != resKey)
                {
                    IRevDatasetControl ipResControl = m_ipResourceControls[resKey] as IRevDatasetControl;
                    ipResControl.GroupBoxTitle = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCorOC;
                    ipResControl.LabelDatasetCaption = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCorOCwSub;
                }
            }
            catch (Exception e) { }
            // Runtime group box placed 3 px below the title group; the resource controls and their
            // radio buttons are moved into it.
            GroupBox typeOfCheck = new GroupBox();
            typeOfCheck.Name = "m_grpTypeOfCheck";
            typeOfCheck.Text = ReviewerDesktopDotNet.RevCustomCheckTypeOfCheck;
            basePanel.Controls.Add(typeOfCheck);
            typeOfCheck.Location = new Point(basePanel.Left + 6, grpBoxTitle.Top + grpBoxTitle.Height + 3);

            int iHeightToSubtract = 20; //this initial number is the effect from grpTypeOfCheck not have been placed in the correct relative position for dynamically adding the resource controls.
            int ResCtrlTopPadding = 10;
            int ResCtrlLeftPos = 22;
            int ResCtrlHeightPadding = 7;
            int RbtnWidth = 5;
            int RbtnHeight = 13;
            int iYPos = 0;
            // Stacks each resource control inside the group box: the first sits at y=20 and each
            // later one sits 7 px below the previous bottom. For example, a first control 40 px
            // high spans 20 to 60, giving the box height 20+40+10=70, and a second control starts
            // at 67.
            foreach (KeyValuePair<string, IRevResourceControl> k in m_ipResourceControls)
            {
                Control cntrl = k.Value as Control;

                basePanel.Controls.Remove(cntrl);
                typeOfCheck.Controls.Add(cntrl);
                if (0 == iYPos)
                {
                    cntrl.Location = new Point(ResCtrlLeftPos, iHeightToSubtract);
                }
                else
                {
                    cntrl.Location = new Point(ResCtrlLeftPos, iYPos + ResCtrlHeightPadding);
                }
                // Recomputed for every control so the box ends 10 px below the last one and
                // matches the DLL group's width.
                typeOfCheck.Size = new Size(m_grpAssociatedDLL.Width, cntrl.Top + cntrl.Height + ResCtrlTopPadding);
                iYPos = cntrl.Top + cntrl.Height; //yPos= Prev control top + height

                // The name "m_rbtn"+key lets SelectResourceToValidate and GetKeyOfCheckedResource
                // find this button with Controls.Find, and the Tag carries the key for
                // RadioButton_Click. All buttons share one parent, so checking one unchecks the
                // others.
                RadioButton rbtn = new RadioButton();
                rbtn.Name = "m_rbtn" + k.Key;
                rbtn.Text = "";
                rbtn.Tag = k.Key;
                rbtn.Click += new EventHandler(RadioButton_Click);
                // Centres the 13 px button against its control. For a 40 px control this gives top
                // + 20 - 6 (integer division) = top + 14.
                rbtn.Location = new Point(RbtnWidth, cntrl.Top + (cntrl.Height / 2 - RbtnHeight / 2));
                typeOfCheck.Controls.Add(rbtn);
                // Every control starts disabled; SelectResourceToValidate and RadioButton_Click
                // enable only the chosen one.
                cntrl.Enabled = false;
            }

            // Must run after the loop, because it finds the radio buttons by name.
            SelectResourceToValidate();

            // The DLL and parameter groups are stacked 5 px apart below the type-of-check group,
            // whose height was fixed by the loop.
            m_grpAssociatedDLL.Location = new Point(typeOfCheck.Left, typeOfCheck.Top + typeOfCheck.Height + 5);
            m_grpParameters.Location = new Point(m_grpAssociatedDLL.Left, m_grpAssociatedDLL.Top + m_grpAssociatedDLL.Height + 5);
            //The width of the m_grpAssociatedDLL might change based on the length of the notes
            m_grpNotes.Width = m_grpAssociatedDLL.Width + 3; //adding an addition 3 px on the width to comply with the design
            // These inherited fields are set from the parameter group's position before
            // base.UpdateControls runs.
            iLeftPos = typeOfCheck.Left - 1;
            iTopPos = m_grpParameters.Top;
            iHeight = m_grpParameters.Height;
            
            //Unclutter layout
            int ciDescBoxHeight = 175;
            // The check description keeps a fixed 175 px, and the user description label and box
            // follow 3 px below it.
            m_lblCheckDescription.Height = ciDescBoxHeight;
            m_lblCheckDescription.Top = m_PicBox.Bottom + 3;
            m_lblCheckDescription.Width = m_PicBox.Width;
            m_lblUserDescription.Top = m_lblCheckDescription.Bottom + 3;
            m_txtUserDescription.Top = m_lblUserDescription.Bottom + 3;
            // The box gets what is left of the description group after the picture, both labels
            // and 30 px of spacing.
            m_txtUserDescription.Height = m_grpCheckDescription.Height - m_PicBox.Height - m_lblCheckDescription.Height - m_lblUserDescription.Height - 30; //Spacing - 10 px from left edge + 20px from right edge

            // Shrinks the box 3 px at a time until its bottom sits at least 7 px inside the group;
            // it stops early if the height reaches exactly 0.
            while(m_txtUserDescription.Bottom > m_grpCheckDescription.Bottom - 7) //Box for user description exceeds check description groupbox
            {
                if(0 == m_txtUserDescription.Height)
                {
                    break;
                }
                m_txtUserDescription.Height = (m_txtUserDescription.Height - 3);
            }

            base.UpdateControls();

            // Reapplied after base.UpdateControls so both description heights end at 175 px.
            m_lblCheckDescription.Height = ciDescBoxHeight;
            m_rtxtDescription.Height = ciDescBoxHeight;
        }

        /// <summary>
        /// Raised by BindingList.AddNew, both from the grid's new row and from ParseRevCheckConfig,
        /// so every new argument gets the next free ID instead of 0.
        /// </summary>
        void m_lstArguments_AddingNew(object sender, AddingNewEventArgs e)
        {
            RevCustomCheckArgument arg = new RevCustomCheckArgument();
            arg.ID = GetNextArgumentID();
            e.NewObject = arg;
        }        
        
        /// <summary>
        /// Enables only the resource control whose key matches the clicked button's Tag and
        /// disables all the others. A null or empty Tag changes nothing.
        /// </summary>
        void RadioButton_Click(object sender, EventArgs e)
        {
            RadioButton rbtn = sender as RadioButton;
            if (null != rbtn)
            {
                string resKey = rbtn.Tag as string;
                if (null != resKey && 0 < resKey.Length)
                {
                    foreach (KeyValuePair<string, IRevResourceControl> o in m_ipResourceControls)
                    {
                        if (!o.Key.Equals(resKey))
                        {
                            (o.Value as Control).Enabled = false;
                        }
                        else
                        {
                            (o.Value as Control).Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks if the CLSID is valid for the machine
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void m_btnRegistered_Click(object sender, EventArgs e)
        {
            // Parsing first means a malformed GUID shows the invalid-GUID message and returns
            // focus to the box without trying COM creation.
            Guid clsid;
            try
            {
                clsid = new Guid(m_mtxtGuid.Text);
            }
            catch (Exception ex)
            {
                // Display error message if GUID is incorrect
                MessageBox.Show(ReviewerDesktopDotNet.RevCustomCheckInvalidGUIDMsg1, ReviewerDesktopDotNet.RevCustomCheckInvalidGUIDCaption, MessageBoxButtons.OK);
                m_mtxtGuid.Focus();
                return;
            }
            try
            {
                // A non-null object means the CLSID could be instantiated. A null result and any
                // exception from the creation both produce the same "not registered" message.
                object comObject = RegistryHelper.CreateObjectFromCLSID(clsid);
                if (comObject != null)
                {
                    MessageBox.Show("Guid is registered on local machine", "Guid Registered", System.Windows.Forms.MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("Guid is NOT registered on local machine", "Guid NOT Registered", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
            catch
            {
                MessageBox.Show("Guid is NOT registered on local machine", "Guid NOT Registered", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// On deletion, e.NewIndex is the removed row's old position, and every later item has
        /// moved up one place, so its ID drops by one. For example, IDs 1,2,3,4 with ID 2 deleted
        /// leave items at indexes 1 and 2 that held IDs 3 and 4, which become 2 and 3.
        /// </summary>
        void m_lstArguments_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (ListChangedType.ItemDeleted == e.ListChangedType)
            {
                int deletedIndex = e.NewIndex;
                for (int i = deletedIndex; i < m_lstArguments.Count; i++)
                {
                    RevCustomCheckArgument arg = m_lstArguments[i];
                    arg.ID = arg.ID - 1;
                }
            }
        }

         /// <summary>
         /// Committing on every change pushes a cell's value into the bound argument at once, so
         /// GetRevCheckConfig reads the typed text even if the cell is still being edited.
         /// </summary>
         void m_dgvParameters_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (m_dgvParameters.IsCurrentCellDirty)
            {
                m_dgvParameters.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Cancelling the menu when no row is selected prevents a delete with nothing to act on.
        /// </summary>
        void cmsDataGridView_Opening(object sender, CancelEventArgs e)
        {
            if (0 == m_dgvParameters.SelectedRows.Count)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Each removal raises ListChanged, which renumbers the later IDs.
        /// </summary>
        void tsiDelete_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in m_dgvParameters.SelectedRows)
            {
                RevCustomCheckArgument arg = row.DataBoundItem as RevCustomCheckArgument;
                if (null != arg)
                {
                    m_lstArguments.Remove(arg);
                }
            }
        }

        /// <summary>
        /// Checks the radio button and enables the control for the resource already held in the
        /// config. A dataset resource maps to the second enumerator key; any other type, or no
        /// resource at all, maps to the first.
        /// </summary>
        private void SelectResourceToValidate()
        {
            string ipResKey = "";
            string strRBtnKey = "";
            m_ipResourceTypeEnum.Reset();
            IRevResource resValidate = m_ipRevCheckConfig.ResourceCollection.ResourceToValidate;
            if (null != resValidate && resValidate.ResourceType == reviewerResourceType.DatasetResourceType)//Table resValidate cast as Dataset succeeds
            {
                m_ipResourceTypeEnum.Next(out ipResKey);
                m_ipResourceTypeEnum.Next(out ipResKey);
                strRBtnKey = "m_rbtn" + ipResKey;
            }
            else
            {
                m_ipResourceTypeEnum.Next(out ipResKey);
                strRBtnKey = "m_rbtn" + ipResKey;
            }
            // Only a single match that is a RadioButton is acted on; otherwise nothing is checked
            // and every control stays disabled.
            Control[] rbtns = Controls.Find(strRBtnKey, true);
            if (rbtns != null && rbtns.Length == 1 && rbtns[0] is RadioButton)
            {
                (rbtns[0] as RadioButton).Checked = true;
                IRevResourceControl resCtrl;
                if (m_ipResourceControls.TryGetValue(ipResKey, out resCtrl))
                {
                    (resCtrl as Control).Enabled = true;
                }
            }
        }

        /// <summary>
        /// Walks the resource keys in enumerator order and returns the key whose radio button is
        /// checked. It stops at a null or empty key and returns "" if none is checked, which makes
        /// GetRevCheckConfig throw when no control is registered under that key.
        /// </summary>
        private string GetKeyOfCheckedResource()
        {
            //Reset the enumerator to start at the first item 
            m_ipResourceTypeEnum.Reset();
            String resKey;
            m_ipResourceTypeEnum.Next(out resKey);
            while (resKey != null && resKey.Length > 0)
            {
                Control[] rbtns = Controls.Find("m_rbtn" + resKey, true);
                if (rbtns != null && rbtns.Length == 1 && rbtns[0] is RadioButton)
                {
                    if ((rbtns[0] as RadioButton).Checked)
                    {
                        return resKey;
                    }
                }
                m_ipResourceTypeEnum.Next(out resKey);
            }
            return "";
        }

        /// <summary>
        /// Returns one more than the largest ID among the grid's bound rows, skipping the
        /// placeholder new row. IDs 1, 2 and 3 give 4, and an empty grid gives 1.
        /// </summary>
        private int GetNextArgumentID()
        {
            int highID = 0;
            foreach (DataGridViewRow row in m_dgvParameters.Rows)
            {
                if (!row.IsNewRow)
                {
                    RevCustomCheckArgument arg = row.DataBoundItem as RevCustomCheckArgument;
                    if (null != arg)
                    {
                        if (arg.ID > highID)
                        {
                            highID = arg.ID;
                        }
                    }
                }
            }
            return highID + 1;
        }

        /// <summary>
        /// Maps the first and second resource keys each to its own
        /// StandaloneTableResourceControlFilter instance. A key that comes back null is left out,
        /// and any exception is logged and makes the result null.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> resFilters = new Dictionary<string, IResourceControlFilter>();
            m_ipResourceTypeEnum.Reset();
            string key = null;
            try
            {
                // table
                IResourceControlFilter tableFilter = new StandaloneTableResourceControlFilter();
                m_ipResourceTypeEnum.Next(out key);
                if (null != key)
                {
                    resFilters.Add(key, tableFilter);
                }

                // feature class/object class
                IResourceControlFilter fcOrOcFilter = new StandaloneTableResourceControlFilter();
                key = null;
                m_ipResourceTypeEnum.Next(out key);
                if (null != key)
                {
                    resFilters.Add(key, fcOrOcFilter);
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevCustomCheckForm Form", ex);
                resFilters = null;
            }
            return resFilters;
        }

        /// <summary>
        /// Retrieves all settings and resources associated with this tool
        /// </summary>
        /// <returns>IRevCheckConfig containing the tool's resources, parameters, and settings</returns>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevVarCompCheckCfg = null;
            ICheckConfigHelper ipCheckCfgHelper = new CheckConfigHelperClass();
            IRevResourceControl ipResControl = null;
            string strTitle = null;
            ipRevVarCompCheckCfg = m_ipRevCheckConfig;
            ipRevVarCompCheckCfg.RemoveAllParameters();
            IList<string> checkDetails = GetRevCheckDetails();
            string sNotes = m_grpNotes.NotesText;
            int iSeverity = m_grpNotes.NotesSeverity;
            strTitle = m_txtCheckTitle.Text.Trim();
            try
            {
                // GetRevCheckDetails holds the check ID at index 0 and the name at index 1. If it
                // returns null this indexing throws, and the catch logs and rethrows the exception.
                ipCheckCfgHelper.SetCheckGUIDFromCheckConfig(ipRevVarCompCheckCfg, checkDetails[0]);
                ipCheckCfgHelper.SetCheckNameFromCheckConfig(ipRevVarCompCheckCfg, checkDetails[1]);
                // Missing notes are stored as an empty string, so the config always gets a notes
                // value.
                if (null != sNotes)
                {
                    ipCheckCfgHelper.SetCheckNotesToCheckConfig(ipRevVarCompCheckCfg, sNotes);
                }
                else
                {
                    ipCheckCfgHelper.SetCheckNotesToCheckConfig(ipRevVarCompCheckCfg, "");
                }
                ipCheckCfgHelper.SetCheckSeverityToCheckConfig(ipRevVarCompCheckCfg, iSeverity);
                // A blank title leaves the config's existing CheckTitle unchanged.
                if (!string.IsNullOrEmpty(strTitle))
                {
                    ipRevVarCompCheckCfg.CheckTitle = strTitle;
                }
                // The exception thrown when no control matches the checked key is caught below,
                // logged and rethrown to the caller.
                string resKey = GetKeyOfCheckedResource();
                if (!m_ipResourceControls.TryGetValue(resKey, out ipResControl))
                {
                    throw new Exception("Unable to access RevResource control for the associated resource key " + resKey);
                }
                IRevResource ipResToValidate = null;
                if (null != ipResControl)
                {
                    ipResToValidate = ipResControl.GetResource();
                    if (null != ipResToValidate)
                    {
                        // If the control returns no resource, the config keeps the
                        // ResourceToValidate it already had.
                        ipRevVarCompCheckCfg.ResourceCollection.ResourceToValidate = ipResToValidate;
                    }
                }

                //Add Full database filter param
                if (null != ipResToValidate)
                {
                    // FullDB is written only for non-dataset resources. It is true as soon as any
                    // filter in the container's current filter set is a full-database filter, and
                    // false when there is no filter set.
                    bool IsFullDB = false;
                    if (ipResToValidate.ResourceType != reviewerResourceType.DatasetResourceType)
                    {
                        IRevResourceFilterSet resFilterSet = (ipResToValidate as IRevResourceContainer).CurrentFilterSet;
                        if (null != resFilterSet)
                        {
                            resFilterSet.Reset();
                            IRevResourceFilter resFilter = resFilterSet.Next();
                            while (null != resFilter)
                            {
                                if (resFilter is IRevFullDatabaseFilter)
                                {
                                    IsFullDB = true;
                                    break;
                                }
                                resFilter = resFilterSet.Next();
                            }
                        }
                        ipCheckCfgHelper.AddParameterToCheckConfig("", "FullDB", ipRevVarCompCheckCfg, IsFullDB);
                    }
                }
                // The GUID is stored as the masked text, braces included, and is read back
                // unchanged by ParseRevCheckConfig.
                ipCheckCfgHelper.AddParameterToCheckConfig("", "GUID", ipRevVarCompCheckCfg, m_mtxtGuid.Text);
                ipCheckCfgHelper.AddParameterToCheckConfig("", "UserDescription", ipRevVarCompCheckCfg, m_txtUserDescription.Text);
                // Both property sets are keyed by the ID as a string ("1", "2", ...).
                // ParseRevCheckConfig reads keys 1 to Count, so the round trip keeps all rows only
                // while the IDs run without gaps.
                IPropertySet idToArgument = new PropertySetClass();
                IPropertySet idToDescription = new PropertySetClass();
                foreach (DataGridViewRow row in m_dgvParameters.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        RevCustomCheckArgument arg = row.DataBoundItem as RevCustomCheckArgument;
                        idToArgument.SetProperty(arg.ID.ToString(), arg.Argument);
                        idToDescription.SetProperty(arg.ID.ToString(), arg.Description);
                    }
                }
                ipCheckCfgHelper.AddParameterToCheckConfig("", "IDToArgument", ipRevVarCompCheckCfg, idToArgument);
                ipCheckCfgHelper.AddParameterToCheckConfig("", "IDToDescription", ipRevVarCompCheckCfg, idToDescription);
            }
            catch (Exception e)
            {
                PLTSLogger.LogException("Exception occurred while writing the check config for RevCustomCheckForm Form", e);
                throw;
            }
            return ipRevVarCompCheckCfg;
        }

        /// <summary>
        /// Parses an RevCheckConfig file for tool information
        /// </summary>
        /// <param name="ipRevCheckConfig">IRevCheckconfig file</param>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            if (null == ipRevCheckConfig)
            {
                return;
            }
            IRevResourceControl resCtrl = null;
            IRevResource resToValidate = null;
            string resKey = null;
            string strCheckNotes = null;
            string strTitle = null;
            int iSeverity = 5;
            try
            {
                ICheckConfigHelper ipCheckCfgHelper = new CheckConfigHelperClass();
                try
                {
                    strCheckNotes = ipCheckCfgHelper.GetCheckNotesFromCheckConfig(ipRevCheckConfig);
                }
                catch (Exception e) { }
                try
                {
                    iSeverity = ipCheckCfgHelper.GetCheckSeverityFromCheckConfig(ipRevCheckConfig);
                }
                catch (Exception e) { }
                try
                {
                    if (!string.IsNullOrEmpty(ipRevCheckConfig.CheckTitle))
                    {
                        strTitle = ipRevCheckConfig.CheckTitle;
                    }
                }
                catch (Exception e) { }
                // The resource goes to the second key's control for dataset resources and to the
                // first key's control otherwise, matching SelectResourceToValidate.
                IRevResourceCollection resCollection = ipCheckCfgHelper.GetResourcesFromCheckConfig(ipRevCheckConfig);
                if (null != resCollection)
                {
                    resToValidate = resCollection.ResourceToValidate;
                    if (null != resToValidate)
                    {
                        if (resToValidate.ResourceType == reviewerResourceType.DatasetResourceType)
                        {
                            m_ipResourceTypeEnum.Reset();
                            m_ipResourceTypeEnum.Next(out resKey);
                            m_ipResourceTypeEnum.Next(out resKey);
                            if (m_ipResourceControls.TryGetValue(resKey, out resCtrl))
                            {
                                if (null != resCtrl)
                                {
                                    resCtrl.SetResource(resToValidate);
                                }
                            }
                        }
                        else
                        {
                            m_ipResourceTypeEnum.Reset();
                            m_ipResourceTypeEnum.Next(out resKey);
                            if (m_ipResourceControls.TryGetValue(resKey, out resCtrl))
                            {
                                if (null != resCtrl)
                                {
                                    resCtrl.SetResource(resToValidate);
                                }
                            }
                        }
                    }
                }

                object ipParamGUID = ipCheckCfgHelper.GetParameterFromCheckConfig("", "GUID", ipRevCheckConfig);
                if (null != ipParamGUID)
                {
                    m_mtxtGuid.Text = ipParamGUID as string;
                }

                object ipParamUserDesc = ipCheckCfgHelper.GetParameterFromCheckConfig("", "UserDescription", ipRevCheckConfig);
                if (null != ipParamUserDesc)
                {
                    m_txtUserDescription.Text = ipParamUserDesc as string;
                }

                object ipIDToArgument = ipCheckCfgHelper.GetParameterFromCheckConfig("", "IDToArgument", ipRevCheckConfig);
                object ipIDToDescription = ipCheckCfgHelper.GetParameterFromCheckConfig("", "IDToDescription", ipRevCheckConfig);
                // Arguments load only when an IDToArgument set exists; descriptions are optional
                // and are matched to arguments by the same ID key.
                if (null != ipIDToArgument)
                {
                    IPropertySet ipIDToArgumentPropSet = ipIDToArgument as IPropertySet;
                    IPropertySet ipIDToDescriptionPropSet = null;

                    if (null != ipIDToDescription && ipIDToDescription is IPropertySet)
                    {
                        ipIDToDescriptionPropSet = ipIDToDescription as IPropertySet;
                    }

                    // Reads keys "1" through Count in order and gives each argument the ID i, so
                    // IDs stay equal to position plus one.
                    for (int i = 1; i <= ipIDToArgumentPropSet.Count; i++)
                    {
                        RevCustomCheckArgument arg = new RevCustomCheckArgument();

                        string argValue = ipIDToArgumentPropSet.GetProperty(i.ToString()) as string;
                        arg.ID = i;
                        arg.Argument = argValue;

                        if (null != ipIDToDescriptionPropSet)
                        {
                            object o = ipIDToDescriptionPropSet.GetProperty(i.ToString());
                            if (null != o)
                            {
                                arg.Description = o as string;
                            }
                        }
                        // Unlike AddNew, Add does not raise AddingNew, so the ID set from the
                        // config is kept.
                        m_lstArguments.Add(arg);
                    }
                }
                if (0 == m_lstArguments.Count)
                {
                    // Guarantees at least one row. The grid has no bound rows yet, so
                    // GetNextArgumentID gives this row ID 1.
                    m_lstArguments.AddNew();
                }

                // Binding after the list is filled makes the grid show every loaded argument at
                // once.
                m_dgvParameters.DataSource = m_lstArguments;
                
                // Empty notes or title keep whatever the controls already show; severity is
                // applied even when it is the default 5.
                if (null != strCheckNotes && "" != strCheckNotes)
                {
                    m_grpNotes.NotesText = strCheckNotes;
                }
                if (null != strTitle && "" != strTitle)
                {
                    m_txtCheckTitle.Text = strTitle;
                }
                m_grpNotes.NotesSeverity = iSeverity;
                
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Creates a RevCustomCheckClass only to read its ID and Name, returned in that order. Any
        /// failure makes the result null.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> checkDetails = null;

            try
            {
                checkDetails = new List<string>(2);
                IRevCheck revCheck = (IRevCheck)new RevCustomCheckClass();
                checkDetails.Add(revCheck.ID);
                checkDetails.Add(revCheck.Name);
            }
            catch (Exception e)
            {
                checkDetails = null;
            }
            return checkDetails;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

       #region Windows Form Designer generated code
        /// <summary>
        /// Designer container; Dispose skips it while it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevCustomCheckForm));
            this.m_grpAssociatedDLL = new System.Windows.Forms.GroupBox();
            this.m_mtxtGuid = new System.Windows.Forms.MaskedTextBox();
            this.m_btnRegistered = new System.Windows.Forms.Button();
            this.m_lblGuid = new System.Windows.Forms.Label();
            this.m_grpParameters = new System.Windows.Forms.GroupBox();
            this.m_dgvParameters = new System.Windows.Forms.DataGridView();
            this.m_txtUserDescription = new System.Windows.Forms.TextBox();
            this.m_lblUserDescription = new System.Windows.Forms.Label();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.m_grpAssociatedDLL.SuspendLayout();
            this.m_grpParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvParameters)).BeginInit();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.m_grpParameters);
            this.basePanel.Controls.Add(this.m_grpAssociatedDLL);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.m_grpAssociatedDLL, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            this.basePanel.Controls.SetChildIndex(this.m_grpParameters, 0);
            // 
            // m_grpCheckDescription
            // 
            this.m_grpCheckDescription.Controls.Add(this.m_lblUserDescription);
            this.m_grpCheckDescription.Controls.Add(this.m_txtUserDescription);
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            this.m_grpCheckDescription.Controls.SetChildIndex(this.m_rtxtDescription, 0);
            this.m_grpCheckDescription.Controls.SetChildIndex(this.m_lblCheckDescription, 0);
            this.m_grpCheckDescription.Controls.SetChildIndex(this.m_txtUserDescription, 0);
            this.m_grpCheckDescription.Controls.SetChildIndex(this.m_lblUserDescription, 0);
            this.m_grpCheckDescription.Controls.SetChildIndex(this.m_PicBox, 0);
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.CustomCheck;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // grpBoxTitle
            // 
            resources.ApplyResources(this.grpBoxTitle, "grpBoxTitle");
            // 
            // m_txtCheckTitle
            // 
            resources.ApplyResources(this.m_txtCheckTitle, "m_txtCheckTitle");
            // 
            // m_grpAssociatedDLL
            // 
            this.m_grpAssociatedDLL.Controls.Add(this.m_mtxtGuid);
            this.m_grpAssociatedDLL.Controls.Add(this.m_btnRegistered);
            this.m_grpAssociatedDLL.Controls.Add(this.m_lblGuid);
            resources.ApplyResources(this.m_grpAssociatedDLL, "m_grpAssociatedDLL");
            this.m_grpAssociatedDLL.Name = "m_grpAssociatedDLL";
            this.m_grpAssociatedDLL.TabStop = false;
            // 
            // m_mtxtGuid
            // 
            this.m_mtxtGuid.AsciiOnly = true;
            this.m_mtxtGuid.BeepOnError = true;
            resources.ApplyResources(this.m_mtxtGuid, "m_mtxtGuid");
            this.m_mtxtGuid.Name = "m_mtxtGuid";
            // 
            // m_btnRegistered
            // 
            resources.ApplyResources(this.m_btnRegistered, "m_btnRegistered");
            this.m_btnRegistered.Name = "m_btnRegistered";
            this.m_btnRegistered.UseVisualStyleBackColor = true;
            this.m_btnRegistered.Click += new System.EventHandler(this.m_btnRegistered_Click);
            // 
            // m_lblGuid
            // 
            resources.ApplyResources(this.m_lblGuid, "m_lblGuid");
            this.m_lblGuid.Name = "m_lblGuid";
            // 
            // m_grpParameters
            // 
            this.m_grpParameters.Controls.Add(this.m_dgvParameters);
            resources.ApplyResources(this.m_grpParameters, "m_grpParameters");
            this.m_grpParameters.Name = "m_grpParameters";
            this.m_grpParameters.TabStop = false;
            // 
            // m_dgvParameters
            // 
            this.m_dgvParameters.AllowUserToResizeColumns = false;
            this.m_dgvParameters.AllowUserToResizeRows = false;
            resources.ApplyResources(this.m_dgvParameters, "m_dgvParameters");
            this.m_dgvParameters.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.m_dgvParameters.BackgroundColor = System.Drawing.Color.White;
            this.m_dgvParameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_dgvParameters.MultiSelect = false;
            this.m_dgvParameters.Name = "m_dgvParameters";
            this.m_dgvParameters.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.m_dgvParameters.CurrentCellDirtyStateChanged += new System.EventHandler(this.m_dgvParameters_CurrentCellDirtyStateChanged);
            // 
            // m_txtUserDescription
            // 
            resources.ApplyResources(this.m_txtUserDescription, "m_txtUserDescription");
            this.m_txtUserDescription.Name = "m_txtUserDescription";
            // 
            // m_lblUserDescription
            // 
            resources.ApplyResources(this.m_lblUserDescription, "m_lblUserDescription");
            this.m_lblUserDescription.Name = "m_lblUserDescription";
            // 
            // RevCustomCheckForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevCustomCheckForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.m_grpAssociatedDLL.ResumeLayout(false);
            this.m_grpAssociatedDLL.PerformLayout();
            this.m_grpParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvParameters)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion

       

        /// <summary>
        /// Row object bound to the grid; its property names match the DataPropertyName values of
        /// the three columns.
        /// </summary>
        private class RevCustomCheckArgument
        {
            private int m_ID;
            private string m_sArgument;
            private string m_sDescription;

            /// <summary>
            /// Leaves ID at 0 and both strings null; every place in this form that creates one sets
            /// the ID straight afterwards.
            /// </summary>
            public RevCustomCheckArgument()
            {
            }

            /// <summary>
            /// Position in the list plus one; kept so by AddingNew, the deletion renumbering and
            /// the loading loop.
            /// </summary>
            public int ID
            {
                get { return m_ID; }
                set { m_ID = value; }
            }

            public string Argument
            {
                get { return m_sArgument; }
                set { m_sArgument = value; }
            }

            public string Description
            {
                get { return m_sDescription; }
                set { m_sDescription = value; }
            }
        }
    }
}
