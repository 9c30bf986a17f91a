/*
 * Edits the settings of a custom validation check in a Windows Forms property page: the resource
 * to validate, a braced GUID string, a user description and a numbered list of arguments with
 * their descriptions. The constructor builds the argument grid, and Initialize moves the inherited
 * resource controls into one group with a radio button for each, enabling only the selected one.
 * ParseRevCheckConfig loads a check configuration into the controls and binds the grid, and
 * GetRevCheckConfig writes the controls back into the same configuration object. The AddingNew and
 * ListChanged handlers keep argument IDs running 1..n, which is the key set ParseRevCheckConfig
 * reads back. Several methods reset and walk the shared resource-type enumerator, relying on key
 * position: the first key serves non-table resources and the second serves standalone tables.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using ESRI.ArcGIS.esriSystem;

using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop.CheckPropertyPages;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Relies on members inherited from BaseReviewerPropertyPageForm, such as m_ipResourceControls,
    /// m_ipResourceTypeEnum, m_ipRevCheckConfig, m_grpNotes and the description group controls,
    /// which this class repositions.
    /// </summary>
    public class RevCustomCheckForm : BaseReviewerPropertyPageForm 
    {
        #region private members
        /// <summary>
        /// Holds designer components; Dispose releases them only when it is non-null and disposing
        /// is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Data source of the argument grid, bound at the end of ParseRevCheckConfig; list position
        /// and ID stay aligned, so the item at index i has ID i + 1.
        /// </summary>
        private BindingList<RevCustomCheckArgument> m_lstArguments;

        /// <summary>
        /// This is a private class to represent a single custom check's argument.  Each argument can be defined as an argument the 
        /// end user can execute in order to modify the custom check behavior at runtime.
        /// Each argument can also be apart of a command executed by the Reviewer validation process.
        /// </summary>
        class RevCustomCheckArgument
        {
            /// <summary>
            /// Backing value for ID; a 1-based sequence number that is rewritten when earlier
            /// arguments are deleted.
            /// </summary>
            private int m_ID;
            private string m_sArgument;
            private string m_sDescription;
            public RevCustomCheckArgument()
            {
            }

            /// <summary>
            /// Written to the configuration as a string key ("1", "2", ...) in GetRevCheckConfig
            /// and used as the lookup key when reading back.
            /// </summary>
            public int ID
            {
                get
                {
                    return m_ID;
                }
                set
                {
                    m_ID = value;
                }
            }
            public string Argument
            {
                get
                {
                    return m_sArgument;
                }
                set
                {
                    m_sArgument = value;
                }
            }
            public string Description
            {
                get
                {
                    return m_sDescription;
                }
                set
                {
                    m_sDescription = value;
                }
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the binding list and the three grid columns, but does not bind them; the grid
        /// gets its DataSource only in ParseRevCheckConfig.
        /// </summary>
        public RevCustomCheckForm()
        {
            InitializeComponent();

            m_lstArguments = new BindingList<RevCustomCheckArgument>();
            // Allowing new items lets the grid's new-row placeholder and AddNew create arguments;
            // AddingNew supplies each new object with its ID.
            m_lstArguments.AllowNew = true;
            m_lstArguments.AllowRemove = true;
            m_lstArguments.AllowEdit = true;
            m_lstArguments.RaiseListChangedEvents = true;
            m_lstArguments.AddingNew += new AddingNewEventHandler(m_lstArguments_AddingNew);
            // ListChanged renumbers the IDs after a delete, so the saved keys stay contiguous.
            m_lstArguments.ListChanged += new ListChangedEventHandler(m_lstArguments_ListChanged);

            m_dgvParameters.GridColor = System.Drawing.Color.Black;
            // With auto-generation off, only the three columns below appear, each tied to an
            // argument property through DataPropertyName.
            m_dgvParameters.AutoGenerateColumns = false;

            DataGridViewTextBoxColumn dgvtbcolID = new DataGridViewTextBoxColumn();
            dgvtbcolID.HeaderText = ReviewerDesktopDotNet.RevCustomCheckIDColumn;
            // The ID column is read-only because IDs are assigned by GetNextArgumentID and
            // renumbered on delete, never typed by the user.
            dgvtbcolID.ReadOnly = true;
            dgvtbcolID.DataPropertyName = "ID";
            dgvtbcolID.ValueType = typeof(int);
            m_dgvParameters.Columns.Add(dgvtbcolID);
            DataGridViewTextBoxColumn dgvtbcolArgument = new DataGridViewTextBoxColumn();
            dgvtbcolArgument.HeaderText = ReviewerDesktopDotNet.RevCustomCheckArgumentColumn;
            dgvtbcolArgument.ReadOnly = false;
            dgvtbcolArgument.DataPropertyName = "Argument";
            dgvtbcolArgument.ValueType = typeof(string);
            // The argument column keeps its width, and the description column below takes the
            // remaining grid width through Fill.
            dgvtbcolArgument.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

            m_dgvParameters.Columns.Add(dgvtbcolArgument);
            DataGridViewTextBoxColumn dgvtbcolDescription = new DataGridViewTextBoxColumn();
            dgvtbcolDescription.HeaderText = ReviewerDesktopDotNet.RevCustomCheckDescColumn;
            dgvtbcolDescription.ReadOnly = false;
            dgvtbcolDescription.DataPropertyName = "Description";
            dgvtbcolDescription.ValueType = typeof(string);
            dgvtbcolDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            m_dgvParameters.Columns.Add(dgvtbcolDescription);


            // Create a context menu strip for the data grid view
            ContextMenuStrip cmnu = new ContextMenuStrip();

            // Add the delete row option
            ToolStripMenuItem tsiDelete = new ToolStripMenuItem(ReviewerDesktopDotNet.RevCustomCheckDeleteArgument);
            // Deleting removes the bound argument from the list, which raises ListChanged and
            // renumbers the remaining IDs.
            tsiDelete.Click += new EventHandler(tsiDelete_Click);
            cmnu.Items.Add(tsiDelete);

            // Opening is cancelled when no row is selected, so the delete item only shows when a
            // target row exists.
            cmnu.Opening += new CancelEventHandler(cmsDataGridView_Opening);

            // Associate context menu strip with wizard data grid view
            m_dgvParameters.ContextMenuStrip = cmnu;
            // In a MaskedTextBox mask, 'a' accepts an optional alphanumeric character and the
            // braces and dashes are literals, giving the braced 8-4-4-4-12 GUID layout; hex
            // validity is only checked when the text is parsed in m_btnRegistered_Click.
            m_mtxtGuid.Mask = "{aaaaaaaa-aaaa-aaaa-aaaa-aaaaaaaaaaaa}";

        }

        #endregion

        #region Public methods

        /// <summary>
        /// Must run base.Initialize first, then reads the inherited resource controls and
        /// enumerator to build the type-of-check group and rearrange the page layout.
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            // Call the base class version
            base.Initialize(ipUnknown);

            string sKey = null;

            // Reset puts the enumerator back at its start, so Next yields the first key, whose
            // control gets the feature class or object class captions.
            m_ipResourceTypeEnum.Reset();
            try
            {
                // If this lookup or the cast throws, the captions are left unchanged and layout
                // carries on.
                m_ipResourceTypeEnum.Next(out sKey);
                if (sKey != null)
                {
                    IRevDatasetControl ipRevDatasetControl = m_ipResourceControls[sKey] as IRevDatasetControl;
                    ipRevDatasetControl.GroupBoxTitle = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCorOC;
                    ipRevDatasetControl.LabelDatasetCaption = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCorOCwSub;
                }
            }
            catch (Exception ex)
            {
            }

            // Dataset group
            GroupBox grpType = new GroupBox();
            grpType.Name = "m_grpTypeOfCheck";
            grpType.Text = ReviewerDesktopDotNet.RevCustomCheckTypeOfCheck;

            this.basePanel.Controls.Add(grpType);
            // Placed 6 pixels in from the panel's left and 3 pixels below the title group.
            grpType.Location = new Point(this.basePanel.Left + 6, grpBoxTitle.Top + grpBoxTitle.Height + 3);

            // startup positions and margins
            int iStartPosTop = 20;
            // Pixel offsets: first-control top, group bottom margin, left indent of the controls,
            // vertical gap between controls, radio button x position and radio button height.
            int iBottomMargin = 10;
            int lastControlBottom = 0;
            int leftSideEscapement = 22;
            int verticalEscapement = 7;
            int horizontalEscapement = 5;
            int radioSize = 13;


            // Stacks every resource control vertically inside the new group, with a radio button
            // to its left.
            foreach (KeyValuePair<string, IRevResourceControl> item in m_ipResourceControls)
            {
                Control ipRevControl = item.Value as Control;
                this.basePanel.Controls.Remove(ipRevControl); // remove base group box here and reset below

                // add tht control to datasetgroup control
                grpType.Controls.Add(ipRevControl);
                // The first control sits at y = 20; each later one starts 7 pixels below the
                // previous bottom, so a 50-pixel control at 20 ends at 70 and the next starts at
                // 77.
                if (lastControlBottom == 0)
                {
                    ipRevControl.Location = new Point(leftSideEscapement, iStartPosTop);
                }
                else
                {
                    // set up the msgGroup control location based on the lastControlBottom and display it
                    ipRevControl.Location = new Point(leftSideEscapement, lastControlBottom + verticalEscapement);
                }
                // Resized on every pass so that after the loop the group just fits the last
                // control plus the 10-pixel margin, and matches the width of m_grpAssociatedDLL.
                grpType.Size = new Size(m_grpAssociatedDLL.Width, ipRevControl.Top + ipRevControl.Height + iBottomMargin);
                lastControlBottom = ipRevControl.Top + ipRevControl.Height;

                // add the radio buttons as a parent(tag == key) for each adjacent IRevResourceControl
                RadioButton rbtnResource = new RadioButton();
                // The "m_rbtn" + key name is how SelectResourceToValidate and
                // GetKeyOfCheckedResource find this button through Controls.Find, so the prefix
                // must match in all three places.
                rbtnResource.Name = "m_rbtn" + item.Key;
                rbtnResource.Text = "";
                // RadioButton_Click reads the key from Tag to decide which resource control to
                // enable.
                rbtnResource.Tag = item.Key;
                rbtnResource.Click += new EventHandler(RadioButton_Click);
                // Centres the button on its control: for top 20 and height 50, y = 20 + (25 -
                // 13/2) = 20 + (25 - 6) = 39 with integer division.
                rbtnResource.Location = new Point(horizontalEscapement, ipRevControl.Top + ((ipRevControl.Height / 2) - (radioSize / 2)));
                grpType.Controls.Add(rbtnResource);

                // disable/enable corresponding IRevResourceControl
                ipRevControl.Enabled = false;
            }

            // select the appropriate item to check
            SelectResourceToValidate();


            // Position Associated DLL group box
            m_grpAssociatedDLL.Location = new Point(grpType.Left, grpType.Top + grpType.Height + 5);

            // Position Parameters group box
            m_grpParameters.Location = new Point(m_grpAssociatedDLL.Left, m_grpAssociatedDLL.Top + m_grpAssociatedDLL.Height + 5);

            // Set width of Notes group box
            m_grpNotes.Width = (m_grpAssociatedDLL.Width +3);

            // Set the Description Group Position
            int iCheckDescLeftPos = grpType.Left - 1;
            // The check description group is placed level with, and as tall as, the parameters
            // group.
            int iCheckDescTopPos = m_grpParameters.Top;
            int iCheckDescGroupHeight = m_grpParameters.Height;
            //
            // This following lines are included as the base class(BaseReviewerPropertyPageForm) will position the group to
            // be a certain height based on the layout of the tool.  Since, this is a custom check form, we would like to 
            // recalculate the description group height to allow space for the additional controls required(Descriptions for
            // the arguments specified by the user).
            //
            iLeftPos = iCheckDescLeftPos;
            // Assigns inherited layout fields, which the base class uses to place the description
            // group.
            iTopPos = iCheckDescTopPos;
            iHeight = iCheckDescGroupHeight;

            // The description label keeps a fixed 175-pixel height directly under the picture,
            // leaving the rest of the group for the user description label and box.
            m_lblCheckDescription.Height = 175;
            m_lblCheckDescription.Top = m_PicBox.Bottom + 3;
            m_lblCheckDescription.Width = m_PicBox.Width;

            m_lblUserDescription.Top = m_lblCheckDescription.Bottom + 3;
            m_txtUserDescription.Top = m_lblUserDescription.Bottom + 3;
            // Starts with the height left in the group after the picture, both labels and 30
            // pixels of padding; the loop below then trims it if it still overruns.
            m_txtUserDescription.Height = (this.m_grpCheckDescription.Height - this.m_PicBox.Height - this.m_lblCheckDescription.Height - this.m_lblUserDescription.Height) - 30;
            // Shrinks the box 3 pixels at a time until its bottom is at least 7 pixels above the
            // group bottom, stopping if the height reaches zero.
            while(m_txtUserDescription.Bottom > this.m_grpCheckDescription.Bottom - 7)
            {
                if (0 == m_txtUserDescription.Height)
                    break;

                m_txtUserDescription.Height -= 3;
            }

            UpdateControls();
            // These heights are set again after UpdateControls so that they stay at 175 whatever
            // that call does to them.
            m_lblCheckDescription.Height = 175;
            m_rtxtDescription.Height = 175;
        }

        #endregion
        #region Private Event handlers

        /// <summary>
        /// Runs both for the grid's new-row entry and for AddNew in ParseRevCheckConfig; the new
        /// argument gets the highest ID in the grid plus one.
        /// </summary>
        private void m_lstArguments_AddingNew(object sender, AddingNewEventArgs e)
        {
            RevCustomCheckArgument arg = new RevCustomCheckArgument();
            arg.ID = GetNextArgumentID();

            e.NewObject = arg;
        }
        /// <summary>
        /// Enables only the resource control whose key equals the clicked button's Tag and disables
        /// the rest; a null or empty Tag changes nothing.
        /// </summary>
        private void RadioButton_Click(object sender, EventArgs e)
        {
            RadioButton radioButtonClicked = sender as RadioButton;
            if (radioButtonClicked != null)
            {
                string radioButtonClickedKey = radioButtonClicked.Tag as string;
                if (radioButtonClickedKey != null && 0 < radioButtonClickedKey.Length)
                {
                    foreach (var control in m_ipResourceControls)
                    {
                        if (!control.Key.Equals(radioButtonClickedKey))
                        {
                            (control.Value as Control).Enabled = false;
                        }
                        else
                        {
                            (control.Value as Control).Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks whether the GUID in the masked box names a component that can be created on this
        /// machine.
        /// </summary>
        private void m_btnRegistered_Click(object sender, EventArgs e)
        {
            Guid guidCheck;
            try
            {
                // The Guid constructor throws on text that is not a complete GUID, such as a mask
                // with unfilled positions, which shows the invalid-GUID message and returns focus
                // to the box.
                guidCheck = new Guid(m_mtxtGuid.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ReviewerDesktopDotNet.RevCustomCheckInvalidGUIDMsg1,
                    ReviewerDesktopDotNet.RevCustomCheckInvalidGUIDCaption,
                    MessageBoxButtons.OK);
                m_mtxtGuid.Focus();
                return;
            }

            try
            {
                // A non-null object means the class could be created and is reported as
                // registered; a null result or any exception is reported as not registered.
                object oObject = RegistryHelper.CreateObjectFromCLSID(guidCheck);
                if (oObject != null)
                {
                    MessageBox.Show("Guid is registered on local machine", "Guid Registered", 
                        MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("Guid is NOT registered on local machine", "Guid NOT Registered", 
                        MessageBoxButtons.OK);
                }
            }
            catch
            {
                MessageBox.Show("Guid is NOT registered on local machine", "Guid NOT Registered", 
                    MessageBoxButtons.OK);
            }
        }


        /// <summary>
        /// Only deletions matter: NewIndex is the removed item's old index, and every later item
        /// has shifted down one place, so each of their IDs drops by one.
        /// </summary>
        private void m_lstArguments_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (ListChangedType.ItemDeleted == e.ListChangedType)
            {
                int iNewIndex = e.NewIndex;

                // Reset the IDs for all args past the deleted list item 
                for (int iIndex = iNewIndex; iIndex < m_lstArguments.Count; iIndex++)
                {
                    RevCustomCheckArgument arg = m_lstArguments[iIndex];
                    arg.ID = arg.ID - 1;
                }
            }
        }

        private void m_dgvParameters_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Committing while the cell is still dirty pushes each edit into the bound argument at
            // once, so GetRevCheckConfig reads current values from DataBoundItem.
            if (m_dgvParameters.IsCurrentCellDirty)
            {
                m_dgvParameters.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void cmsDataGridView_Opening(object sender, CancelEventArgs e)
        {
            // MultiSelect is false, so at most one row can be selected here.
            if (this.m_dgvParameters.SelectedRows.Count == 0)
                e.Cancel = true;
        }
        private void tsiDelete_Click(object sender, EventArgs e)
        {
            RevCustomCheckArgument customCheckArgument = null;
            // The new-row placeholder has no bound argument, so the cast yields null and it is
            // skipped.
            foreach (DataGridViewRow row in m_dgvParameters.SelectedRows)
            {
                customCheckArgument = row.DataBoundItem as RevCustomCheckArgument;
                if (customCheckArgument != null)
                {
                    m_lstArguments.Remove(customCheckArgument);
                }
            }
        }
        #endregion
        #region Private logic methods

        /// <summary>
        /// Chooses the radio button from the type of the configuration's current resource to
        /// validate: a table uses the second enumerator key and anything else, including no
        /// resource, uses the first.
        /// </summary>
        private void SelectResourceToValidate()
        {
            string sKey = "";
            string sType = "";

            m_ipResourceTypeEnum.Reset();
            IRevResource ipCurrentRevResource = m_ipRevCheckConfig.ResourceCollection.ResourceToValidate;
            if (null != ipCurrentRevResource && ipCurrentRevResource.ResourceType == reviewerResourceType.reviewerTable)
            {
                // second key is reviewerTable for StandaloneTable
                m_ipResourceTypeEnum.Next(out sKey);
                m_ipResourceTypeEnum.Next(out sKey);
                sType = "m_rbtn" + sKey;
            }
            else
            {
                // first key is reviewerFeatureDataset for everything else(point FC, Line FC, Area FC, Other FC)
                m_ipResourceTypeEnum.Next(out sKey);
                sType = "m_rbtn" + sKey;
            }
            
            // Searches all nested controls by name; the button is only checked and its resource
            // control enabled when exactly one RadioButton matches.
            Control[] cntrlSelectRadioBtn = this.Controls.Find(sType, true);
            if (cntrlSelectRadioBtn != null && 1 == cntrlSelectRadioBtn.Length && cntrlSelectRadioBtn[0] is RadioButton)
            {
                (cntrlSelectRadioBtn[0] as RadioButton).Checked = true;
                IRevResourceControl iResourceControl;
                // Enabling here is needed because Initialize leaves every resource control
                // disabled and setting Checked in code does not run RadioButton_Click.
                if (m_ipResourceControls.TryGetValue(sKey, out iResourceControl))
                {
                    (iResourceControl as Control).Enabled = true;
                }
            }
        }

        /// <summary>
        /// Walks the enumerator keys in order and returns the first key whose radio button is
        /// checked; returns "" when none is checked or the keys run out (null or empty).
        /// </summary>
        private string GetKeyOfCheckedResource()
        {
            m_ipResourceTypeEnum.Reset();
            string sKey = null;
            m_ipResourceTypeEnum.Next(out sKey);
            while (null != sKey && 0 < sKey.Length)
            {
                //Get the applicable radio button by its unique name (based on the key)
                Control[] cntrlSelectRadioBtn = this.Controls.Find("m_rbtn" + sKey, true);
                if (cntrlSelectRadioBtn != null && 1 == cntrlSelectRadioBtn.Length && cntrlSelectRadioBtn[0] is RadioButton
                    && (cntrlSelectRadioBtn[0] as RadioButton).Checked )
                {
                    return sKey;
                }

                m_ipResourceTypeEnum.Next(out sKey);
            }

            return "";
        }

        /// <summary>
        /// Scans the grid rather than the list, so before the grid is bound it finds no rows and
        /// returns 1; with bound IDs 1, 2, 3 it returns 4.
        /// </summary>
        private int GetNextArgumentID()
        {
            int iID = 0;
            //
            // Iterate through the grid of arguments for this custom check, and return the next ID value in sequence.
            //
            RevCustomCheckArgument customCheckArgument = null;
            foreach (DataGridViewRow row in m_dgvParameters.Rows)
            {
                // The new-row placeholder is skipped because it does not hold a real argument.
                if (row.IsNewRow == false)
                {
                    customCheckArgument = row.DataBoundItem as RevCustomCheckArgument;
                    if (customCheckArgument != null && customCheckArgument.ID > iID)
                        iID = customCheckArgument.ID; 
                }
            }

            return iID + 1;
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Gives each of the first two enumerator keys its own
        /// StandaloneTableResourceControlFilter; a null key is not added.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> resourceFilters = new Dictionary<string, IResourceControlFilter>();
            m_ipResourceTypeEnum.Reset();

            string sKey = null;
            try
            {
                IResourceControlFilter filter = new StandaloneTableResourceControlFilter();
                m_ipResourceTypeEnum.Next(out sKey);
                if (sKey != null)
                {
                    resourceFilters.Add(sKey, filter);
                }

                filter = new StandaloneTableResourceControlFilter();
                sKey = null;
                m_ipResourceTypeEnum.Next(out sKey);
                if (sKey != null)
                {
                    resourceFilters.Add(sKey, filter);
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevCustomCheckForm Form", ex);
                resourceFilters = null;
            }
            return resourceFilters;
        }

        /// <summary>
        /// Fills and returns the same object held in m_ipRevCheckConfig rather than a new one, so
        /// the form and its caller share every change.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevCheckConfig = null;
            ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();
            IRevResourceControl iRevResControl = null;
            string sTitle = null;

            // Create a new rev check configuration
            ipRevCheckConfig = m_ipRevCheckConfig;
            // Clearing first keeps parameters from piling up when this method runs more than once
            // on the same configuration.
            ipRevCheckConfig.RemoveAllParameters();

            // add check id and name
            IList<string> idsNames = GetRevCheckDetails();

            // get the notes
            string sNotes = m_grpNotes.NotesText;

            // get the severity
            int severity = m_grpNotes.NotesSeverity;

            sTitle = m_txtCheckTitle.Text.Trim();

            try
            {
                //add guid, name, notes, and severity to the parameter config
                ipCheckConfigHelper.SetCheckGUIDFromCheckConfig(ipRevCheckConfig, idsNames[0]);
                ipCheckConfigHelper.SetCheckNameFromCheckConfig(ipRevCheckConfig, idsNames[1]);
                // Null notes are stored as an empty string, so the notes value is always written.
                if (null != sNotes)
                {
         	        ipCheckConfigHelper.SetCheckNotesToCheckConfig(ipRevCheckConfig, sNotes);
                }
                else
                {
         	        ipCheckConfigHelper.SetCheckNotesToCheckConfig(ipRevCheckConfig, "");
                }
                ipCheckConfigHelper.SetCheckSeverityToCheckConfig(ipRevCheckConfig, severity);

                // A blank title is not written, so the configuration keeps whatever CheckTitle it
                // already had.
                if (!string.IsNullOrEmpty(sTitle))
                    ipRevCheckConfig.CheckTitle = sTitle;

                string sKeyOfResourceToValidate = GetKeyOfCheckedResource();
                // With no radio button checked the key is "", the lookup fails and the exception
                // skips every later parameter; the catch below reports it.
                if (!m_ipResourceControls.TryGetValue(sKeyOfResourceToValidate, out iRevResControl))
                {
                    throw new System.Exception("Unable to access RevResource control for the associated resource key " + 
                        sKeyOfResourceToValidate);
                }

                IRevResource ipRevResource = null;
                // The resource to validate is replaced only when the selected control returns a
                // resource; otherwise the earlier value stays.
                if (null != iRevResControl)
                {
                    ipRevResource = iRevResControl.GetResource();
                    if (ipRevResource != null)
                    {
                        ipRevCheckConfig.ResourceCollection.ResourceToValidate = ipRevResource;
                    }
                }
                
                if (null != ipRevResource)
                {
                    bool bFullDb = false;
                    // Check for the existence of full database filter if selected resource type is not a table
                    if (ipRevResource.ResourceType != reviewerResourceType.reviewerTable)
                    {
                        // we want to determine if the "full database" filter is set for datasets.  There is no full
                        // database filter control in the wizard, only the datasets filter control.  Therefore,
                        // we need to iterate through the filter set, and determine if it contains the "full database" filter.
                        // If the full dataset filter is not found, then the default, bFullDb = false, will be set
                        // and stored in the config file.

                        IRevResourceFilterSet ipCurrentFilterSet = (ipRevResource as IRevResourceContainer).CurrentFilterSet;
                        if (ipCurrentFilterSet != null)
                        {
                            ipCurrentFilterSet.Reset();
                            IRevResourceFilter ipRevResourceFilter = ipCurrentFilterSet.Next();
                            while (ipRevResourceFilter != null)
                            {
                                if (ipRevResourceFilter is IRevFullDatabaseFilter)
                                {
                                    bFullDb = true;
                                    break;
                                }

                                ipRevResourceFilter = ipCurrentFilterSet.Next();
                            }
                        }
                        ipCheckConfigHelper.AddParameterToCheckConfig(string.Empty, 
                            "FullDB", (IRevCheckConfig)ipRevCheckConfig, bFullDb);
                    }
                }
                // Add the parameters specific to the custom check form

                ipCheckConfigHelper.AddParameterToCheckConfig(string.Empty, 
                    "GUID", (IRevCheckConfig)ipRevCheckConfig, m_mtxtGuid.Text);
                // The GUID is stored as the masked box's Text and the user description as typed;
                // ParseRevCheckConfig reads both back by these same names.
                ipCheckConfigHelper.AddParameterToCheckConfig(string.Empty,
                    "UserDescription", (IRevCheckConfig)ipRevCheckConfig, m_txtUserDescription.Text);
                
                // Two property sets share the argument's ID string as key: ID 2 with argument "-x"
                // gives IDToArgument "2" = "-x" and the same key in IDToDescription for its
                // description.
                IPropertySet ipPropSetArgs = new PropertySetClass();
                IPropertySet ipPropSetArgsDesc = new PropertySetClass();
                RevCustomCheckArgument customCheckArgument = null;
                foreach (DataGridViewRow row in m_dgvParameters.Rows)
                {
                    // The grid's placeholder row is skipped so that an empty trailing row is not
                    // saved as an argument.
                    if (row.IsNewRow == false)
                    {
                        customCheckArgument = row.DataBoundItem as RevCustomCheckArgument;
                        ipPropSetArgs.SetProperty(customCheckArgument.ID.ToString(), customCheckArgument.Argument);
                        ipPropSetArgsDesc.SetProperty(customCheckArgument.ID.ToString(), customCheckArgument.Description);
                    }
                }

                ipCheckConfigHelper.AddParameterToCheckConfig(string.Empty,
                    "IDToArgument", (IRevCheckConfig)ipRevCheckConfig, ipPropSetArgs);
                ipCheckConfigHelper.AddParameterToCheckConfig(string.Empty,
                    "IDToDescription", (IRevCheckConfig)ipRevCheckConfig, ipPropSetArgsDesc);

            }
            catch (Exception ex)
            {
                // Errors are reported here, and the configuration is still returned with whatever
                // was written before the failure.
                ExceptionHandler.HandleException("PLTS GIS Data ReViewer", ex);
            }

            return ipRevCheckConfig;
        }
        
        /// <summary>
        /// Copies a stored configuration into the form: notes, severity, title, the resource to
        /// validate, GUID, user description and the argument list, then binds the grid.
        /// </summary>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            IRevResourceControl iRevResControl = null;
            IRevResource ipResource = null;
            string sKey = null;
            string sNotes = null;
            string szUserTitle = null;
            // Default severity if the configuration cannot supply one.
            int iSev = 5;
            try
            {
                if (null == ipRevCheckConfig)
                {
                    // A null configuration leaves the controls untouched and the grid unbound.
                    return;
                }

                // get config helper
                ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();
                // Notes, severity and title each have their own try, so a failure reading one
                // still lets the others and the rest of the method run.
                try
                {
                    sNotes = ipCheckConfigHelper.GetCheckNotesFromCheckConfig(ipRevCheckConfig);
                }
                catch (Exception ex)
                {
                }
                try
                {
                    iSev = ipCheckConfigHelper.GetCheckSeverityFromCheckConfig(ipRevCheckConfig);
                }
                catch (Exception ex)
                {
                }

                try
                {
                    if (!string.IsNullOrEmpty(ipRevCheckConfig.CheckTitle))
                        szUserTitle = ipRevCheckConfig.CheckTitle;
                }
                catch (Exception ex)
                {
                }
                IRevResourceCollection ipRevResColl = ipCheckConfigHelper.GetResourcesFromCheckConfig(ipRevCheckConfig);
                if (null != ipRevResColl)
                {
                    // Retrieve the first resource in the collection.  This is the resource that should be checked
                    // in order for this individual check to execute.
                    
                    ipResource = ipRevResColl.ResourceToValidate;
                    if (null != ipResource)
                    {
                        // perform the resource resource association
                        reviewerResourceType resType = ipResource.ResourceType;
                        // Uses the same key positions as SelectResourceToValidate: the second key
                        // for tables, the first for every other resource type.
                        if (resType == reviewerResourceType.reviewerTable)
                        {
                            // Initialize the resource type enumerator
                            m_ipResourceTypeEnum.Reset();
                            // strip the standalonetable key
                            m_ipResourceTypeEnum.Next(out sKey);
                            // strip the compositerelationshipclass key
                            m_ipResourceTypeEnum.Next(out sKey);

                            if (m_ipResourceControls.TryGetValue(sKey, out iRevResControl))
                            {
                                if (null != iRevResControl)
                                {
                                    iRevResControl.SetResource(ipResource);
                                }
                            }                        
                        }
                        else  // everything else can go into the featuredataset control
                        {
                            // Initialize the resource type enumerator
                            m_ipResourceTypeEnum.Reset();
                            // strip the featuredataset key
                            m_ipResourceTypeEnum.Next(out sKey);

                            if (m_ipResourceControls.TryGetValue(sKey, out iRevResControl))
                            {
                                if (null != iRevResControl)
                                {
                                    iRevResControl.SetResource(ipResource);
                                }
                            }
                        }
                    }
                }

                // Populate the parameters specific to this custom check.
                object objParameter = ipCheckConfigHelper.GetParameterFromCheckConfig(string.Empty, "GUID", (IRevCheckConfig) ipRevCheckConfig);
                // Values are copied only when present, so a missing parameter keeps whatever the
                // box already shows.
                if (null != objParameter)
                {
                    // add the retrieved parameter from the config file
                    m_mtxtGuid.Text = objParameter as string;
                }

                objParameter = ipCheckConfigHelper.GetParameterFromCheckConfig(string.Empty, "UserDescription", (IRevCheckConfig)ipRevCheckConfig);
                if (null != objParameter)
                {
                    // add the retrieved parameter from the config file
                    m_txtUserDescription.Text = objParameter as string;
                }

                object objIDToArgs = ipCheckConfigHelper.GetParameterFromCheckConfig(string.Empty, "IDToArgument", 
                    (IRevCheckConfig)ipRevCheckConfig);
                object objIDToDesc = ipCheckConfigHelper.GetParameterFromCheckConfig(string.Empty, "IDToDescription",
                    (IRevCheckConfig)ipRevCheckConfig);

                // Arguments are read by the keys "1" through Count, matching the contiguous IDs
                // GetRevCheckConfig writes; a count of 3 reads "1", "2" and "3".
                if (objIDToArgs != null)
                {
                    IPropertySet propArgs = objIDToArgs as IPropertySet;
                    IPropertySet propArgsDesc = null;
                    if (objIDToDesc != null && objIDToDesc is IPropertySet)
                    {
                        propArgsDesc = objIDToDesc as IPropertySet;
                    }
                    // Get the check arguments from the IPropertySet.  In order to populate the check arguments
                    // in the database, the applicability has ensured a sequential list of arguments by ID.
                    for (int pos = 1; pos <= propArgs.Count; pos++)
                    {
                        RevCustomCheckArgument customCheckArgument = new RevCustomCheckArgument();

                        object objArgsValue = propArgs.GetProperty(pos.ToString());
                        string strArgsValue = objArgsValue as string;

                        customCheckArgument.ID = pos;
                        customCheckArgument.Argument = strArgsValue;
                        // Descriptions are optional: without a description set, or with no value
                        // for a key, the argument's Description stays null.
                        if (propArgsDesc != null)
                        {
                            object objArgsDescValue = propArgsDesc.GetProperty(pos.ToString());
                            if (objArgsDescValue != null)
                                customCheckArgument.Description = objArgsDescValue as string;
                        }

                        m_lstArguments.Add(customCheckArgument);
                    }
                }

                // An empty list gets one blank argument through AddNew, which raises AddingNew;
                // before the grid is bound GetNextArgumentID returns 1 for it.
                if (0 == m_lstArguments.Count)
                    m_lstArguments.AddNew();

                // Binding after the list is filled shows the loaded arguments with IDs already in
                // order.
                m_dgvParameters.DataSource = m_lstArguments;
                // customization for notes
                if (null != sNotes && sNotes != "")
                {
                    m_grpNotes.NotesText = sNotes;
                }

                if (null != szUserTitle && szUserTitle != "")
                {
                    m_txtCheckTitle.Text = szUserTitle;
                }

                // customization for severity
                m_grpNotes.NotesSeverity = iSev;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Exception reading Custom Check properties", ex);
            }
        }

        /// <summary>
        /// Creates a RevCustomCheckClass instance to read its ID and name, returning them as [ID,
        /// Name], or null if creating or reading it throws.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> idsNames = null;
            try
            {
                idsNames = new List<string>(2);
                IRevCheck ipCheck = new RevCustomCheckClass();
                idsNames.Add(ipCheck.ID);
                idsNames.Add(ipCheck.Name);
            }
            catch (Exception ex)
            {
                idsNames = null;
            }
            return idsNames;
        }

        /// <summary>
        /// Releases designer components before the base class disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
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
            this.m_PicBox.Image = global::ESRI.Production.Reviewer.Desktop.Properties.Resources.CustomCheck;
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
        /// Created in InitializeComponent; Initialize reuses the width of m_grpAssociatedDLL for
        /// the type-of-check group and the notes group, and stacks the associated DLL and
        /// parameters groups under the new group.
        /// </summary>
        private System.Windows.Forms.GroupBox m_grpAssociatedDLL;
        private System.Windows.Forms.Label m_lblGuid;
        private System.Windows.Forms.GroupBox m_grpParameters;
        private System.Windows.Forms.Button m_btnRegistered;
        private System.Windows.Forms.DataGridView m_dgvParameters;
        private System.Windows.Forms.TextBox m_txtUserDescription;
        private System.Windows.Forms.Label m_lblUserDescription;
        private System.Windows.Forms.MaskedTextBox m_mtxtGuid;
    }
}
