/*
 * Builds the settings page for the unique ID check. The page lists the feature classes and tables
 * of the workspace chosen in the resource control, lets the user check some of them, and offers
 * only the field names common to every checked dataset. Choosing a workspace clears all three
 * lists and refills the dataset lists. Checking datasets, through the select/clear buttons or by
 * clicking a list and then moving the mouse out of it, calls RecalcFields; that method turns the
 * checked names back into datasets through GetCheckedDatasetList and fills the field list through
 * UpdateFields. GetRevCheckConfig writes the checked dataset and field names into the check
 * configuration, and ParseRevCheckConfig refills the lists from the configured workspace before
 * restoring those checks. List items are stored in upper case, and later lookups compare
 * upper-cased dataset names against them.
 */
namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Cursor = System.Windows.Forms.Cursor;

    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.GeoDatabaseExtensions;
    using ESRI.Production.Engine;
    using ESRI.Production.Reviewer.Desktop.Common;
    using ESRI.Reviewer.Desktop.CheckPropertyPages;

    /// <summary>
    /// This class defines properties and methods for RevUniqueIDForm
    /// This form supports only geodatabase resource.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal class RevUniqueIDForm : BaseReviewerPropertyPageForm
    {
        /// <summary>
        /// Running list of field names shared by the checked datasets. RecalcFields clears it, then
        /// replaces it with a new ArrayList for each further dataset, and UpdateFields copies it
        /// into the fields list box.
        /// </summary>
        private IList m_ipFieldNames = new ArrayList();
        /// <summary>
        /// Resource control found in Initialize, where its TextChanged event is subscribed. Dispose
        /// removes the handler again by looking the control up anew, not through this field.
        /// </summary>
        private IRevResourceControl m_ipRevWorkspaceControl; // Handle to Workspacecontrol
        private System.Windows.Forms.GroupBox m_gbxFCATs;
        private System.Windows.Forms.Label m_lblTables;
        private System.Windows.Forms.Button m_btnSelectAllT;
        private System.Windows.Forms.Button m_btnClearAllT;
        private System.Windows.Forms.CheckedListBox m_clbTables;
        private System.Windows.Forms.Button m_btnClearAllFC;
        private System.Windows.Forms.Button m_btnSelectAllFC;
        private System.Windows.Forms.Label m_lblFeatureClasses;
        private System.Windows.Forms.CheckedListBox m_clbFeatureClasses;
        private System.Windows.Forms.GroupBox m_gbxUIDFs;
        private System.Windows.Forms.CheckedListBox m_clbFields;
        private System.Windows.Forms.Button m_btnClearAllF;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// Set only after InitializeComponent returns. UpdateControls and ResizeControls return
        /// early while it is false, because until then the group boxes they touch are still null.
        /// </summary>
        private bool m_bInitializeComponentFlag;

        public RevUniqueIDForm()
        {
            InitializeComponent();

            //this flag is set to true after base form's InitializeComponent call. This flag is required in few methods
            //that should get executed after base forms InitializeComponent call is invoked.
            m_bInitializeComponentFlag = true; 
        }

        /// <summary>
        /// Finalizer path: calls Dispose(false), which still detaches the workspace-control event
        /// handler but skips the disposing-only step.
        /// </summary>
        ~RevUniqueIDForm()
        {
            Dispose(false);
        }

        #region Overrides

        /// <summary>
        /// Detaches RevUniqueIDForm_RevWorkspaceControl_TextChanged from the control registered for
        /// the first resource type, matching the subscription made in Initialize, so the control
        /// stops calling into a disposed form. A failure there is only logged, and disposal
        /// continues.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            string sID = null;
            // Reset must come before Next so the lookup reads the first resource type, the same
            // one that GetResourceControl and GetResourceFilters use.
            m_ipResourceTypeEnum.Reset();
            //Unsubscribe to Workspacecontrol's event 
            try
            {
                m_ipResourceTypeEnum.Next(out sID);
                if (sID != null)
                {
                    IRevResourceControl ipRevWorkspaceControl = m_ipResourceControls[sID];
                    if (ipRevWorkspaceControl != null)
                    {
                        // The event is reached through the concrete RevWorkspaceControl type, so
                        // other IRevResourceControl implementations are skipped.
                        if (ipRevWorkspaceControl is RevWorkspaceControl)
                        {
                            (ipRevWorkspaceControl as RevWorkspaceControl).RevWorkspaceControl_TextChanged -=
                                RevUniqueIDForm_RevWorkspaceControl_TextChanged;
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                PLTSLogger.Log("RevUniqueIDCheck Form ", "Exception occurred while subscribing to RevWorkspaceControl_Changed event of RevWorkspace resource control");
            }

            if (disposing && (bb != null))
            {
                bb.Dispose();
            }
            base.Dispose(disposing);
            // Finalization is suppressed after the base cleanup so the finalizer does not run this
            // method a second time.
            System.GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
        /// Designer-style layout. tableLayoutPanel3 puts the feature class label, list and
        /// Select/Clear buttons in column 0 and their table counterparts in column 1, and
        /// tableLayoutPanel4 stacks the fields list above its Clear button. All three lists check
        /// on click and are Sorted, so item indexes follow alphabetical order, not insertion order.
        /// Only the feature class and table lists get MouseClick and MouseLeave handlers.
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
            this.m_PicBox.Image = global::ESRI.Production.Reviewer.Desktop.Properties.Resources.UniqueID;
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

        #region Event Handlers

        /// <summary>
        /// Unchecks every feature class, then recomputes the common fields once instead of once per
        /// item. The wait cursor is reset in the catch before the error is handled, and again on
        /// the normal path.
        /// </summary>
        private void m_btnClearAllFC_Click(object sender, System.EventArgs eArgs)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                for (int i = 0; i < this.m_clbFeatureClasses.Items.Count; i++)
                {
                    this.m_clbFeatureClasses.SetItemChecked(i, false);
                }
                RecalcFields();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", ex);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Checks every feature class, then calls RecalcFields once, so the fields list becomes the
        /// intersection over all of them.
        /// </summary>
        private void m_btnSelectAllFC_Click(object sender, System.EventArgs eArgs)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                for (int i = 0; i < this.m_clbFeatureClasses.Items.Count; i++)
                {
                    this.m_clbFeatureClasses.SetItemChecked(i, true);
                }
                RecalcFields();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", ex);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same pattern as the feature class Clear button, applied to the table list; the field
        /// intersection then covers only the checked feature classes.
        /// </summary>
        private void m_btnClearAllT_Click(object sender, System.EventArgs eArgs)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                for (int i = 0; i < this.m_clbTables.Items.Count; i++)
                {
                    this.m_clbTables.SetItemChecked(i, false);
                }
                RecalcFields();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", ex);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Checks every table, then recalculates the fields once for the combined feature class and
        /// table selection.
        /// </summary>
        private void m_btnSelectAllT_Click(object sender, System.EventArgs eArgs)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                for (int i = 0; i < this.m_clbTables.Items.Count; i++)
                {
                    this.m_clbTables.SetItemChecked(i, true);
                }
                RecalcFields();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", ex);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Only unchecks the fields. The field list itself and the dataset checks stay as they are,
        /// so no recalculation follows.
        /// </summary>
        private void m_btnClearAllF_Click(object sender, System.EventArgs eArgs)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                for (int i = 0; i < this.m_clbFields.Items.Count; i++)
                {
                    this.m_clbFields.SetItemChecked(i, false);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", ex);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Counts clicks in the feature class or table list since the last recalculation. A nonzero
        /// count tells the MouseLeave handlers that checks may have changed.
        /// </summary>
        int m_iMouseClickCount = 0;

        /// <summary>
        /// With CheckOnClick set, a click toggles the item. Field recalculation waits until the
        /// mouse leaves the list, so several clicks in a row cost one RecalcFields call; this
        /// handler only repaints the three lists and counts the click.
        /// </summary>
        private void m_clbFeatureClasses_MouseClick(object sender, MouseEventArgs eArgs)
        {
            try
            {
                this.m_clbFeatureClasses.Refresh();
                this.m_clbFields.Refresh();
                this.m_clbTables.Refresh();
                m_iMouseClickCount++;
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        private void m_clbTables_MouseClick(object sender, MouseEventArgs eArgs)
        {
            try
            {
                this.m_clbFeatureClasses.Refresh();
                this.m_clbFields.Refresh();
                this.m_clbTables.Refresh();
                m_iMouseClickCount++;
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        /// <summary>
        /// Recalculates fields only if at least one click happened since the last recalculation,
        /// then resets the count. Example: three clicks and then leaving gives one RecalcFields
        /// call; merely passing the mouse over the list gives none.
        /// </summary>
        private void m_clbFeatureClasses_MouseLeave(object sender, System.EventArgs eArgs)
        {
            try
            {
                this.m_clbFeatureClasses.Refresh();
                this.m_clbFields.Refresh();
                this.m_clbTables.Refresh();
                if (m_iMouseClickCount > 0)
                {
                    RecalcFields();
                    m_iMouseClickCount = 0;
                }
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        /// <summary>
        /// Same logic as the feature class MouseLeave handler, sharing the same click counter, so a
        /// click in either list is settled when the mouse leaves.
        /// </summary>
        private void m_clbTables_MouseLeave(object sender, System.EventArgs eArgs)
        {
            try
            {
                
                this.m_clbFeatureClasses.Refresh();
                this.m_clbFields.Refresh();
                this.m_clbTables.Refresh();
                if (m_iMouseClickCount > 0)
                {
                    RecalcFields();
                    m_iMouseClickCount = 0;
                }
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        /// <summary>
        /// Runs when the resource control's text changes. It empties all three lists, which also
        /// drops their checks, and refills the dataset lists from the control's current workspace.
        /// The fields list stays empty until datasets are checked again, and nothing is reloaded if
        /// the control is not a workspace control.
        /// </summary>
        private void RevUniqueIDForm_RevWorkspaceControl_TextChanged(object sender, EventArgs e)
        {
            m_clbFeatureClasses.Items.Clear();
            m_clbTables.Items.Clear();
            m_clbFields.Items.Clear();

            IRevResourceControl ipRevResourceControl = GetResourceControl();
            if (ipRevResourceControl != null)
            {
                if (ipRevResourceControl is IRevWorkspaceControl)
                {
                    IWorkspace ipWorkspace = ((ipRevResourceControl as IRevWorkspaceControl).Workspace);
                    InitializeTablesAndFeatureClasses(ipWorkspace);
                }
            }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Initialize form with reviewer resource interface.
        /// </summary>
        /// <param name="ipUnknown">ipUnknown</param>
        public override void Initialize(object ipUnknown)
        {
            base.Initialize(ipUnknown); //Initilize the workspaceControle

            // A failed subscription is logged only when the logger can write; the layout below
            // still runs.
            try
            {
                // The control is kept in a field because its width is set below. That line sets
                // the width only when it is a Control.
                m_ipRevWorkspaceControl = GetResourceControl(); 
                if (m_ipRevWorkspaceControl != null)
                {
                    if (m_ipRevWorkspaceControl is RevWorkspaceControl)
                    {
                        (m_ipRevWorkspaceControl as RevWorkspaceControl).RevWorkspaceControl_TextChanged +=
                            RevUniqueIDForm_RevWorkspaceControl_TextChanged;
                    }
                }
            }
            catch (Exception)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("RevUniqueIDCheckForm - Initialize", "Unable to subscribe to RevWorkspaceControl_TextChanged event");
                }
            }

            // The flag is set here and not cleared in this method; ResizeControls clears it after
            // setting the form width.
            m_blnIgnoreEvent = true;
            // Places the dataset group 3 px below the bottom of the last base control (iTopPos +
            // iHeight) and the fields group 6 px below that. Example: iLeftPos 10, iTopPos 20,
            // iHeight 40 and a 200 px dataset group give Left 11 and Top 63 for the dataset group,
            // and Top 269 for the fields group.
            m_gbxFCATs.Left = iLeftPos + 1;
            m_gbxFCATs.Top = iTopPos + iHeight + 3;
            m_gbxUIDFs.Left = iLeftPos + 1;
            m_gbxUIDFs.Top = m_gbxFCATs.Top + m_gbxFCATs.Height + 6;

            // Moves the base form's running top and height to the fields group, so iTopPos +
            // iHeight now marks the bottom of this page's last control.
            iTopPos = m_gbxUIDFs.Top;
            iHeight = m_gbxUIDFs.Height;

            if (m_ipRevWorkspaceControl is Control)
            {
                (m_ipRevWorkspaceControl as Control).Width = grpBoxTitle.Width+5;
            }
            // Runs last so the base layout sees the positions and widths set above.
            base.UpdateControls();
        }

        /// <summary>
        /// Get RevCheckConfig to save to Sessions file
        /// </summary>
        /// <returns>RevCheckConfig</returns>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            // Returns the base configuration with three parameters added. Because the catch is
            // empty, if anything throws it returns whatever ipRevCheckConfig held at that point,
            // which may be null or may lack the parameters.
            IRevCheckConfig ipRevCheckConfig = null;

            try
            {
                ICheckConfigHelper ipHelper = new CheckConfigHelperClass();

                ipRevCheckConfig = base.GetRevCheckConfig();
                IStringArray ipTables = null;
                IStringArray ipFields = null;

                if (ipRevCheckConfig != null)
                {
                    // Feature classes and tables are both appended to the same array, feature
                    // classes first. The array is created only for the first checked item, so with
                    // nothing checked ipTables stays null. Example: checked ROADS and OWNERS give
                    // TablesToQuery [ROADS, OWNERS].
                    GetItemsCollection("Featureclasses", ref ipTables);
                    GetItemsCollection("Tables", ref ipTables);
                    GetItemsCollection("Fields", ref ipFields);

                    // Each parameter is added with an empty first argument, and the same ipTables
                    // array is stored again below under DatasetNames.
                    ipHelper.AddParameterToCheckConfig("", "TablesToQuery", ipRevCheckConfig, ipTables);
                    ipHelper.AddParameterToCheckConfig("", "FieldItems", ipRevCheckConfig, ipFields);

                    // This is for UI only, not used by the check.
                    ipHelper.AddParameterToCheckConfig("", "DatasetNames", ipRevCheckConfig, ipTables);
                }
            }
            catch (Exception)
            {
            }

            return ipRevCheckConfig;
        }
        /// <summary>
        /// Given an IRevCheckConfig object to read, parse, and load the UI.
        /// </summary>
        /// <param name="ipRevCheckConfig">An IRevCheckConfig object.</param>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            // Both try blocks log the same message and neither rethrows, so a bad configuration
            // leaves the page partly loaded instead of failing.
            try
            {
                if (ipRevCheckConfig != null)
                {
                    ICheckConfigHelper ipHelper = null;
                    IWorkspace ipWorkspace = null;
                    IStringArray ipTablesNames = null;
                    IStringArray ipFieldsNames = null;

                    try
                    {
                        base.ParseRevCheckConfig(ipRevCheckConfig);
                        ipHelper = new CheckConfigHelperClass();
                        // The workspace comes from the resource to validate. If that resource is
                        // missing or not an IWorkspace, ipWorkspace stays null and
                        // InitializeTablesAndFeatureClasses returns without adding anything.
                        IRevResourceCollection ipResourceColl = ipHelper.GetResourcesFromCheckConfig(ipRevCheckConfig);
                        if (ipResourceColl != null && ipResourceColl.ResourceToValidate != null)
                        {
                            ipWorkspace = (ipResourceColl.ResourceToValidate.Resource as IWorkspace);
                        }
                        ipTablesNames = ipHelper.GetParameterFromCheckConfig("", "TablesToQuery", ipRevCheckConfig)
                                            as IStringArray;
                        ipFieldsNames = ipHelper.GetParameterFromCheckConfig("", "FieldItems", ipRevCheckConfig)
                                            as IStringArray;

                        //First load tables and features classes into the checked listbox and then apply the check selections
                        //from the readonly chkconfig
                        InitializeTablesAndFeatureClasses(ipWorkspace);
                        // InitializeTablesAndFeatureClasses appends to the lists without clearing
                        // them. SetCheckedDatasetList then checks the saved dataset names and
                        // recalculates fields before it checks the saved fields.
                        SetCheckedDatasetList(ipTablesNames, ipFieldsNames);
                    }
                    catch (Exception)
                    {
                        PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevUniqueIDCheck");
                    }
                }
            }
            catch (Exception)
            {
                PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevUniqueIDCheck");
            }
        }

        /// <summary>
        /// The picture box image is assigned in InitializeComponent; this override adds nothing.
        /// </summary>
        protected override void SetImage()
        {
        }

        protected override IList<string> GetRevCheckDetails()
        {
            //Get the check id and check name from the maximum number of paramerter constructor
            //required so that it can be used by this class.

            IList<string> details = null;
            try
            {
                details = new List<string>(2);

                // Creates the check object only to read its ID and Name, returned in that order.
                // Any exception yields null instead of a partial list.
                IRevCheck ipRevCheck = new ESRI.Production.Reviewer.Engine.RevUniqueIDCheckClass() as ESRI.Production.Engine.IRevCheck;
                details.Add(ipRevCheck.ID);
                details.Add(ipRevCheck.Name);
            }
            catch (Exception)
            {
                details = null;
            }
            return details;
        }

        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            // Create a resource filter dictionary with single element -
            // Workspace resource control with a standalone table filter.
            IDictionary<string, IResourceControlFilter> ipResourceControlFilters =
                            new Dictionary<string, IResourceControlFilter>();

            // Keyed by the first resource type only. If the enumerator yields no type, the
            // dictionary is returned empty; on an exception, null is returned instead.
            m_ipResourceTypeEnum.Reset();
            string sResType = null;
            try
            {
                IResourceControlFilter ipFilter = new StandaloneTableResourceControlFilter();
                (ipFilter as StandaloneTableResourceControlFilter).AllowAnnotationFC = true;
                m_ipResourceTypeEnum.Next(out sResType);
                if (sResType != null)
                {
                    ipResourceControlFilters.Add(sResType, ipFilter);
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevUniqueID Form", ex);
                ipResourceControlFilters = null;
            }
            return ipResourceControlFilters;
        }

        protected override bool UpdateControls()
        {
            // Until the constructor's InitializeComponent finishes, m_gbxUIDFs and m_gbxFCATs may
            // be null, so the method reports success without touching them. A virtual call from
            // the base constructor would arrive here before that point.
            if (!m_bInitializeComponentFlag)
            {
                return true;
            }

            try
            {
                // Matches the fields group width to the dataset group before the base layout runs.
                // Any exception is reported as false, not thrown.
                m_gbxUIDFs.Width = m_gbxFCATs.Width;
                return base.UpdateControls();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// This method resizes all the controls in the pageform,
        /// so that it fits within the available space
        /// </summary>
        protected override void ResizeControls()
        {
            if (this.DesignMode)
            {
                return;
            }

            if (!m_bInitializeComponentFlag)
            {
                return; //if call is made to this method when InitializeComponent is not called
            }
            #region TOP Panel

            // Anchoring the panel and each child Top|Left|Right makes them stretch horizontally
            // with the panel.
            basePanel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);

            //resize all the contained parent controls (group boxes) within the basePanel
            for (int i = 0; i < basePanel.Controls.Count; i++)
            {
                basePanel.Controls[i].Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            }

            if (basePanel.Controls.Count > 0)
            {
                // Gives every child of basePanel the dataset group's width and the left edge of
                // the first child, so the groups line up in one column.
                int iWidth = m_gbxFCATs.Width;
                int iLeft = basePanel.Controls[0].Left;
                for (int i = 0; i < basePanel.Controls.Count; i++)
                {
                    basePanel.Controls[i].Width = iWidth;
                    basePanel.Controls[i].Left = iLeft;
                }
            }
            #endregion TOP Panel
            // Place the notes panel at the right of the basePanel
            if (basePanel.VerticalScroll.Visible)
            {
                // The extra 10 px while the vertical scroll bar shows keeps the description group
                // clear of it. Example: a 400 px panel puts the description at Left 415 with the
                // bar and 405 without.
                m_grpCheckDescription.Left = basePanel.Width + 15;      
            }
            else
            {
                m_grpCheckDescription.Left = basePanel.Width + 5;                
            }
            #region text panel
            if (m_grpCheckDescription.Controls.Count > 0)
            {
                // Sets the picture 5 px in from the group's edges, and the description label 6 px
                // below it at the same width.
                m_PicBox.Left = 5;
                m_lblCheckDescription.Left = 5;
                m_PicBox.Width = m_grpCheckDescription.Width - 10;                
                m_lblCheckDescription.Top = m_PicBox.Bottom + 6;
                m_lblCheckDescription.Width = m_PicBox.Width;
            }
            #endregion text panel
            // The form ends 5 px right of the description group and the parent 5 px beyond the
            // form; the ignore flag is raised only around the form's width change. Example:
            // description Right 605 gives form width 610 and parent width 615.
            m_blnIgnoreEvent = true;
            this.Width = m_grpCheckDescription.Right + 5;
            m_blnIgnoreEvent = false;
            if (this.Parent != null)
            {
                this.Parent.Width = this.Width + 5;
            }
        }
        #endregion overrides

        // Get Items which are checked in the FC & Table checked listboxes
        // Return as IDataset of IFeatureClassName or ITableName by querying workspace.
        private IList GetCheckedDatasetList()
        {
            // Returns IDataset objects, not names. The result is empty when nothing is checked or
            // no workspace control or workspace is available. It is null after an enumeration
            // error, and those error paths also empty the fields list.
            IList ipNamesList = new System.Collections.ArrayList();
            CheckedListBox.CheckedItemCollection ipCheckedFCItems = this.m_clbFeatureClasses.CheckedItems;
            CheckedListBox.CheckedItemCollection ipCheckedTblItems = this.m_clbTables.CheckedItems;

            IRevResourceControl ipRevResourceControl = GetResourceControl();
            if (ipRevResourceControl != null)
            {
                if (ipRevResourceControl is IRevWorkspaceControl)
                {
                    IWorkspace ipWorkspace = (ipRevResourceControl as IRevWorkspaceControl).Workspace;
                    if (ipWorkspace != null)
                    {
                        // All three enumerations are opened up front, but only those needed by the
                        // checked items are walked.
                        IEnumDataset ipEnumDS1 = ipWorkspace.get_Datasets(esriDatasetType.esriDTFeatureDataset);
                        IEnumDataset ipEnumDS2 = ipWorkspace.get_Datasets(esriDatasetType.esriDTFeatureClass);
                        IEnumDataset ipEnumDS3 = ipWorkspace.get_Datasets(esriDatasetType.esriDTTable);
                        try
                        {
                            //Find the selected FCs and Tbls and add them to a list
                            if (ipCheckedFCItems.Count > 0 || ipCheckedTblItems.Count > 0)
                            {
                                // Feature datasets are walked whenever either list has checks,
                                // because their subsets are matched against both the feature class
                                // and the table list.
                                IDataset ipDataset1 = ipEnumDS1.Next();
                                while (ipDataset1 != null) //Feature Dataset
                                {
                                    IEnumDataset ipEnumDS = ipDataset1.Subsets;
                                    IDataset ipDataset = ipEnumDS.Next();

                                    while (ipDataset != null)
                                    {
                                        // A cadastral fabric is not itself a list item. Its member
                                        // tables are fetched from the fabric and matched by name:
                                        // six against the feature class list and seven against the
                                        // table list.
                                        if (ipDataset.Type == esriDatasetType.esriDTCadastralFabric)
                                        {
                                            //avoid building adjustable cadastral fab tables list. The reason is that cadastral fabric was already added into the list
                                            String sDatasetName = ipDataset.Name.ToUpper();
                                            ICadastralFabric ipCadastralFabric = ipDataset as ICadastralFabric;

                                            IDataset ipDataset4 = null;
                                            // Cadastral fabric feature classes
                                            for (int i = 0; i < 6; i++)
                                            {
                                                // Cadastral fab feature classes - Adjustments, Control, LinePoints, Lines, Parcels, Points
                                                switch (i)
                                                {
                                                    case 0:
                                                        ipDataset4 = ipCadastralFabric.get_CadastralTable(
                                                                        ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralFabricTable.esriCFTAdjustments)
                                                                        as IDataset;
                                                        break;
                                                    case 1:
                                                        ipDataset4 = ipCadastralFabric.get_CadastralTable(
                                                                        ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralFabricTable.esriCFTControl)
                                                                        as IDataset;
                                                        break;
                                                    case 2:
                                                        ipDataset4 = ipCadastralFabric.get_CadastralTable(
                                                                        ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralFabricTable.esriCFTLinePoints)
                                                                        as IDataset;
                                                        break;
                                                    case 3:
                                                        ipDataset4 = ipCadastralFabric.get_CadastralTable(
                                                                        ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralFabricTable.esriCFTLines)
                                                                        as IDataset;
                                                        break;
                                                    case 4:
                                                        ipDataset4 = ipCadastralFabric.get_CadastralTable(
                                                                        ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralFabricTable.esriCFTParcels)
                                                                        as IDataset;
                                                        break;
                                                    case 5:
                                                        ipDataset4 = ipCadastralFabric.get_CadastralTable(
                                                                        ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralFabricTable.esriCFTPoints)
                                                                        as IDataset;
                                                        break;
                                                }

                                                // The upper-cased name is needed because every list
                                                // item was upper-cased when it was added.
                                                if (ipCheckedFCItems.Contains(ipDataset4.Name.ToUpper()))

                                                {
                                                    ipNamesList.Add(ipDataset4);
                                                }
                                            }
                                            // Cadastral fabric tables
                                            for (int i = 0; i < 7; i++)
                                            {
                                                switch (i)
                                                {
                                                    case 0:
                                                        ipDataset4 = ipCadastralFabric.get_CadastralTable(
                                                                        ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralFabricTable.esriCFTAdjustmentLevels)
                                                                        as IDataset;
                                                        break;
                                                    case 1:
                                                        ipDataset4 = ipCadastralFabric.get_CadastralTable(
                                                                        ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralFabricTable.esriCFTJobs)
                                                                        as IDataset;
                                                        break;
                                                    case 2:
                                                        ipDataset4 = ipCadastralFabric.get_CadastralTable(
                                                                        ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralFabricTable.esriCFTVectors)
                                                                        as IDataset;
                                                        break;
                                                    case 3:
                                                        ipDataset4 = ipCadastralFabric.get_CadastralTable(
                                                                        ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralFabricTable.esriCFTAccuracy)
                                                                        as IDataset;
                                                        break;
                                                    case 4:
                                                        ipDataset4 = ipCadastralFabric.get_CadastralTable(
                                                                        ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralFabricTable.esriCFTLevels)
                                                                        as IDataset;
                                                        break;
                                                    case 5:
                                                        ipDataset4 = ipCadastralFabric.get_CadastralTable(
                                                                        ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralFabricTable.esriCFTPlans)
                                                                        as IDataset;
                                                        break;
                                                    case 6:
                                                        ipDataset4 = ipCadastralFabric.get_CadastralTable(
                                                                        ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralFabricTable.esriCFTJobObjects)
                                                                        as IDataset;
                                                        break;
                                                }

                                                if (ipCheckedTblItems.Contains(ipDataset4.Name.ToUpper()))
                                                {
                                                    ipNamesList.Add(ipDataset4);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            String sDatasetName = ipDataset.Name.ToUpper();

                                            // A subset found in the feature class list is not also
                                            // tested against the table list, so it is added at
                                            // most once here.
                                            if (ipCheckedFCItems.Contains(sDatasetName))
                                            {
                                                ipNamesList.Add(ipDataset);
                                            }
                                            else if (ipCheckedTblItems.Contains(sDatasetName))
                                            {
                                                ipNamesList.Add(ipDataset);
                                            }
                                        }
                                        ipDataset = ipEnumDS.Next();
                                    }
                                    
                                    try
                                    {
                                        // A failure advancing the enumerator ends the whole
                                        // lookup. The user is told which dataset it came after,
                                        // the fields list is emptied, and null is returned so
                                        // RecalcFields changes nothing else.
                                        ipDataset1 = ipEnumDS1.Next();
                                    }
                                    catch (Exception ex2)
                                    {
                                        System.Windows.Forms.IWin32Window owner = new System.Windows.Forms.Win32Window(this.WindowHandle);
                                        MessageBox.Show(owner, "Error in next feature dataset after: " + ipDataset1.Name);
                                        this.m_clbFields.Items.Clear();
                                        ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", ex2);
                                        return null;
                                    }
                                }

                                // Feature classes from the workspace's feature class enumeration
                                // are walked only if some feature class is checked; the table loop
                                // below follows the same rule for tables.
                                if (ipCheckedFCItems.Count > 0)
                                {
                                    IDataset ipDataset2 = ipEnumDS2.Next();
                                    while (ipDataset2 != null) //Feature Class
                                    {
                                        String sDatasetName = ipDataset2.Name.ToUpper();

                                        if (ipCheckedFCItems.Contains(sDatasetName))
                                        {
                                            ipNamesList.Add(ipDataset2);
                                        }
                                        try
                                        {
                                            ipDataset2 = ipEnumDS2.Next();
                                        }
                                        catch (Exception ex2)
                                        {
                                            System.Windows.Forms.IWin32Window owner = new System.Windows.Forms.Win32Window(this.WindowHandle);
                                            MessageBox.Show(owner, "Error in next feature class after: " + ipDataset2.Name);
                                            this.m_clbFields.Items.Clear();
                                            ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", ex2);
                                            return null;
                                        }
                                    }
                                }

                                if (ipCheckedTblItems.Count > 0)
                                {
                                    IDataset ipDataset3 = ipEnumDS3.Next();
                                    while (ipDataset3 != null) //Table
                                    {
                                        String sDatasetName = ipDataset3.Name.ToUpper();

                                        if (ipCheckedTblItems.Contains(sDatasetName))
                                        {
                                            ipNamesList.Add(ipDataset3);
                                        }
                                        try
                                        {
                                            ipDataset3 = ipEnumDS3.Next();
                                        }
                                        catch (Exception ex2)
                                        {
                                            System.Windows.Forms.IWin32Window owner = new System.Windows.Forms.Win32Window(this.WindowHandle);
                                            MessageBox.Show(owner, "Error in next table after: " + ipDataset3.Name);
                                            this.m_clbFields.Items.Clear();
                                            ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", ex2);
                                            return null;
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors outside the Next calls are reported and also yield null.
                            ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", ex);
                            return null;
                        }
                    }
                }
            }
            return ipNamesList;
        }

        // Get the Fields available across the identified FCs and Tables.
        // Does not aggregate or consolidate Fields from Subtypes and wont work with
        // subtypes. Interface will need to be redesigned to handle this case.
        private void RecalcFields()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Computes the intersection of field names over the checked datasets, keeping the
                // field order of the latest dataset. Example: A has OBJECTID, NAME, SHAPE, CODE
                // and B has OBJECTID, CODE, TYPE; after A the list holds all four, after B only
                // OBJECTID and CODE.
                IList ipDatasetList = GetCheckedDatasetList();
                // A null list means the lookup failed, and then m_ipFieldNames and the fields list
                // are left as they were.
                if (ipDatasetList != null)
                {                
                    IEnumerator ipDSEnumer = ipDatasetList.GetEnumerator();
                    m_ipFieldNames.Clear();
                    IDataset ipDataset = null;
                    if (ipDSEnumer.MoveNext())
                    {
                        ipDataset = ipDSEnumer.Current as IDataset;
                    }
                    else
                    {
                        // With no checked datasets, the cleared name list empties the fields list.
                        UpdateFields();
                        return;
                    }
                    ITable ipTable = null;
                    IFields ipFields = null;
                    if (ipDataset != null) //first the Rest are till a valid dataset is there
                    {
                        // Feature class and table datasets both expose their fields through
                        // ITable.
                        ipTable = ipDataset as ITable;
                        ipFields = ipTable.Fields;
                        for (int ifld = 0; ifld < ipFields.FieldCount; ifld++)
                        {
                            string sfieldName = ipFields.get_Field(ifld).Name;
                            m_ipFieldNames.Add(sfieldName);
                        }
                        // When only one dataset is checked, processing ends here and offers all of
                        // its fields.
                        if (ipDSEnumer.MoveNext())
                        {
                            ipDataset = ipDSEnumer.Current as IDataset;
                        }
                        else
                        {
                            UpdateFields();
                            return;
                        }
                    }
                    IList sFieldsList3 = new System.Collections.ArrayList();

                    while (ipDataset != null)
                    {
                        ipTable = ipDataset as ITable;
                        ipFields = ipTable.Fields;
                        sFieldsList3 = new System.Collections.ArrayList();
                        for (int ifld = 0; ifld < ipFields.FieldCount; ifld++)
                        {
                            string sfieldName = ipFields.get_Field(ifld).Name;
                            // Contains compares strings exactly, so NAME and Name count as
                            // different fields.
                            if (m_ipFieldNames.Contains(sfieldName))
                            {
                                sFieldsList3.Add(sfieldName);
                            }
                        }
                        // The list object is replaced rather than filtered in place, so each pass
                        // narrows the previous result.
                        m_ipFieldNames = sFieldsList3;
                        if (ipDSEnumer.MoveNext())
                        {
                            ipDataset = ipDSEnumer.Current as IDataset;
                        }
                        else
                        {
                            UpdateFields();
                            return;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", ex);
            }

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// This updates the checklist box of fields with the IList of fields
        /// </summary>
        private void UpdateFields()
        {
            m_clbFields.Items.Clear();
            // Removes the first entry spelled exactly SHAPE and the first spelled exactly Shape;
            // other spellings stay listed.
            m_ipFieldNames.Remove("SHAPE");
            m_ipFieldNames.Remove("Shape");
            string[] sFieldsArray = new string[m_ipFieldNames.Count];
            m_ipFieldNames.CopyTo(sFieldsArray, 0);
            for (int ifld = 0; ifld < sFieldsArray.Length; ifld++)
            {
                // The box is Sorted, so items show alphabetically whatever order the intersection
                // had.
                m_clbFields.Items.Add(sFieldsArray.GetValue(ifld));
            }
            for (int ifld = 0; ifld < m_clbFields.Items.Count; ifld++)
            {
                // Every field starts unchecked, so a recalculation drops earlier field checks;
                // SetCheckedDatasetList checks the saved fields again afterwards.
                m_clbFields.SetItemChecked(ifld, false);
            }
        }
        #region Private Methods

        // Gets the workspace type resource control that is configured for this form.
        private IRevResourceControl GetResourceControl()
        {
            string sID = null;
            IRevResourceControl ipRevResourceControl = null;

            try
            {
                // Uses the first resource type from m_ipResourceTypeEnum. Returns null when there
                // are no controls, no type, or the lookup throws.
                if (m_ipResourceControls != null)
                {
                    m_ipResourceTypeEnum.Reset();
                    m_ipResourceTypeEnum.Next(out sID);

                    if (sID != null)
                    {
                        ipRevResourceControl = m_ipResourceControls[sID];
                    }
                }
            }
            catch (Exception)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("RevUniqueIDCheck Form-GetResourceControl", "Unable to access resource control");
                    ipRevResourceControl = null;
                }
            }
            return ipRevResourceControl;
        }

        // Adds the checked items of the given list box to the string array.
        private void GetItemsCollection(string sCollectionType, ref IStringArray ipStrArray)
        {
            try
            {
                ICollection ipCollection = null; 
                string sValue = null;
                // The collection name is matched case-insensitively against tables, featureclasses
                // and fields; any other name adds nothing.
                if (sCollectionType.ToLower() == "tables")
                {
                    ipCollection = m_clbTables.CheckedItems;
                }
                else if (sCollectionType.ToLower() == "featureclasses")
                {
                    ipCollection = m_clbFeatureClasses.CheckedItems;
                }
                else if (sCollectionType.ToLower() == "fields")
                {
                    ipCollection = m_clbFields.CheckedItems;
                }
                if (ipCollection != null)
                {
                    if (ipCollection.Count > 0)
                    {
                        bool bNext = false;

                        IEnumerator ipEnumList = ipCollection.GetEnumerator();
                        bNext = ipEnumList.MoveNext();
                        if (!bNext)
                        {
                            return;
                        }

                        sValue = ipEnumList.Current.ToString();

                        // Stops at the first item whose text is null or empty, so items after it
                        // are not added. Example: checked items A and B are appended after
                        // whatever ipStrArray already holds.
                        while (bNext && sValue != null && sValue != "")
                        {
                            if (ipStrArray == null)
                            {
                                // The array is created only when there is a value to add, so
                                // callers must allow it to stay null. An array passed in is
                                // appended to, which is how GetRevCheckConfig merges feature
                                // classes and tables into one array.
                                ipStrArray = new StrArrayClass();
                            }
                            ipStrArray.Add(sValue);

                            bNext = ipEnumList.MoveNext();

                            if (bNext)
                            {
                                sValue = ipEnumList.Current.ToString();
                            }
                        }
                    }

                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region textbox initialize methods
        /// <summary>
        /// This method initializes the Feature class and standalone tables.
        /// </summary>
        /// <param name="ipWorkspace">IWorkspace</param>
        private void InitializeTablesAndFeatureClasses(IWorkspace ipWorkspace)
        {
            // A null workspace leaves the lists untouched. Items are only appended here; the lists
            // are not cleared, and the TextChanged handler clears them before calling.
            if (ipWorkspace == null)
            {
                return;
            }
            // IWorkspace2 supplies get_NameExists, which the cadastral fabric pass uses to test
            // composed names.
            IWorkspace2 ipWorkspace2 = ipWorkspace as IWorkspace2;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                IEnumDatasetName ipEnumDatasetName = ipWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureDataset);
                ipEnumDatasetName.Reset();
                if (ipEnumDatasetName != null)
                {

                    IDatasetName ipDatasetName = ipEnumDatasetName.Next();
                    while (ipDatasetName != null)
                    {
                        IEnumDatasetName ipEnumSubsetDatasetName = ipDatasetName.SubsetNames;
                        ipEnumSubsetDatasetName.Reset();

                        IDatasetName ipSubsetDatasetName = ipEnumSubsetDatasetName.Next();
                        while (ipSubsetDatasetName != null)
                        {
                            // For each cadastral fabric inside a feature dataset, a name is formed
                            // from the fabric name plus a suffix, all in upper case, and added
                            // only if the workspace has a feature class or table of that name.
                            // Example: a fabric named Parcel_Fabric yields PARCEL_FABRIC_LINES if
                            // that feature class exists.
                            if (ipSubsetDatasetName.Type == esriDatasetType.esriDTCadastralFabric)
                            {
                                //We pull the available cadastral fabric tables from the geodatabase.

                                string sFeatureClassName = "";

                                // Cadastral fab feature classes - Adjustments, Control, LinePoints, Lines, Parcels, Points
                                for (int i = 0; i < 6; i++)
                                {
                                    switch (i)
                                    {
                                        case 0:
                                            sFeatureClassName =
                                                ipSubsetDatasetName.Name.ToUpper() + ("_Adjustments").ToUpper();
                                            break;
                                        case 1:
                                            sFeatureClassName = ipSubsetDatasetName.Name.ToUpper() + ("_Control").ToUpper();
                                            break;
                                        case 2:
                                            sFeatureClassName =
                                                ipSubsetDatasetName.Name.ToUpper() + ("_LinePoints").ToUpper();
                                            break;
                                        case 3:
                                            sFeatureClassName = ipSubsetDatasetName.Name.ToUpper() + ("_Lines").ToUpper();
                                            break;
                                        case 4:
                                            sFeatureClassName = ipSubsetDatasetName.Name.ToUpper() +
                                                                    ("_Parcels").ToUpper();
                                            break;
                                        case 5:
                                            sFeatureClassName =
                                                ipSubsetDatasetName.Name.ToUpper() + ("_Points").ToUpper();
                                            break;
                                    }
                                    if (ipWorkspace2.get_NameExists(esriDatasetType.esriDTFeatureClass, sFeatureClassName))
                                    {
                                        this.m_clbFeatureClasses.Items.Add(sFeatureClassName);
                                    }

                                }

                                // Cadastral fab tables - Accuracy, Jobs, Plans
                                for (int i = 0; i < 3; i++)
                                {
                                    // Only the Accuracy, Jobs and Plans tables are listed for a
                                    // fabric.
                                    switch (i)
                                    {
                                        case 0:
                                            sFeatureClassName =
                                                ipSubsetDatasetName.Name.ToUpper() +
                                                ("_Accuracy").ToUpper();
                                            break
                                            ;
                                        case 1:
                                            sFeatureClassName = ipSubsetDatasetName.Name.ToUpper() + "_Jobs".ToUpper();
                                            break;
                                        case 2:
                                            sFeatureClassName = ipSubsetDatasetName.Name.ToUpper() +
                                                                    ("_Plans").ToUpper();
                                            break;
                                    }

                                    if (ipWorkspace2.get_NameExists(esriDatasetType.esriDTTable, sFeatureClassName))
                                    {
                                        this.m_clbTables.Items.Add(sFeatureClassName);
                                    }
                                }
                            }

                            ipSubsetDatasetName = ipEnumSubsetDatasetName.Next();
                        }

                        ipDatasetName = ipEnumDatasetName.Next();
                    }
                }


                ipEnumDatasetName = null;
                // A second pass over the feature datasets lists the feature classes and tables
                // that each one reports.
                ipEnumDatasetName = ipWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureDataset);
                if (ipEnumDatasetName != null)
                {
                    // An entry that is not an IFeatureDatasetName becomes null through the cast
                    // and ends this loop.
                    IFeatureDatasetName ipFDName = ipEnumDatasetName.Next() as IFeatureDatasetName;
                    while (ipFDName != null)
                    {
                        IEnumDatasetName ipEnumFCDatasetName = ipFDName.FeatureClassNames;
                        if (ipEnumFCDatasetName != null)
                        {
                            IDatasetName ipDatasetName = ipEnumFCDatasetName.Next();
                            while (ipDatasetName != null)
                            {
                                String sDsNameUp = ipDatasetName.Name.ToUpper();
                                this.m_clbFeatureClasses.Items.Add(sDsNameUp);
                                ipDatasetName = ipEnumFCDatasetName.Next();
                            }
                        }

                        IEnumDatasetName ipEnumTableName = ipFDName.TableNames;
                        if (ipEnumTableName != null)
                        {
                            IDatasetName ipDatasetName = ipEnumTableName.Next();
                            while (ipDatasetName != null)
                            {
                                String sDatasetNameUp = ipDatasetName.Name.ToUpper();
                                this.m_clbTables.Items.Add(sDatasetNameUp);
                                ipDatasetName = ipEnumTableName.Next();
                            }
                        }

                        ipFDName = ipEnumDatasetName.Next() as IFeatureDatasetName;
                    }
                }


                // Next come the workspace's own feature class and table enumerations. Their names
                // are upper-cased like all others, and the Sorted lists order them alphabetically.
                IEnumDatasetName ipEnumDSName = ipWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureClass);
                if (ipEnumDSName != null)
                {
                    IDatasetName ipDatasetName = ipEnumDSName.Next();
                    while (ipDatasetName != null)
                    {
                        String sDatasetNameUp = ipDatasetName.Name.ToUpper();
                        this.m_clbFeatureClasses.Items.Add(sDatasetNameUp);
                        ipDatasetName = ipEnumDSName.Next();
                    }
                }
                // All feature classes start unchecked; loaded selections are applied afterwards by
                // SetCheckedDatasetList.
                for (int i = 0; i < m_clbFeatureClasses.Items.Count; i++)
                {
                    m_clbFeatureClasses.SetItemChecked(i, false);
                }

                ipEnumDSName = ipWorkspace.get_DatasetNames(esriDatasetType.esriDTTable);
                if (ipEnumDSName != null)
                {
                    IDatasetName ipDatasetName = ipEnumDSName.Next();
                    while (ipDatasetName != null)
                    {
                        String sDatasetNameUp = ipDatasetName.Name.ToUpper();
                        this.m_clbTables.Items.Add(sDatasetNameUp);
                        ipDatasetName = ipEnumDSName.Next();
                    }
                }
                for (int i = 0; i < m_clbTables.Items.Count; i++)
                {
                    m_clbTables.SetItemChecked(i, false);
                }

                // The field names are reset because the old selection no longer applies; the
                // fields list box itself is not touched here.
                m_ipFieldNames.Clear();
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", ex);
            }
            finally
            {
                // The cursor is restored in finally, so it resets even when loading fails.
                Cursor.Current = Cursors.Default;
            }
        }

        private void SetCheckedDatasetList(IStringArray ipTablesToQuery, IStringArray ipFieldItems)
        {
            try
            {
                // Each saved name is tried in order: exact match in the feature class list, exact
                // match in the table list, then both lists again by unqualified name; names with
                // no match are skipped. FindStringExact ignores case.
                if (ipTablesToQuery != null)
                {
                    for (int i = 0; i < ipTablesToQuery.Count; i++)
                    {
                        string sPath = ipTablesToQuery.get_Element(i);
                        int index = this.m_clbFeatureClasses.FindStringExact(sPath);
                        if (index == -1)
                        {
                            index = this.m_clbTables.FindStringExact(sPath);
                            if (index != -1)
                            {
                                this.m_clbTables.SetItemCheckState(index, CheckState.Checked);
                            }
                            else
                            {
                                // The unqualified fallback lets a name saved as OWNER.ROADS check
                                // an item ROADS, or the other way round.
                                index = FindUnqualifiedMatch(this.m_clbFeatureClasses, sPath); 
                                if (index != -1) 
                                { 
                                    this.m_clbFeatureClasses.SetItemCheckState(index, CheckState.Checked); 
                                } 
                                else 
                                { 
                                    index = FindUnqualifiedMatch(this.m_clbTables, sPath); 
                                    if (index != -1) 
                                    { 
                                        this.m_clbTables.SetItemCheckState(index, CheckState.Checked); 
                                    }
                                }
                            }

                        }
                        else
                        {
                            this.m_clbFeatureClasses.SetItemCheckState(index, CheckState.Checked);
                        }
                    }
                }

                // Fields must be recalculated from the newly checked datasets before saved fields
                // can be found. RecalcFields rebuilds and unchecks the fields list, so running it
                // after the loop below would wipe the restored checks.
                RecalcFields();

                if (ipFieldItems != null)
                {
                    for (int i = 0; i < ipFieldItems.Count; i++)
                    {
                        string sPath = ipFieldItems.get_Element(i);
                        // A saved field that is no longer common to all checked datasets is not in
                        // the list, and it is skipped.
                        int index = this.m_clbFields.FindStringExact(sPath);
                        if (index != -1)
                        {
                            this.m_clbFields.SetItemCheckState(index, CheckState.Checked);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

        }
        #endregion
        #region Private methods
        /// <summary>
        /// Find match based on unqualified dataset name, ignoring case.
        /// </summary>
        /// <param name="clbNames">checked list box with datasets</param>
        /// <param name="sObjectName">qualified or unqualifed dataset name</param>
        /// <returns>-1 on if no match or unable to compare</returns>
        private int FindUnqualifiedMatch(System.Windows.Forms.CheckedListBox clbNames, string sObjectName)
        {
            // A null list or an empty name returns -1 without searching.
            if ((clbNames == null) || String.IsNullOrEmpty(sObjectName))
                return -1;

            String thisObjectUnqualifiedName;

            // Keeps only the text after the last dot, on both sides. Example: SDE.OWNER.ROADS
            // becomes ROADS, which matches an item Roads or DB.ROADS, ignoring case.
            int lastDot = sObjectName.LastIndexOf(".");

            if (-1 < lastDot)
            {
                thisObjectUnqualifiedName = sObjectName.Substring(lastDot + 1);
            }
            else
            {
                thisObjectUnqualifiedName = sObjectName;
            }

            int retVal = -1;

            for (int index = 0; index < clbNames.Items.Count; index++)
            {
                string sValue = clbNames.Items[index].ToString();

                lastDot = sValue.LastIndexOf(".");

                if (-1 < lastDot)
                {
                    sValue = sValue.Substring(lastDot + 1);
                }

                if (thisObjectUnqualifiedName.Equals(sValue, StringComparison.InvariantCultureIgnoreCase))
                {
                    // The first matching index wins; later items with the same unqualified name
                    // are not considered.
                    retVal = index;
                    break;
                }
            }

            return retVal;
        }
        #endregion
    }
}
