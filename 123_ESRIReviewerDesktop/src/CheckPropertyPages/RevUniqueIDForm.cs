/*
 * Backs the property page of a unique-ID check, where the user picks feature classes and tables
 * from a workspace and then picks fields shared by every picked dataset. Initialize subscribes to
 * the workspace resource control, so a workspace change refills the dataset lists through
 * InitializeTablesAndFeatureClasses. Checking datasets, by button or by clicks that take effect
 * when the pointer leaves a list, runs RecalcFields: GetCheckedDatasetList resolves the checked
 * names to dataset objects and UpdateFields shows the field names they all share.
 * GetRevCheckConfig writes the checked datasets and fields into the check configuration through
 * GetItemsCollection, and ParseRevCheckConfig rebuilds the lists from a configuration and
 * re-checks them with SetCheckedDatasetList. The running field intersection, the pending click
 * count and the initialization flag are the state these methods share.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop.CheckPropertyPages;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
	/// <summary>
	/// Kept out of COM. Members this class uses but does not declare, such as basePanel,
	/// m_ipResourceControls, m_ipResourceTypeEnum, iLeftPos, iTopPos, iHeight and m_blnIgnoreEvent,
	/// come from BaseReviewerPropertyPageForm.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal class RevUniqueIDForm : BaseReviewerPropertyPageForm
	{
        #region Member variables
        /// <summary>
        /// Designer-created controls. m_gbxFCATs holds the feature class and table lists side by
        /// side, each with select-all and clear-all buttons. m_gbxUIDFs holds the field list with
        /// only a clear-all button.
        /// </summary>
        GroupBox m_gbxFCATs;
        Label m_lblTables;
        Button m_btnSelectAllT;
        Button m_btnClearAllT;
        CheckedListBox m_clbTables;
        Button m_btnClearAllFC;
        Button m_btnSelectAllFC;
        Label m_lblFeatureClasses;
        CheckedListBox m_clbFeatureClasses;
        GroupBox m_gbxUIDFs;
        CheckedListBox m_clbFields;
        Button m_btnClearAllF;
        TableLayoutPanel tableLayoutPanel1;
        TableLayoutPanel tableLayoutPanel2;
        TableLayoutPanel tableLayoutPanel3;
        TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// Resource control found in Initialize. Its text-changed event is subscribed there, and it
        /// is widened to match the title group.
        /// </summary>
        private IRevResourceControl m_ipRevWorkspaceControl = null;

        /// <summary>
        /// Field names common to every checked dataset. RecalcFields rebuilds it, and UpdateFields
        /// copies it into m_clbFields. RecalcFields replaces the reference with a new ArrayList on
        /// each narrowing pass, so it must be read only through this field.
        /// </summary>
        private IList m_ipFieldNames = new ArrayList();
        /// <summary>
        /// Counts clicks on the feature class or table lists since the last recalculation. A
        /// MouseLeave handler acts only when this is above zero, so several toggles lead to one
        /// field recalculation.
        /// </summary>
        private int m_iMouseClickCount = 0;

        // TRUE if the InitializeComponent Completed.
        private bool m_bInitializeComponentFlag = false;
        #endregion Member Variables

        #region Constructor
        /// <summary>
        /// Constructor for class UniqueIDForm.
        /// </summary>
        public RevUniqueIDForm()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            
            // Raised only after the designer code has built every control. UpdateControls and
            // ResizeControls return early while it is false, because layout overrides can run
            // during InitializeComponent, before the controls they touch exist.
            m_bInitializeComponentFlag = true;
        }

        /// <summary>
        /// Destructor for class UniqueIDForm.
        /// </summary>
        ~RevUniqueIDForm()
        {
            // A finalizer call passes false, so only the event unsubscription and base disposal
            // run. The components container is left alone.
            Dispose(false);
        }

        /// <summary>
        /// Dispose of the RevUniqueIDForm.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Looks up the control stored under the first resource type key, the same lookup
            // GetResourceControl and Initialize use, so the handler removed is the one Initialize
            // added. Removing a delegate from an event it was never added to does nothing.
            string sRevType = null;
            m_ipResourceTypeEnum.Reset();
            try
            {
                m_ipResourceTypeEnum.Next(out sRevType);
                if (sRevType != null)
                {
                    IRevResourceControl ipWorkspaceControl = m_ipResourceControls[sRevType];
                    if (ipWorkspaceControl != null && ipWorkspaceControl is RevWorkspaceControl)
                    {
                        (ipWorkspaceControl as RevWorkspaceControl).RevWorkspaceControl_TextChanged -= new EventHandler(RevUniqueIDForm_RevWorkspaceControl_TextChanged);
                    }
                }
            }
            catch (Exception excep)
            {
                PLTSLogger.Log("RevUniqueIDCheck Form ", "Exception occurred while subscribing to RevWorkspaceControl_Changed event of RevWorkspace resource control");
            }

            // Designer components are released only on an explicit Dispose(true) call, never from
            // the finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
            // Stops the finalizer from calling Dispose again once disposal has run.
            System.GC.SuppressFinalize(this);

        }
        #endregion Constructor

        #region InitializeComponent
        /// <summary>
        /// Required method for designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevUniqueIDForm));
          this.m_gbxFCATs = new System.Windows.Forms.GroupBox();
          this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
          this.m_lblTables = new System.Windows.Forms.Label();
          this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
          this.m_btnClearAllT = new System.Windows.Forms.Button();
          this.m_btnSelectAllT = new System.Windows.Forms.Button();
          this.m_lblFeatureClasses = new System.Windows.Forms.Label();
          this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
          this.m_btnSelectAllFC = new System.Windows.Forms.Button();
          this.m_btnClearAllFC = new System.Windows.Forms.Button();
          this.m_clbFeatureClasses = new System.Windows.Forms.CheckedListBox();
          this.m_clbTables = new System.Windows.Forms.CheckedListBox();
          this.m_gbxUIDFs = new System.Windows.Forms.GroupBox();
          this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
          this.m_btnClearAllF = new System.Windows.Forms.Button();
          this.m_clbFields = new System.Windows.Forms.CheckedListBox();
          this.basePanel.SuspendLayout();
          this.m_grpCheckDescription.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
          this.grpBoxTitle.SuspendLayout();
          this.m_gbxFCATs.SuspendLayout();
          this.tableLayoutPanel3.SuspendLayout();
          this.tableLayoutPanel2.SuspendLayout();
          this.tableLayoutPanel1.SuspendLayout();
          this.m_gbxUIDFs.SuspendLayout();
          this.tableLayoutPanel4.SuspendLayout();
          this.SuspendLayout();
          // 
          // basePanel
          // 
          this.basePanel.Controls.Add(this.m_gbxFCATs);
          this.basePanel.Controls.Add(this.m_gbxUIDFs);
          resources.ApplyResources(this.basePanel, "basePanel");
          this.basePanel.Controls.SetChildIndex(this.m_gbxUIDFs, 0);
          this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
          this.basePanel.Controls.SetChildIndex(this.m_gbxFCATs, 0);
          // 
          // m_grpNotes
          // 
          resources.ApplyResources(this.m_grpNotes, "m_grpNotes");
          // 
          // m_grpCheckDescription
          // 
          resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
          // 
          // m_PicBox
          // 
          this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.UniqueID;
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
          // m_gbxFCATs
          // 
          this.m_gbxFCATs.Controls.Add(this.tableLayoutPanel3);
          resources.ApplyResources(this.m_gbxFCATs, "m_gbxFCATs");
          this.m_gbxFCATs.Name = "m_gbxFCATs";
          this.m_gbxFCATs.TabStop = false;
          // 
          // tableLayoutPanel3
          // 
          resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
          this.tableLayoutPanel3.Controls.Add(this.m_lblTables, 1, 0);
          this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel2, 1, 2);
          this.tableLayoutPanel3.Controls.Add(this.m_lblFeatureClasses, 0, 0);
          this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel1, 0, 2);
          this.tableLayoutPanel3.Controls.Add(this.m_clbFeatureClasses, 0, 1);
          this.tableLayoutPanel3.Controls.Add(this.m_clbTables, 1, 1);
          this.tableLayoutPanel3.Name = "tableLayoutPanel3";
          // 
          // m_lblTables
          // 
          resources.ApplyResources(this.m_lblTables, "m_lblTables");
          this.m_lblTables.Name = "m_lblTables";
          // 
          // tableLayoutPanel2
          // 
          resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
          this.tableLayoutPanel2.Controls.Add(this.m_btnClearAllT, 1, 0);
          this.tableLayoutPanel2.Controls.Add(this.m_btnSelectAllT, 0, 0);
          this.tableLayoutPanel2.Name = "tableLayoutPanel2";
          // 
          // m_btnClearAllT
          // 
          resources.ApplyResources(this.m_btnClearAllT, "m_btnClearAllT");
          this.m_btnClearAllT.Name = "m_btnClearAllT";
          this.m_btnClearAllT.UseVisualStyleBackColor = true;
          this.m_btnClearAllT.Click += new System.EventHandler(this.m_btnClearAllT_Click);
          // 
          // m_btnSelectAllT
          // 
          resources.ApplyResources(this.m_btnSelectAllT, "m_btnSelectAllT");
          this.m_btnSelectAllT.Name = "m_btnSelectAllT";
          this.m_btnSelectAllT.UseVisualStyleBackColor = true;
          this.m_btnSelectAllT.Click += new System.EventHandler(this.m_btnSelectAllT_Click);
          // 
          // m_lblFeatureClasses
          // 
          resources.ApplyResources(this.m_lblFeatureClasses, "m_lblFeatureClasses");
          this.m_lblFeatureClasses.Name = "m_lblFeatureClasses";
          // 
          // tableLayoutPanel1
          // 
          resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
          this.tableLayoutPanel1.Controls.Add(this.m_btnSelectAllFC, 0, 0);
          this.tableLayoutPanel1.Controls.Add(this.m_btnClearAllFC, 1, 0);
          this.tableLayoutPanel1.Name = "tableLayoutPanel1";
          // 
          // m_btnSelectAllFC
          // 
          resources.ApplyResources(this.m_btnSelectAllFC, "m_btnSelectAllFC");
          this.m_btnSelectAllFC.Name = "m_btnSelectAllFC";
          this.m_btnSelectAllFC.UseVisualStyleBackColor = true;
          this.m_btnSelectAllFC.Click += new System.EventHandler(this.m_btnSelectAllFC_Click);
          // 
          // m_btnClearAllFC
          // 
          resources.ApplyResources(this.m_btnClearAllFC, "m_btnClearAllFC");
          this.m_btnClearAllFC.Name = "m_btnClearAllFC";
          this.m_btnClearAllFC.UseVisualStyleBackColor = true;
          this.m_btnClearAllFC.Click += new System.EventHandler(this.m_btnClearAllFC_Click);
          // 
          // m_clbFeatureClasses
          // 
          this.m_clbFeatureClasses.CheckOnClick = true;
          resources.ApplyResources(this.m_clbFeatureClasses, "m_clbFeatureClasses");
          this.m_clbFeatureClasses.FormattingEnabled = true;
          this.m_clbFeatureClasses.Name = "m_clbFeatureClasses";
          this.m_clbFeatureClasses.Sorted = true;
          this.m_clbFeatureClasses.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_clbFeatureClasses_MouseClick);
          this.m_clbFeatureClasses.MouseLeave += new System.EventHandler(this.m_clbFeatureClasses_MouseLeave);
          // 
          // m_clbTables
          // 
          this.m_clbTables.CheckOnClick = true;
          resources.ApplyResources(this.m_clbTables, "m_clbTables");
          this.m_clbTables.FormattingEnabled = true;
          this.m_clbTables.Name = "m_clbTables";
          this.m_clbTables.Sorted = true;
          this.m_clbTables.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_clbTables_MouseClick);
          this.m_clbTables.MouseLeave += new System.EventHandler(this.m_clbTables_MouseLeave);
          // 
          // m_gbxUIDFs
          // 
          this.m_gbxUIDFs.Controls.Add(this.tableLayoutPanel4);
          resources.ApplyResources(this.m_gbxUIDFs, "m_gbxUIDFs");
          this.m_gbxUIDFs.Name = "m_gbxUIDFs";
          this.m_gbxUIDFs.TabStop = false;
          // 
          // tableLayoutPanel4
          // 
          resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
          this.tableLayoutPanel4.Controls.Add(this.m_btnClearAllF, 0, 1);
          this.tableLayoutPanel4.Controls.Add(this.m_clbFields, 0, 0);
          this.tableLayoutPanel4.Name = "tableLayoutPanel4";
          // 
          // m_btnClearAllF
          // 
          resources.ApplyResources(this.m_btnClearAllF, "m_btnClearAllF");
          this.m_btnClearAllF.Name = "m_btnClearAllF";
          this.m_btnClearAllF.UseVisualStyleBackColor = true;
          this.m_btnClearAllF.Click += new System.EventHandler(this.m_btnClearAllF_Click);
          // 
          // m_clbFields
          // 
          this.m_clbFields.CheckOnClick = true;
          resources.ApplyResources(this.m_clbFields, "m_clbFields");
          this.m_clbFields.FormattingEnabled = true;
          this.m_clbFields.Name = "m_clbFields";
          this.m_clbFields.Sorted = true;
          // 
          // RevUniqueIDForm
          // 
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
          resources.ApplyResources(this, "$this");
          this.Name = "RevUniqueIDForm";
          this.basePanel.ResumeLayout(false);
          this.m_grpCheckDescription.ResumeLayout(false);
          this.m_grpCheckDescription.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
          this.grpBoxTitle.ResumeLayout(false);
          this.grpBoxTitle.PerformLayout();
          this.m_gbxFCATs.ResumeLayout(false);
          this.m_gbxFCATs.PerformLayout();
          this.tableLayoutPanel3.ResumeLayout(false);
          this.tableLayoutPanel3.PerformLayout();
          this.tableLayoutPanel2.ResumeLayout(false);
          this.tableLayoutPanel2.PerformLayout();
          this.tableLayoutPanel1.ResumeLayout(false);
          this.tableLayoutPanel1.PerformLayout();
          this.m_gbxUIDFs.ResumeLayout(false);
          this.m_gbxUIDFs.PerformLayout();
          this.tableLayoutPanel4.ResumeLayout(false);
          this.tableLayoutPanel4.PerformLayout();
          this.ResumeLayout(false);
        }
        #endregion
        #region Button and Checkbox Clicks
        /// <summary>
        /// Clear All Featureclasses' Checkboxes
        /// </summary>
        private void m_btnClearAllFC_Click(object sender, EventArgs eArgs)
        {

            // Clears every feature class check and then recalculates the shared fields. Setting
            // checks from code does not go through the MouseClick and MouseLeave path that
            // normally triggers RecalcFields, so the call must stay. A failure only restores the
            // cursor, and the exception goes no further.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
              for (int iCount = 0; iCount < m_clbFeatureClasses.Items.Count; iCount++)
                {
                    m_clbFeatureClasses.SetItemChecked(iCount, false);
                }
                RecalcFields();
            }
            catch (Exception)
            {
            	System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Select All Featureclasses' Checkboxes
        /// </summary>
        private void m_btnSelectAllFC_Click(object sender, EventArgs eArgs)
        {
            // Checks every feature class, then narrows the field list to the fields common to all
            // of them, together with any checked tables.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                for (int iCount = 0; iCount < m_clbFeatureClasses.Items.Count; iCount++)
                {
                    m_clbFeatureClasses.SetItemChecked(iCount, true);
                }
                RecalcFields();
            }
            catch (Exception)
            {
            	System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Clear All Tables' Checkboxes
        /// </summary>
        private void m_btnClearAllT_Click(object sender, EventArgs eArgs)
        {
            // Clears every table check and recalculates fields from the feature classes that
            // remain checked. If none remain, RecalcFields empties the field list.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                for (int iCount = 0; iCount < m_clbTables.Items.Count; iCount++)
                {
                    m_clbTables.SetItemChecked(iCount, false);
                }
                RecalcFields();
            }
            catch (Exception)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Select All Table Checkboxes
        /// </summary>
        private void m_btnSelectAllT_Click(object sender, EventArgs eArgs)
        {
            // Checks every table and recalculates the shared fields across all checked datasets.
            // This enumerates the workspace once for the whole set, not once per item.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                for (int iCount = 0; iCount < m_clbTables.Items.Count; iCount++)
                {
                    m_clbTables.SetItemChecked(iCount, true);
                }
                RecalcFields();
            }
            catch (Exception)
            {
            	System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Clear All Fields' Checkboxes
        /// </summary>
        private void m_btnClearAllF_Click(object sender, EventArgs eArgs)
        {
            // Only unchecks fields. The field list is derived from the dataset checks, so no
            // recalculation is needed here.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                for (int iCount = 0; iCount < m_clbFields.Items.Count; iCount++)
                {
                    m_clbFields.SetItemChecked(iCount, false);
                }
            }
            catch (Exception)
            {
            	System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }



        /// <summary>
        /// CheckOnClick toggles the item on this click. The three lists are repainted at once, but
        /// the costly recalculation waits for MouseLeave, which sees the raised click count.
        /// </summary>
        private void m_clbFeatureClasses_MouseClick(object sender, MouseEventArgs eArgs)
        {
            try
            {
                m_clbFeatureClasses.Refresh();
                m_clbFields.Refresh();
                m_clbTables.Refresh();
                m_iMouseClickCount++;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same as the feature class handler: repaint all three lists and record the click for the
        /// next MouseLeave of either list.
        /// </summary>
        private void m_clbTables_MouseClick(object sender, MouseEventArgs eArgs)
        {
            try
            {
                m_clbFeatureClasses.Refresh();
                m_clbFields.Refresh();
                m_clbTables.Refresh();
                m_iMouseClickCount++;
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Recalculates at most once per visit. For example, three clicks raise the count to 3, and
        /// on leaving, RecalcFields runs once and the count returns to 0. A leave with no clicks
        /// only repaints.
        /// </summary>
        private void m_clbFeatureClasses_MouseLeave(object sender, EventArgs eArgs)
        {
            try
            {
                m_clbFeatureClasses.Refresh();
                m_clbFields.Refresh();
                m_clbTables.Refresh();
                if (m_iMouseClickCount > 0)
                {
                    RecalcFields();
                    m_iMouseClickCount = 0;
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Table-list counterpart of the feature class MouseLeave handler. Both share one counter,
        /// so clicks in one list can be settled by leaving the other.
        /// </summary>
        private void m_clbTables_MouseLeave(object sender, EventArgs eArgs)
        {
            try
            {
                m_clbFeatureClasses.Refresh();
                m_clbFields.Refresh();
                m_clbTables.Refresh();
                if (m_iMouseClickCount > 0)
                {
                    RecalcFields();
                    m_iMouseClickCount = 0;
                }

            }
            catch (Exception)
            {
            }

        }
        #endregion

        #region RevWorkspaceControl_TextChanged
        /// <summary>
        /// All three lists are cleared first, so checks made for the old workspace are lost and the
        /// field list stays empty until datasets are checked again. The lists are refilled only
        /// when the current resource control is a workspace control.
        /// </summary>
        private void RevUniqueIDForm_RevWorkspaceControl_TextChanged(object sender, EventArgs e)
        {
            m_clbFeatureClasses.Items.Clear();
            m_clbTables.Items.Clear();
            m_clbFields.Items.Clear();

            IRevResourceControl ipWorkspaceControl = GetResourceControl();
            if (ipWorkspaceControl != null && ipWorkspaceControl is IRevWorkspaceControl)
            {
                IWorkspace ipRevWorkspace = (ipWorkspaceControl as IRevWorkspaceControl).Workspace;
                InitializeTablesAndFeatureClasses(ipRevWorkspace);
            }
        }
        #endregion RevWorkspaceControl_TextChanged

        #region Initialize
        /// <summary>
        /// Initialize the controls on the form.
        /// </summary>
        /// <param name="ipUnknown"></param>
        public override void Initialize(object ipUnknown)
        {
            // The base runs first, then this handler is attached. The cast to RevWorkspaceControl
            // is the same one Dispose uses to detach the handler. A failed subscription is only
            // logged, and the page then stops reacting to workspace changes.
            base.Initialize(ipUnknown);
            try
            {
                // Listening for RevWorkspaceControl_Changed event
                m_ipRevWorkspaceControl = GetResourceControl();
                if (m_ipRevWorkspaceControl != null && m_ipRevWorkspaceControl is RevWorkspaceControl)
                {
                    (m_ipRevWorkspaceControl as RevWorkspaceControl).RevWorkspaceControl_TextChanged += new EventHandler(RevUniqueIDForm_RevWorkspaceControl_TextChanged);
                }
            }
            catch (Exception excep)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("RevUniqueIDCheckForm - Initialize", "Unable to subscribe to RevWorkspaceControl_TextChanged event");
                }
            }

            m_blnIgnoreEvent = true;
            // Stacks the two groups below the last base control. For example, with iTopPos 100 and
            // iHeight 50, m_gbxFCATs goes to top 153. If it is 200 high, m_gbxUIDFs goes to
            // 153+200+6 = 359, and iTopPos and iHeight are then set to the fields group so later
            // layout continues below it.
            m_gbxFCATs.Left = iLeftPos + 1;
            m_gbxFCATs.Top = iTopPos + iHeight + 3;
            
            m_gbxUIDFs.Left = iLeftPos + 1;
            m_gbxUIDFs.Top = m_gbxFCATs.Top + m_gbxFCATs.Height + 6;
            iTopPos = m_gbxUIDFs.Top;
            iHeight = m_gbxUIDFs.Height;
            // Makes the workspace control 5 pixels wider than the title group. This happens only
            // when the resource control is itself a WinForms control.
            if (m_ipRevWorkspaceControl is Control)
            {
                (m_ipRevWorkspaceControl as Control).Width = grpBoxTitle.Width + 5;
            }

            // Calls the base version directly, skipping this class's override and its width sync.
            base.UpdateControls();
    }
        #endregion Initialize

        #region GetRevCheckConfig
        /// <summary>
        /// Returns the RevUniqueIDCheck Check Configuration object to be used by the Check
        /// Execution framework that has relevant information set in the UI.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            // Starts from the base configuration and adds this check's parameters to it. If the
            // base returns null, null is returned unchanged. An exception is swallowed and the
            // config obtained so far is returned.
            IRevCheckConfig ipRevCheckConfig = null;
            try
            {
                ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();

                ipRevCheckConfig = base.GetRevCheckConfig();
                IStringArray ipDatasetsArray = null;
                IStringArray ipFieldsArray = null;
                
                // Commit all the check parameters to the check config
                if (ipRevCheckConfig != null)
                {
                    //Set the parameters from the controls
                    GetItemsCollection("Featureclasses", ref ipDatasetsArray);
                    // Feature classes and tables are appended to one array, feature classes first.
                    // For example, checked feature classes A and B and table T give [A, B, T].
                    // GetItemsCollection creates the array only when it adds a name, so with
                    // nothing checked it stays null.
                    GetItemsCollection("Tables", ref ipDatasetsArray);
                    GetItemsCollection("Fields", ref ipFieldsArray);

                    // The same dataset array is stored under both TablesToQuery and DatasetNames.
                    // ParseRevCheckConfig reads back only TablesToQuery and FieldItems.
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "TablesToQuery", ipRevCheckConfig, ipDatasetsArray);
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "FieldItems", ipRevCheckConfig, ipFieldsArray);
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "DatasetNames", ipRevCheckConfig, ipDatasetsArray);
                }
            }
            catch (Exception excep)
            {
                //Ignore for now: This would mean that UI failed	
            }
            return ipRevCheckConfig;
        }
        #endregion GetRevCheckConfig

        #region ParseRevCheckConfig
        /// <summary>
        /// Parses the provided check configuration and set relevant data in the UI.
        /// </summary>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            // Both catch blocks log the same message. The inner one handles failures after the
            // null check, and the outer one handles anything else, so parsing never throws to the
            // caller.
            try
            {
                ICheckConfigHelper ipCheckConfigHelper = null;
                IWorkspace ipRevWorkspace = null;
                IStringArray ipFieldItem = null;
                IStringArray ipDatasetList = null;
                if (ipRevCheckConfig != null)
                {
                    try
                    {
                        // The base parses its shared settings first. The resource collection then
                        // supplies the workspace under validation, which has to be loaded before
                        // saved names can be matched.
                        base.ParseRevCheckConfig(ipRevCheckConfig);

                        ipCheckConfigHelper = new CheckConfigHelperClass();
                        //Retrieving the RevWorkspace and RevWorkspaceControl

                        IRevResourceCollection ipResourceCollection = ipCheckConfigHelper.GetResourcesFromCheckConfig(ipRevCheckConfig);
                        if (ipResourceCollection != null)
                        {
                            if (ipResourceCollection.ResourceToValidate != null)
                            {
                                // A resource that is not an IWorkspace gives null here.
                                // InitializeTablesAndFeatureClasses then returns at once, and no
                                // saved names can be found in the lists.
                                ipRevWorkspace = ipResourceCollection.ResourceToValidate.Resource as IWorkspace;
                            }
                        }

                        ipDatasetList = ipCheckConfigHelper.GetParameterFromCheckConfig("", "TablesToQuery", ipRevCheckConfig) as IStringArray;
                        ipFieldItem = ipCheckConfigHelper.GetParameterFromCheckConfig("", "FieldItems", ipRevCheckConfig) as IStringArray;

                        // Order matters. SetCheckedDatasetList finds items by their text, so the
                        // lists must be filled before any checks are restored.
                        InitializeTablesAndFeatureClasses(ipRevWorkspace);
                        SetCheckedDatasetList(ipDatasetList, ipFieldItem);
                    }
                    catch (Exception excep)
                    {
                        PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevUniqueIDCheck");
                    }
                }
            }
            catch (Exception excep)
            {
                PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevUniqueIDCheck");
            }

          
        }
        #endregion ParseRevCheckConfig

        #region SetImage
        /// <summary>
        /// Need to not set the form image
        /// </summary>
        protected override void SetImage() 
        {
        }
        #endregion SetImage

        #region GetRevCheckDetails
        /// <summary>
        /// Returns the ID and then the name of a newly created unique-ID engine check, two entries
        /// in all. If the check cannot be created or read, null is returned.
        /// </summary>
        protected override System.Collections.Generic.IList<string> GetRevCheckDetails()
        {
            System.Collections.Generic.IList<string> ipList = null;

            try
            {
                ipList = new System.Collections.Generic.List<string>(2);

                IRevCheck ipRevCheck = new Engine.RevUniqueIDCheckClass() as IRevCheck;
                ipList.Add(ipRevCheck.ID);
                ipList.Add(ipRevCheck.Name);

            }
            catch (Exception excep)
            {
                ipList = null;
            }

            return ipList;
        }

        #endregion GetRevCheckDetails

        #region GetResourceFilters
        /// <summary>
        /// Generic method to retrieve Filters for RevResourceControls
        /// This method should be overridden in inhereting classes to 
        /// pass down specialized FilterResourceControls
        /// </summary>
        /// <returns>Dictionary of Resource types and their matching filters</returns>
        protected override System.Collections.Generic.IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            // Builds one standalone-table filter that also accepts annotation feature classes,
            // keyed by the first resource type only. With no resource types the dictionary is
            // empty, and on an exception null is returned after logging.
            System.Collections.Generic.IDictionary<string, IResourceControlFilter> ipFilters = new Dictionary<string, IResourceControlFilter>();
            m_ipResourceTypeEnum.Reset();
            string sResourceType = null;

            try
            {
                //Get the next resource type. We aren't interested in multiples right now
                IResourceControlFilter ipResourceFilter = (IResourceControlFilter)new StandaloneTableResourceControlFilter();
                (ipResourceFilter as StandaloneTableResourceControlFilter).AllowAnnotationFC = true;
                m_ipResourceTypeEnum.Next(out sResourceType);
                if (sResourceType != null)
                {
                    ipFilters.Add(sResourceType, ipResourceFilter);
                }
            }
            catch (Exception excep)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevUniqueID Form", excep);
                ipFilters = null;
            }

            return ipFilters;
        }
        #endregion GetResourceFilters

        #region UpdateControls
        /// <summary>
        /// Updates the controls in the form
        /// </summary>
        /// <returns></returns>
        protected override bool UpdateControls()
        {
            // For some reason it gets called during component Initialization
            if (m_bInitializeComponentFlag == false)
            {
                return true;
            }

            try
            {
                // The fields group is kept as wide as the datasets group before the base lays out
                // the rest. An exception during layout gives false.
                m_gbxUIDFs.Width = m_gbxFCATs.Width;
                return base.UpdateControls();
            }
            catch (Exception excep)
            {
                return false;
            }
        }
        #endregion UpdateControls
        
        #region ResizeControls
        /// <summary>
        /// Resizes the controls
        /// </summary>
        protected override void ResizeControls()
        {
            // Does nothing in the designer or before InitializeComponent finishes. Otherwise it
            // anchors every basePanel child to the top, left and right edges and gives them all
            // the width of m_gbxFCATs and the left edge of the first child.
            if (this.DesignMode)
            {
                //Ignore this event when in the Visual Studio designer.
            }
            else
            {
                //Ignore this event when the InitializeComponent was not completed
                if (m_bInitializeComponentFlag == false)
                {
                    return;
                }
                basePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | AnchorStyles.Left |
                    System.Windows.Forms.AnchorStyles.Right)));

                for (int iCount = 0; iCount < basePanel.Controls.Count; iCount++)
                {
                    basePanel.Controls[iCount].Anchor = System.Windows.Forms.AnchorStyles.Top | AnchorStyles.Left |
                    System.Windows.Forms.AnchorStyles.Right;
                }

 

                //Assimilate horizontal coordinates of all the sub components
                if (basePanel.Controls.Count > 0)
                {
                    int iWidth = m_gbxFCATs.Width;
                    int iLeft = basePanel.Controls[0].Left;
                    for (int iCount = 0; iCount < basePanel.Controls.Count; iCount++)
                    {
                        basePanel.Controls[iCount].Width = iWidth;
                        basePanel.Controls[iCount].Left = iLeft;
                    }

                }

                // Leaves more room when basePanel shows a vertical scrollbar. For example, a panel
                // 400 wide puts the description group at left 415 with the scrollbar or 405
                // without.
                if (basePanel.VerticalScroll.Visible)
                {
                    m_grpCheckDescription.Left = basePanel.Width + 15;
                }
                else
                {
                    m_grpCheckDescription.Left = basePanel.Width + 5;
                }

                // When the description group has children, the picture and label start 5 pixels
                // in, the picture spans the group less 10 pixels, and the label sits 6 pixels
                // below the picture at the same width.
                if (m_grpCheckDescription.Controls.Count > 0)
                {                
                    m_PicBox.Left = 5;
                    m_lblCheckDescription.Left = 5;

                    m_PicBox.Width = m_grpCheckDescription.Width - 10;
                    m_lblCheckDescription.Top = m_PicBox.Bottom + 6;

                    m_lblCheckDescription.Width = m_PicBox.Width;
                }

                // Assigning Width can raise a resize on the form, and the flag is raised around
                // that assignment. For example, a description group with right edge 615 gives a
                // form width of 620, and a parent becomes 625.
                m_blnIgnoreEvent = true;
                // Make sure the right edge is right position.
                this.Width = m_grpCheckDescription.Right + 5;
                m_blnIgnoreEvent = false;

                if (this.Parent != null)
                {
                    this.Parent.Width = this.Width + 5;
                }
            }
        }
        #endregion ResizeControls

        #region Helper Methods
        /// <summary>
        /// Turns the checked names back into IDataset objects. The list boxes hold upper-case
        /// names, so each workspace name is upper-cased before the case-sensitive Contains check.
        /// An empty list comes back when there is no workspace or nothing is checked. Null comes
        /// back when enumeration fails, and RecalcFields then leaves the fields as they were.
        /// </summary>
        private IList GetCheckedDatasetList()
        {
            IList ipListObjects = new ArrayList();
            CheckedListBox.CheckedItemCollection ipCheckedCollectFC = m_clbFeatureClasses.CheckedItems;
            CheckedListBox.CheckedItemCollection ipCheckedCollectTab = m_clbTables.CheckedItems;
            IRevResourceControl ipWorkspaceControl = GetResourceControl();

            if (ipWorkspaceControl != null && ipWorkspaceControl is IRevWorkspaceControl)
            {
                IWorkspace ipRevWorkspace = (ipWorkspaceControl as IRevWorkspaceControl).Workspace;
                if (ipRevWorkspace != null)
                {
                    // All three enumerators are taken up front, but feature classes and tables are
                    // walked only when their own list has checks.
                    IEnumDataset ipRevEnumFdsDataset = ipRevWorkspace.get_Datasets(esriDatasetType.esriDTFeatureDataset);
                    IEnumDataset ipRevEnumDataset = ipRevWorkspace.get_Datasets(esriDatasetType.esriDTFeatureClass);
                    IEnumDataset ipRevEnumDatasetTab = ipRevWorkspace.get_Datasets(esriDatasetType.esriDTTable);

                    try
                    {
                        // Feature datasets are always walked when either list has checks, since
                        // they can hold both feature classes and tables.
                        if (ipCheckedCollectFC.Count > 0 || ipCheckedCollectTab.Count > 0)
                        {
                            IDataset ipDataset = ipRevEnumFdsDataset.Next();
                            while (ipDataset != null)
                            {
                                IEnumDataset ipSubsetTmpEnum = ipDataset.Subsets;
                                IDataset ipTmpDataset = ipSubsetTmpEnum.Next();

                                while (ipTmpDataset != null)
                                {
                                    // A cadastral fabric's parts are not reached as ordinary
                                    // subsets. Six of its tables are fetched by enum value and
                                    // kept if checked in the feature class list, then seven more
                                    // are kept if checked in the table list.
                                    if (ipTmpDataset.Type == esriDatasetType.esriDTCadastralFabric)
                                    {
                                        string sName = ipTmpDataset.Name.ToUpper();
                                        ICadastralFabric ipCadFabric = ipTmpDataset as ICadastralFabric;
                                        IDataset ipCadDataset = null;

                                        for (int iCnt = 0; iCnt < 6; iCnt++)
                                        {
                                            switch (iCnt)
                                            {
                                                case 0:
                                                    ipCadDataset = ipCadFabric.get_CadastralTable((esriCadastralFabricTable)8) as IDataset;
                                                    break;
                                                case 1:
                                                    ipCadDataset = ipCadFabric.get_CadastralTable((esriCadastralFabricTable)0) as IDataset;
                                                    break;
                                                case 2:
                                                    ipCadDataset = ipCadFabric.get_CadastralTable((esriCadastralFabricTable)6) as IDataset;
                                                    break;
                                                case 3:
                                                    ipCadDataset = ipCadFabric.get_CadastralTable(esriCadastralFabricTable.esriCFTLines) as IDataset;
                                                    break;
                                                case 4:
                                                    ipCadDataset = ipCadFabric.get_CadastralTable(esriCadastralFabricTable.esriCFTParcels) as IDataset;
                                                    break;
                                                case 5:
                                                    ipCadDataset = ipCadFabric.get_CadastralTable(esriCadastralFabricTable.esriCFTPoints) as IDataset;
                                                    break;
                                            }

                                            if (ipCheckedCollectFC.Contains(ipCadDataset.Name.ToUpper()))
                                            {
                                                ipListObjects.Add(ipCadDataset);
                                            }
                                        }

                                        for (int iCnt = 0; iCnt < 7; iCnt++)
                                        {
                                            switch (iCnt)
                                            {
                                                case 0:
                                                    ipCadDataset = ipCadFabric.get_CadastralTable((esriCadastralFabricTable)12) as IDataset;
                                                    break;
                                                case 1:
                                                    ipCadDataset = ipCadFabric.get_CadastralTable((esriCadastralFabricTable)7) as IDataset;
                                                    break;
                                                case 2:
                                                    ipCadDataset = ipCadFabric.get_CadastralTable((esriCadastralFabricTable)10) as IDataset;
                                                    break;
                                                case 3:
                                                    ipCadDataset = ipCadFabric.get_CadastralTable((esriCadastralFabricTable)5) as IDataset;
                                                    break;
                                                case 4:
                                                    ipCadDataset = ipCadFabric.get_CadastralTable((esriCadastralFabricTable)11) as IDataset;
                                                    break;
                                                case 5:
                                                    ipCadDataset = ipCadFabric.get_CadastralTable((esriCadastralFabricTable)4) as IDataset;
                                                    break;
                                                case 6:
                                                    ipCadDataset = ipCadFabric.get_CadastralTable((esriCadastralFabricTable)9) as IDataset;
                                                    break;
                                            }
                                            if (ipCheckedCollectTab.Contains(ipCadDataset.Name.ToUpper()))
                                            {
                                                ipListObjects.Add(ipCadDataset);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Other subsets are tested against the feature class list
                                        // first. The else-if adds a dataset once even if its name
                                        // is checked in both lists.
                                        string sName = ipTmpDataset.Name.ToUpper();

                                        if (ipCheckedCollectFC.Contains(sName))
                                        {
                                              ipListObjects.Add(ipTmpDataset);
                                        }
                                        else if (ipCheckedCollectTab.Contains(sName))
                                        {
                                                ipListObjects.Add(ipTmpDataset);
                                        }
                                    }
                                    ipTmpDataset = ipSubsetTmpEnum.Next();
                                }

                                try
                                {
                                    ipDataset = ipRevEnumFdsDataset.Next();
                                }
                                catch (Exception excep)
                                {
                                    // If the enumerator fails, a message names the last dataset
                                    // reached, the field list is emptied, and null is returned so
                                    // no partial intersection is shown.
                                    IWin32Window pWin32Window = new RevWin32Window(WindowHandle);
                                    System.Windows.Forms.MessageBox.Show(pWin32Window, "Error in next feature dataset after: " + ipDataset.Name);
                                    m_clbFields.Items.Clear();
                                    return null;
                                }
                            }

                            // Walks the workspace-level feature classes; those inside feature
                            // datasets were covered above.
                            if (ipCheckedCollectFC.Count > 0)
                            {
                                IDataset ipFCDataset = ipRevEnumDataset.Next();
                                while (ipFCDataset != null)
                                {
                                    string sName = ipFCDataset.Name.ToUpper();
                                    if (ipCheckedCollectFC.Contains(sName))
                                    {
                                         ipListObjects.Add(ipFCDataset);
                                    }
                                    try
                                    {
                                        ipFCDataset = ipRevEnumDataset.Next();
                                    }
                                    catch (Exception excep)
                                    {
                                        IWin32Window pWin32Window = new RevWin32Window(WindowHandle);
                                        System.Windows.Forms.MessageBox.Show(pWin32Window, "Error in next feature class after: " + ipFCDataset.Name);
                                        m_clbFields.Items.Clear();
                                        return null;
                                    }
                                }

                            }

                            // Walks the workspace-level tables against the table checks, with the
                            // same failure handling as the feature class walk.
                            if (ipCheckedCollectTab.Count > 0)
                            {
                                IDataset ipTableDataset = ipRevEnumDatasetTab.Next();
                                while (ipTableDataset != null)
                                {
                                    string sName = ipTableDataset.Name.ToUpper();
                                    if (ipCheckedCollectTab.Contains(sName))
                                    {
                                         ipListObjects.Add(ipTableDataset);
                                    }

                                    try
                                    {
                                        ipTableDataset = ipRevEnumDatasetTab.Next();
                                    }
                                    catch (Exception excep)
                                    {
                                        IWin32Window pWin32Window = new RevWin32Window(WindowHandle);
                                        System.Windows.Forms.MessageBox.Show(pWin32Window, "Error in next table after: " + ipTableDataset.Name);
                                        m_clbFields.Items.Clear();
                                        return null;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception excep)
                    {
                        return null;
                    }
                }
            }

            return ipListObjects;
        }

        /// <summary>
        /// Add only the fields that exist in all selected FCs/Tables
        /// </summary>
        private void RecalcFields()
        {
            // Intersects field names across the checked datasets. For example, A with {OBJECTID,
            // NAME, CODE, SHAPE} and B with {OBJECTID, CODE, TYPE} leave {OBJECTID, CODE}.
            // Matching is exact and case-sensitive. A null dataset list changes nothing, and an
            // empty one clears the names and the field box. Each completed path ends in
            // UpdateFields.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                IList ipListObjects = GetCheckedDatasetList();
                if (ipListObjects != null)
                {
                    IEnumerator ipSelectedDSEnum = ipListObjects.GetEnumerator();
                    m_ipFieldNames.Clear();
                    IDataset ipDataset = null;
                    // The first dataset seeds the name list with all of its fields. With only one
                    // dataset checked, its full field set goes to UpdateFields.
                    if (ipSelectedDSEnum.MoveNext())
                    {
                        ipDataset = ipSelectedDSEnum.Current as IDataset;
                    }
                    else
                    {
                        UpdateFields();
                        return;
                    }
                    ITable ipTable = null;
                    IFields ipFields = null;
                    if (ipDataset != null)
                    {
                        ipTable = ipDataset as ITable;
                        ipFields = ipTable.Fields;
                        for (int iCount = 0; iCount < ipFields.FieldCount; iCount++)
                        {
                            string sTmpStr = ipFields.get_Field(iCount).Name;
                            m_ipFieldNames.Add(sTmpStr);
                        }
                        if (ipSelectedDSEnum.MoveNext())
                        {
                            ipDataset = ipSelectedDSEnum.Current as IDataset;
                        }
                        else
                        {
                            UpdateFields();
                            return;
                        }
                    }
                    // Each further dataset keeps only names already present, in that dataset's
                    // field order. The result replaces m_ipFieldNames, so the set can only shrink
                    // as datasets are added.
                    IList ipTmpList = new ArrayList();
                    while (ipDataset != null)
                    {
                        ipTable = ipDataset as ITable;
                        ipFields = ipTable.Fields;
                        ipTmpList = new ArrayList();
                        for (int iCount = 0; iCount < ipFields.FieldCount; iCount++)
                        {
                            string sTmpStr = ipFields.get_Field(iCount).Name;
                            if (m_ipFieldNames.Contains(sTmpStr))
                            {
                                ipTmpList.Add(sTmpStr);
                            }
                        }
                        m_ipFieldNames = ipTmpList;
                        if (ipSelectedDSEnum.MoveNext())
                        {
                            ipDataset = ipSelectedDSEnum.Current as IDataset;
                        }
                        else
                        {
                            UpdateFields();
                            return;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // On failure only the cursor is restored, and m_clbFields keeps whatever it last
                // showed.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

        }

        /// <summary>
        /// Update the Fields CLB
        /// </summary>
        private void UpdateFields()
        {
            // ArrayList.Remove drops only the first exact match, so the "SHAPE" and "Shape"
            // spellings are removed once each and other casings stay. m_clbFields is sorted, so
            // names appear alphabetically whatever order the intersection gave.
            m_clbFields.Items.Clear();

            m_ipFieldNames.Remove("SHAPE");
            m_ipFieldNames.Remove("Shape");

            string[] sFieldList = new string[m_ipFieldNames.Count];
            m_ipFieldNames.CopyTo(sFieldList, 0);
            for (int iCount = 0; iCount < sFieldList.Length; iCount++)
            {
                m_clbFields.Items.Add(sFieldList.GetValue(iCount));
            }

            // Every rebuilt field starts unchecked. Each recalculation drops earlier field checks,
            // which is why SetCheckedDatasetList recalculates before it restores saved fields.
            for (int iCount = 0; iCount < m_clbFields.Items.Count; iCount++)
            {
                m_clbFields.SetItemChecked(iCount, false);
            }
        }

        /// <summary>
        /// Get the Resource Control
        /// </summary>
        /// <returns></returns>
        private IRevResourceControl GetResourceControl()
        {
            // Resets the type enumerator and takes only its first key, so repeated calls return
            // the same control. Null comes back when there are no resource controls, no type, or
            // an error.
            string sRevType = null;
            IRevResourceControl ipWorkspaceControl = null;
            try
            {
                if (m_ipResourceControls != null)
                {
                    m_ipResourceTypeEnum.Reset();
                    m_ipResourceTypeEnum.Next(out sRevType);
                    if (sRevType != null)
                    {
                        ipWorkspaceControl = m_ipResourceControls[sRevType];
                    }
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("RevUniqueIDCheck Form-GetResourceControl", "Unable to access resource control");
                    ipWorkspaceControl = null;
                }
            }
            return ipWorkspaceControl;
        }

        /// <summary>
        /// Get the Checked Items to resave to GP
        /// </summary>
        private void GetItemsCollection(string sCollectionType, ref IStringArray ipStrArray)
        {
            // Appends the checked items of the named list to ipStrArray. The name is matched
            // without regard to case, and an unknown name adds nothing. The array is created only
            // on the first append, so callers can chain calls on one array, and a call that adds
            // nothing leaves it as it was, null or not.
            try
            {
                ICollection ipDisplayCollection = null;
                string sName = null;
                if (sCollectionType.ToLower() == "tables")
                {
                    ipDisplayCollection = m_clbTables.CheckedItems;
                }
                else if (sCollectionType.ToLower() == "featureclasses")
                {
                    ipDisplayCollection = m_clbFeatureClasses.CheckedItems;
                }
                else if (sCollectionType.ToLower() == "fields")
                {
                    ipDisplayCollection = m_clbFields.CheckedItems;
                }
                  
                if (ipDisplayCollection != null)
                {
                    if (ipDisplayCollection.Count > 0)
                    {
                        bool blnFlag = false;
                        System.Collections.IEnumerator ipEnumerator = ipDisplayCollection.GetEnumerator();
                        blnFlag = ipEnumerator.MoveNext();
                        if (blnFlag)
                        {
                            sName = ipEnumerator.Current.ToString();
                        }
                        // Stops at the first item whose text is empty, so any later checked items
                        // are not written. For example, checked [A, "", B] yields only A.
                        while (blnFlag && sName != null && sName != "")
                        {
                            if (ipStrArray == null)
                            {
                                ipStrArray = new StrArrayClass();
                            }
                            ipStrArray.Add(sName);

                            blnFlag = ipEnumerator.MoveNext();
                            if (blnFlag)
                            {
                                sName = ipEnumerator.Current.ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception excep)
            {
                //Ignore for now: This should never happen.
            }
        }

        /// <summary>
        /// Initialize tables and Featureclasses
        /// </summary>
        /// <param name="ipWorkspace"></param>
        private void InitializeTablesAndFeatureClasses(IWorkspace ipWorkspace)
        {
             // A null workspace leaves the lists untouched. Otherwise names are only appended, so
             // callers that need a fresh view clear the lists first, as the workspace-change
             // handler does.
             if (ipWorkspace == null)
                 return;

            IWorkspace2 ipWorkspace2 = ipWorkspace as IWorkspace2;

             try
             {
                 System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                 // First pass: for each cadastral fabric inside a feature dataset, builds
                 // upper-cased names from the fabric name and known suffixes, such as a fabric
                 // named Fab giving FAB_PARCELS. Each name is listed only if IWorkspace2 reports a
                 // feature class or table by that name.
                 IEnumDatasetName ipEnumFDSDSName = ipWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureDataset);
                 ipEnumFDSDSName.Reset();

                 if (ipEnumFDSDSName != null)
                 {
                     IDatasetName ipDatasetName = ipEnumFDSDSName.Next(); 

                     while (ipDatasetName != null)
                     {
                         IEnumDatasetName ipSubsetNames = ipDatasetName.SubsetNames;
                         ipSubsetNames.Reset();
                         IDatasetName ipSubDatasetName = ipSubsetNames.Next();

                         while (ipSubDatasetName != null)
                         {
                             if (ipSubDatasetName.Type == esriDatasetType.esriDTCadastralFabric)
                             {
                                 string sSearchCF = "";

                                 for (int iCount = 0; iCount < 6; iCount++)
                                 {
                                        switch (iCount)
                                        {
                                            case 0:
                                                sSearchCF = ipSubDatasetName.Name.ToUpper() + "_Adjustments".ToUpper();
                                                break;
                                            case 1:
                                                sSearchCF = ipSubDatasetName.Name.ToUpper() + "_Control".ToUpper();
                                                break;
                                            case 2:
                                                sSearchCF = ipSubDatasetName.Name.ToUpper() + "_LinePoints".ToUpper();
                                                break;
                                            case 3:
                                                sSearchCF = ipSubDatasetName.Name.ToUpper() + "_Lines".ToUpper();
                                                break;
                                            case 4:
                                            sSearchCF = ipSubDatasetName.Name.ToUpper() + "_Parcels".ToUpper();
                                            break;
                                            case 5:
                                            sSearchCF = ipSubDatasetName.Name.ToUpper() + "_Points".ToUpper();
                                            break; 
                                        }
                                        //Check for existance of featureclasses and add to listbox
                                        if (ipWorkspace2.get_NameExists(esriDatasetType.esriDTFeatureClass, sSearchCF))
                                        {
                                            m_clbFeatureClasses.Items.Add(sSearchCF);
                                        }
                                 }

                                 for (int iCount = 0; iCount < 3; iCount++)
                                 {
                                        switch (iCount)
                                        {
                                            case 0:
                                                sSearchCF = ipSubDatasetName.Name.ToUpper() + "_Accuracy".ToUpper();
                                                break;
                                            case 1:
                                                sSearchCF = ipSubDatasetName.Name.ToUpper() + "_Jobs".ToUpper();
                                                break;
                                            case 2:
                                                sSearchCF = ipSubDatasetName.Name.ToUpper() + "_Plans".ToUpper();
                                                break;
                                        }
                                        //Check for existance of tables and add to listbox
                                        if (ipWorkspace2.get_NameExists(esriDatasetType.esriDTTable, sSearchCF))
                                        {
                                            m_clbTables.Items.Add(sSearchCF);
                                        }
                                 }
                             }

                             ipSubDatasetName = ipSubsetNames.Next();
                         }
                         ipDatasetName = ipEnumFDSDSName.Next();
                     }
                 }
                 ipEnumFDSDSName = null;

                 //Get all featureclasses in FDSs
                 ipEnumFDSDSName = ipWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureDataset);
                 if (ipEnumFDSDSName != null)
                 {
                     IFeatureDatasetName ipFdsDatasetName = ipEnumFDSDSName.Next() as IFeatureDatasetName; 

                     while (ipFdsDatasetName != null)
                     {
                         IEnumDatasetName ipFeatureClassNames = ipFdsDatasetName.FeatureClassNames;
                         if (ipFeatureClassNames != null)
                         {
                             IDatasetName ipDSName = ipFeatureClassNames.Next(); 
                             while (ipDSName != null)
                             {
                                 string sName = ipDSName.Name.ToUpper(); 

                                 // add to featureclass listbox
                                 m_clbFeatureClasses.Items.Add(sName);
                                 ipDSName = ipFeatureClassNames.Next();
                             }
                         }
                         IEnumDatasetName ipTableNames = ipFdsDatasetName.TableNames;
                         if (ipTableNames != null)
                         {
                             IDatasetName ipDSName = ipTableNames.Next(); 
                             while (ipDSName != null)
                             {
                                 string sName = ipDSName.Name.ToUpper(); 

                                 // Add to table list box
                                 m_clbTables.Items.Add(sName);
                                 ipDSName = ipTableNames.Next();
                             }
                         }
                         ipFdsDatasetName = ipEnumFDSDSName.Next() as IFeatureDatasetName;
                     }
                 }
                 //Only if you have Featureclass in the Workspace not in the FDS
                 IEnumDatasetName ipEnumDSName = ipWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureClass);
                 if (ipEnumDSName != null)
                {
                     IDatasetName ipDatasetName = ipEnumDSName.Next(); 
                     while (ipDatasetName != null)
                     {
                         string sName = ipDatasetName.Name.ToUpper(); 
                         // Add to list box
                         m_clbFeatureClasses.Items.Add(sName);
                         ipDatasetName = ipEnumDSName.Next();
                     }
                 }
             
                 // Newly loaded feature classes all start unchecked.
                 for (int iCount = 0; iCount < m_clbFeatureClasses.Items.Count; iCount++)
                 {
                    m_clbFeatureClasses.SetItemChecked(iCount, false);
                 }

                 //Only if you have tables in the Workspace not in the FDS
                 ipEnumDSName = ipWorkspace.get_DatasetNames(esriDatasetType.esriDTTable);
                 if (ipEnumDSName != null)
                 {
                     IDatasetName ipDatasetName = ipEnumDSName.Next(); 
                     while (ipDatasetName != null)
                     {
                         string sName = ipDatasetName.Name.ToUpper(); 
                         m_clbTables.Items.Add(sName);
                         ipDatasetName = ipEnumDSName.Next();
                     }
                 }

                 for (int iCount = 0; iCount < m_clbTables.Items.Count; iCount++)
                 {
                    m_clbTables.SetItemChecked(iCount, false);
                 }

                 // Clears the cached field intersection but not m_clbFields, whose contents stay
                 // until RecalcFields or UpdateFields runs again.
                 m_ipFieldNames.Clear();
             }
             catch (Exception excep)
             {
             }
             finally
             {
                 // The cursor is restored even when an enumeration error is swallowed, so a
                 // failure can leave the lists partly filled with no message.
                 System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
             }
        }

        /// <summary>
        /// Populate the GDB Featureclasses, tables, and fields with the Check Config Items
        /// </summary>
        private void SetCheckedDatasetList(IStringArray ipTablesToQuery, IStringArray ipFieldItems)
        {
            // check the featureclasses and tables
            try
            {
                // Each saved name is tried in order: exact match in feature classes, exact match
                // in tables, then unqualified match in feature classes, then unqualified match in
                // tables. FindStringExact ignores case. Names with no match are skipped silently,
                // and a name found as a feature class is never looked up in the tables.
                if (ipTablesToQuery != null)
                {
                    for (int iCount = 0; iCount < ipTablesToQuery.Count; iCount++)
                    {
                        string sName = ipTablesToQuery.get_Element(iCount);
                        int iSelected = m_clbFeatureClasses.FindStringExact(sName);
                        // if featureclass doesn't exist, try the table list
                        if (iSelected == -1)
                        {
                            iSelected = m_clbTables.FindStringExact(sName);
                            if (iSelected != -1)
                            {
                                m_clbTables.SetItemCheckState(iSelected, CheckState.Checked);
                            }
                            else
                            {
                                iSelected = FindUnqualifiedMatch(m_clbFeatureClasses, sName);
                                if (iSelected != -1)
                                {
                                    m_clbFeatureClasses.SetItemCheckState(iSelected, CheckState.Checked);
                                }
                                else
                                {
                                    iSelected = FindUnqualifiedMatch(m_clbTables, sName);
                                    if (iSelected != -1)
                                    {
                                        m_clbTables.SetItemCheckState(iSelected, CheckState.Checked);
                                    }
                                }                                                                
                            }
                        }
                        else
                        {
                            m_clbFeatureClasses.SetItemCheckState(iSelected, CheckState.Checked);

                            continue;
                        }
                    }
                }

                // Must run before fields are restored. RecalcFields rebuilds m_clbFields from the
                // datasets just checked and unchecks every field, so field checks applied earlier
                // would be lost.
                RecalcFields();

                // set the fields                   
                if (ipFieldItems != null)
                {
                    for (int iCount = 0; iCount < ipFieldItems.Count; iCount++)
                    {
                        // A saved field is re-checked only if it is still common to all restored
                        // datasets. Missing fields are dropped without notice.
                        string sValue = ipFieldItems.get_Element(iCount);
                        int iSelected = m_clbFields.FindStringExact(sValue);
                        if (iSelected != -1)
                        {
                            m_clbFields.SetItemCheckState(iSelected, CheckState.Checked);
                            continue;
                        }
                    }
                }
            }
            catch (Exception excep)
            {
                //Ignore for now.
            }
        }
        /// <summary>
        /// Matches the unqualified object name with list of object names in the control. 
        /// los_angeles.SDE.roads in check needs to match with SDE.roads in the combobox.
        /// </summary>
        /// <param name="clbNames"></param>
        /// <param name="sObjectName"></param>
        /// <returns></returns>
        private int FindUnqualifiedMatch(CheckedListBox clbNames, string sObjectName)
        {
            // Compares only the text after the last dot, ignoring case, and returns the index of
            // the first such match or -1. For example, a saved "DB.OWNER.PARCELS" matches a list
            // item "OWNER.PARCELS" or "PARCELS". A null list or empty name gives -1.
            if (clbNames == null || string.IsNullOrEmpty(sObjectName))
            {
                return -1;
            }

            // get the unqualified object name
            string unqualifiedObjectName;
            int index = sObjectName.LastIndexOf(".");
            if (-1 < index)
            {
                unqualifiedObjectName = sObjectName.Substring(index + 1);
            }
            else
            {
                unqualifiedObjectName = sObjectName;
            }

            // find the iuqalified match
            int selectedIndex = -1;
            for (int i = 0; i < clbNames.Items.Count; i++)
            {
                string currentObjectName = clbNames.Items[i].ToString();
                index = currentObjectName.LastIndexOf(".");
                if (-1 < index)
                {
                    currentObjectName = currentObjectName.Substring(index + 1);
                }

                if (unqualifiedObjectName.Equals(currentObjectName, StringComparison.InvariantCultureIgnoreCase))
                {
                    selectedIndex = i;
                    break;
                }
            }
            return selectedIndex;
        }
        #endregion Helper Methods
    }
}
