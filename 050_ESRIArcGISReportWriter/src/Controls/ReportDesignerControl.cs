/*
 * Hosts an ActiveReports designer in a user control, with a custom toolbox, reworked command bars,
 * a property grid, a report explorer and a tab strip of subreports. Setting Report or calling
 * EditMainReportreport leads to EditReport, which swaps the designer's report and then resyncs the
 * explorer, the tabs, the undo helper and the toolbox. The designer's double-click and
 * control-added events are deferred by posting a private message to this control's own handle, and
 * WndProc later sends them to EditSelectedSubReportControl or ProcessControlAdded. Property and
 * layout changes go through sync helpers that update bound controls and tab titles, then
 * DirtyReportLayout passes the dirty state to the viewer callback unless _internalReportChange is
 * set. The flags m_inEditReportFunc and m_controlAdded guard against re-entry and against handling
 * the same added control twice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers;
using ESRI.ArcGIS.ReportWriter.Controls.Toolbox;
using ESRI.ArcGIS.ReportWriter.Core;
using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Core.Utilities;
using ESRI.ArcGIS.ReportWriter.Properties;
using ESRI.ArcGIS.ReportWriter.ReportUI;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Design;
using DataDynamics.ActiveReports.ARControls;
using ESRI.ArcGIS.Catalog;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(ReportDesignerControl))]
    partial class ReportDesignerControl : UserControl
    {
        /// <summary>
        /// Custom command IDs for buttons built in CustomizeUI; RunReport is 11000 and each later
        /// member is one higher by implicit increment, so SaveAs is 11004.
        /// </summary>
        internal enum DesignerCommands : int
        {
            RunReport = 11000,
            StyleManager,
            ReportProperties,
            ReportSettings,
            SaveAs
        }

        /// <summary>
        /// Built in CreateToolbox, docked inside pnlToolbox and assigned as the designer's toolbox.
        /// </summary>
        private Toolbox.Toolbox m_arToolbox;
        /// <summary>
        /// Taken from the designer in CustomizeUI and added to this control's Controls so its bars
        /// are shown here.
        /// </summary>
        private CommandBarManager m_commandBarManager;
        /// <summary>
        /// The top-level report; while a subreport tab is open, arDesigner.Report can be a
        /// different report from this one.
        /// </summary>
        private ARReport m_ARReport;
        /// <summary>
        /// Created in CustomizeUI with no click handler attached here; exposed through RunButton,
        /// SaveButton and SaveAsButton.
        /// </summary>
        private CommandBarButton m_runButton;
        private CommandBarButton m_saveButton;
        private CommandBarButton m_saveAsButton;

        /// <summary>
        /// Set by arDesigner_LayoutChanged when a control is added and cleared by
        /// ProcessControlAdded, so the posted message and a selection change together handle a new
        /// control only once.
        /// </summary>
        private bool m_controlAdded;
        /// <summary>
        /// Re-entry guard: while true, EditReport and tabSubreports_SelectedIndexChanged return at
        /// once, so tab changes made during a report swap do not start a second edit.
        /// </summary>
        private bool m_inEditReportFunc;
        /// <summary>
        /// Created in the constructor; notified in EditReport when the report changes and queried
        /// in CreateSubreportForControl for a stored subreport.
        /// </summary>
        private UndoManagerHelper m_undoManagerHelper;

        /// <summary>
        /// Receives layout and report dirty flags from DirtyReportLayout; while null, no
        /// notifications are sent.
        /// </summary>
        IReportViewerCallback _viewerCallback = null;
        /// <summary>
        /// True only while EditReport assigns the designer's report; any DirtyReportLayout call
        /// made in that window is ignored.
        /// </summary>
        private bool _internalReportChange;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReportDesignerControl()
        {
            // Must run first, since every later step uses the controls it creates.
            InitializeComponent();

            // Links the wrapper grid to the designer so that edits in the grid apply to the
            // designer's selection.
            arPropertyGrid.Designer = arDesigner;

            // Builds the toolbox and reworks the command bars before the undo helper is attached.
            CustomizeUI();

            m_undoManagerHelper = new UndoManagerHelper(this);            

            RTLHelper.SetRightToLeftProperties(this);
            RTLHelper.SetRightToLeftLayout(arReportExplorer);

            arDesigner.SetLicense(Globals.GetDDL());
        }

        /// <summary>
        /// ARReport associated with designer control
        /// </summary>
        public ARReport Report
        {
            // Holds the main report; the designer may be showing a subreport of it.
            get { return m_ARReport; }
            set
            {
                // Setting null stores null here, but EditReport ignores null, so the designer
                // keeps showing the previous report.
                m_ARReport = value;
                EditReport(m_ARReport);
            }
        }

        /// <summary>
        /// CommandBarButton for the Run Report button
        /// </summary>
        public CommandBarButton RunButton
        {
            get { return m_runButton; }
        }

        /// <summary>
        /// CommandBarButton for the Save button
        /// </summary>
        public CommandBarButton SaveButton
        {
            get { return m_saveButton; }
        }

        /// <summary>
        /// CommandBarButton for the Save As.. button
        /// </summary>
        public CommandBarButton SaveAsButton
        {
            get { return m_saveAsButton; }
        }

        /// <summary>
        /// The ActiveReports Designer object for the control
        /// </summary>
        public Designer ReportDesigner
        {
            get { return arDesigner; }
        }

        /// <summary>
        /// Gets/Sets whether the underlying report is dirty
        /// </summary>
        public bool ReportsDirty
        {
            // Reads and writes the flag on the main report through ReportHelper, even while a
            // subreport is open in the designer.
            get { return ReportHelper.GetIsDirty(m_ARReport); }
            set { ReportHelper.SetIsDirty(m_ARReport, value); }
        }

        /// <summary>
        /// Callback between the designer control and parent viewer control
        /// </summary>
        public IReportViewerCallback ViewerCallback
        {
            set { _viewerCallback = value; }
            get { return _viewerCallback; }
        }

        /// <summary>
        /// Process command keys
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The designer's command bar manager gets the first look at each command key; when it
            // consumes the message, returning true stops further handling.
            if (arDesigner.CommandBarManager.PreProcessMessage(ref msg))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Override the Win32 WndProc to handle operations
        /// that need to occur outside of the current window
        /// processing loop
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Private messages sent by PostWindowMessage are handled here and returned without
            // base processing, because by now the designer event that posted them has finished.
            if (m.Msg == Win32.RDCM_EDIT_SUBREPORT)         // allows a new report layout to be edited
            {
                EditSelectedSubReportControl();
                return;
            }

            if (m.Msg == Win32.RDCM_CONTROL_ADDED)          // allows any new controls to be processed
            {
                ProcessControlAdded();
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Reset the report explorer object
        /// </summary>
        public void ResetReportExplorer()
        {
            // Clearing and then reassigning the designer makes the explorer bind again to the
            // designer's current report, the same detach and attach order EditReport uses.
            arReportExplorer.ReportDesigner = null;
            arReportExplorer.ReportDesigner = arDesigner;
        }

        /// <summary>
        /// Loop through the current report's sections and set the background color
        /// </summary>
        public void RefreshSections()
        {
            // Finds the design surface by control name and pairs its i-th child with the report's
            // i-th section by position; the loop stops once there are no more sections, so any
            // extra surface children are left alone.
            Control ctrlDesignSurface = GetDesignSurface(arDesigner);
            if (ctrlDesignSurface!= null)
            {
                int ii = 0;
                // foreach casts each child of the surface, so every child must be a
                // SectionDesignControl.
                foreach (SectionDesignControl secDesignControl in ctrlDesignSurface.Controls)
                {
                    if (ii >= arDesigner.Report.Sections.Count)
                    {
                        break;
                    }
                    Section sec = arDesigner.Report.Sections[ii];
                    // A Transparent section is drawn White: a Detail section with BackColor
                    // Transparent gets a White surface, while a Blue section gets Blue; colors
                    // that already match are left alone.
                    if (!secDesignControl.BackColor.Equals(sec.BackColor))
                    {
                        secDesignControl.BackColor = ((sec.BackColor != Color.Transparent) ? (sec.BackColor) : (Color.White));
                    }
                    ii += 1;
                }
            }


            arDesigner.Refresh();
            
            // A section color change counts as both a layout change and a report change for the
            // viewer.
            DirtyReportLayout(true, true);
        }

        /// <summary>
        /// Load existing window layout settings
        /// </summary>
        public void LoadWindowSettings()
        {
            // Sizes are applied only when the stored value is above zero, so a stored 0 keeps the
            // size set by the resources.
            Settings settings = Settings.Default;

            if (settings.designerToolboxPanelWidth > 0)
            {
                pnlToolbox.Width = settings.designerToolboxPanelWidth;
            }
            if (settings.designerPropertyPanelWidth > 0)
            {
                pnlProperties.Width = settings.designerPropertyPanelWidth;
            }
            if (settings.designerReportExplorerHeight > 0)
            {
                arReportExplorer.Height = settings.designerReportExplorerHeight;
            }
        }

        /// <summary>
        /// Save existing window layout settings
        /// </summary>
        public void SaveWindowSettings(bool save)
        {
            // Always copies the current sizes into Settings.Default in memory; they are written to
            // disk only when save is true.
            Settings settings = Settings.Default;

            settings.designerToolboxPanelWidth = pnlToolbox.Width;
            settings.designerPropertyPanelWidth = pnlProperties.Width;
            settings.designerReportExplorerHeight = arReportExplorer.Height;

            if (save)
            {
                settings.Save();			
            }
        }

        /// <summary>
        /// Starts the edit report function at the main report object and
        /// recreates the subreport tabs
        /// </summary>
        public void EditMainReportreport(ARReport report)
        {
            // A null report changes nothing, not even the tabs.
            if (report == null)
            {
                return;
            }
            // Set so that the tab clearing and rebuilding below cannot trigger an edit; it is
            // cleared again before EditReport, which would otherwise return at once.
            m_inEditReportFunc = true;
            ARReport editReport = report;

            // When a subreport tab is open and it names its parent subreport control, the matching
            // subreport is looked up in the new report tree so that editing can stay on the same
            // subreport.
            ARReport currentSubReport = tabSubreports.SelectedReport;
            if (currentSubReport != null && currentSubReport.IsSubReport &&
                !string.IsNullOrEmpty(currentSubReport.ParentSubControlName))
            {
                List<ARReport> subReportList = new List<ARReport>();
                // FindSubReport fills subReportList, and that list becomes the new set of tabs
                // when a match is found.
                ARReport matchReport = ReportHelper.FindSubReport(report, currentSubReport.ParentSubControlName, subReportList);
                if (matchReport != null)
                {
                    // On a match the tabs are rebuilt and the matched subreport, not the main
                    // report, goes to the designer.
                    tabSubreports.ClearTabs();
                    tabSubreports.AddReports(subReportList);
                    editReport = matchReport;
                }
            }
            else
            {
                // The tabs are cleared only in this branch; when a subreport is open but has no
                // match, the existing tabs stay.
                tabSubreports.ClearTabs();
            }
            // m_ARReport always becomes the main report passed in, even when editReport is one of
            // its subreports.
            m_ARReport = report;

            m_inEditReportFunc = false;
            EditReport(editReport);
        }

        /// <summary>
        /// Edit an existing report layout
        /// </summary>
        public void EditReport(ARReport report)
        {
            // Returns early on null, when this report is already in the designer, or when called
            // again during a swap.
            if (report == null || (arDesigner.Report == report) || m_inEditReportFunc)
            {
                return;
            }
			
            m_inEditReportFunc = true;
            // The explorer is detached before the designer's report changes and attached again
            // after it.
            arReportExplorer.ReportDesigner = null;

            _internalReportChange = true;
            arDesigner.Report = report;
            arReportExplorer.ReportDesigner = arDesigner;

            arReportExplorer.Report = report;
            
            // Selects the tab for this report; any tab event this raises is ignored because
            // m_inEditReportFunc is true.
            tabSubreports.SelectedReport = report;
            UpdateReportExplorer();

            if (m_undoManagerHelper != null)
            {
                m_undoManagerHelper.ReportObjectChanged();
            }
            // Hidden after every swap; report settings are opened from the Options bar button
            // instead.
            arReportExplorer.ReportSettingsVisible = false;
            _internalReportChange = false;

            // The tab strip may have gained or lost tabs, so the designer is moved, and the
            // toolbox items are chosen for the new report.
            UpdateControlPositions();
            AddSubreportControlToolBoxControl();

            m_inEditReportFunc = false;
        }

        private void CustomizeUI()
        {
            // add custom toolbox
            CreateToolbox();

            // customize command bars
            m_commandBarManager = arDesigner.CommandBarManager;
            // Adding the manager to this control's Controls is what shows the designer's command
            // bars inside this control.
            Controls.Add(m_commandBarManager);

            // Only non-menu bars are kept, after their items with command IDs 1025 and 1026 are
            // removed; menu-style bars are dropped because Clear removes every bar and only the
            // collected ones are added back.
            List<CommandBar> commandBarList = new List<CommandBar>();
            foreach (CommandBar commandBar in m_commandBarManager.CommandBars)
            {
                if (commandBar.Style != CommandBarStyle.Menu)
                {
                    RemoveToolbarItems(commandBar.Items);
                    commandBarList.Add(commandBar);
                }
            }
            m_commandBarManager.CommandBars.Clear();

            // add Options bar
            CommandBar cmdOptions = new CommandBar(m_commandBarManager, CommandBarStyle.Toolbar);
            cmdOptions.Name = "Options";
            cmdOptions.Visible = true;
            cmdOptions.LineBreak = false;
            // Options goes in at index 4 only when there are more than five bars: with six
            // toolbars it becomes the fifth bar, with exactly five it is added as the sixth.
            if (commandBarList.Count > 5)
            {
                commandBarList.Insert(4, cmdOptions);
            }
            else
            {
                commandBarList.Add(cmdOptions);
            }
            
            foreach (CommandBar commandBar in commandBarList)
            {
                m_commandBarManager.CommandBars.Add(commandBar);
            }
            commandBarList.Clear();

            // customize the items
            CommandBar menu = m_commandBarManager.CommandBars[0];
            if(menu == null)
                return;

            // Remove the first two buttons
            menu.Items.RemoveAt(0);
            menu.Items.RemoveAt(0);

            // Recreate our own.
            if (m_saveButton == null)
            {
                // If that item is a CommandBarButton, it is replaced by a copy with the same
                // image, text, shortcut and command ID but no handler, put back at index 0;
                // otherwise it stays.
                CommandBarButton saveButton = menu.Items[0] as CommandBarButton;
                if (saveButton != null)
                {
                    m_saveButton = new CommandBarButton(saveButton.Image, saveButton.Text,
                                                        null, saveButton.Shortcut, saveButton.CommandID);
                    menu.Items.RemoveAt(0);
                    menu.Items.Insert(0, m_saveButton);
                }
            }

            // Toolbar images
            ToolbarImages.Images.Clear();
            ToolbarImages.Images.Add(Resources.runIcon);
            ToolbarImages.Images.Add(Resources.stylesIcon);
            ToolbarImages.Images.Add(Resources.propertiesIcon);
            ToolbarImages.Images.Add(Resources.saveAsIcon);

            // Save As
            if (m_saveAsButton == null)
            {
                // Save As is added at the end of the first bar with no handler attached here.
                m_saveAsButton = new CommandBarButton(
                    ToolbarImages.Images[3],
                    Resources.viewerSaveAsTip, null, System.Windows.Forms.Keys.None, (int)DesignerCommands.SaveAs);
                menu.Items.Add(m_saveAsButton);
            }
            
            // Preview
            if (m_runButton == null)
            {
                // Run is inserted at index 0, ahead of the save button, with F5 as its shortcut.
                m_runButton = new CommandBarButton(
                    ToolbarImages.Images[0],
                    Resources.runReport, null,
                    System.Windows.Forms.Keys.F5, (int)DesignerCommands.RunReport);
                menu.Items.Insert(0, m_runButton);
            }

            // Options (a new option bar item)
            cmdOptions.Items.Add(new CommandBarButton(
                ToolbarImages.Images[1],
                Resources.stylesManager, new CommandEventHandler(ButtonStylesManagerClick), (int)DesignerCommands.StyleManager
            ));

            // Options
            cmdOptions.Items.Add(new CommandBarButton(
                ToolbarImages.Images[2],
                Resources.rptProperties, new CommandEventHandler(ButtonReportPropertiesClick), (int)DesignerCommands.ReportProperties
            ));

            // Add the reports settings button from the report explorer.
            AddReportSettingButton(cmdOptions);

            // Expands the explorer tree once the bars are built.
            UpdateReportExplorer();
        }

        /// <summary>
        /// Two passes are used, collecting first and then removing, because removing items inside
        /// the foreach would change the collection being enumerated.
        /// </summary>
        private void RemoveToolbarItems(CommandBarItemCollection commandBarItems)
        {
            if ((commandBarItems == null) || (commandBarItems.Count < 1))
            {
                return;
            }
            List<CommandBarItem> itemList = new List<CommandBarItem>();
            foreach (CommandBarItem commandBarItem in commandBarItems)
            {
                if (commandBarItem != null)
                {
                    switch (commandBarItem.CommandID)
                    {
                        case 1025:
                        case 1026:
                            {
                                itemList.Add(commandBarItem);
                                break;
                            }
                    }
                }
            }
            foreach (CommandBarItem removeItem in itemList)
            {
                commandBarItems.Remove(removeItem);
            }
            // A trailing separator is removed only when at least one item was removed from this
            // bar.
            if (itemList.Count> 0)
            {
                RemoveLastSeparator(commandBarItems);
            }
        }

        /// <summary>
        /// Looks only at the last item, so at most one separator is removed per call.
        /// </summary>
        private void RemoveLastSeparator(CommandBarItemCollection commandBarItems)
        {
            if ((commandBarItems == null) || (commandBarItems.Count < 1))
            {
                return;
            }
            int itemCount = commandBarItems.Count;
            int ii = itemCount - 1;
            CommandBarSeparator separator = commandBarItems[ii] as CommandBarSeparator;
            if (separator != null)
            {
                commandBarItems.Remove(separator);
            }
        }

        /// <summary>
        /// The toolbox fills its panel; the subreport item starts hidden until
        /// AddSubreportControlToolBoxControl finds relates on the report.
        /// </summary>
        private void CreateToolbox()
        {
            m_arToolbox = new Toolbox.Toolbox();
            m_arToolbox.Dock = DockStyle.Fill;

            pnlToolbox.Controls.Add(m_arToolbox);

            arDesigner.Toolbox = m_arToolbox;

            m_arToolbox.ShowSubReportControl(false);
        }

        /// <summary>
        /// Called from the Load handler only in design mode, so the bars are inert on a form
        /// designer surface.
        /// </summary>
        private void DisableAllCommandBarItems()
        {
            foreach (CommandBar bar in m_commandBarManager.CommandBars)
            {
                foreach (CommandBarItem item in bar.Items)
                {
                    item.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Depth-first search by Name: the given control is checked first, then each child and its
        /// subtree in order; the first match is returned, or null if none is found.
        /// </summary>
        private Control GetDesignSurface(Control control)
        {
            if (control.Name == "DesignSurface")
            {
                return control;
            }
            foreach (Control ctrl in control.Controls)
            {
                if (ctrl.Name == "DesignSurface")
                {
                    return ctrl;
                }
                if (ctrl.HasChildren)
                {
                    Control match = GetDesignSurface(ctrl);
                    if (match != null)
                    {
                        return match;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Nothing is shown when there is no selection or when status item 1 is null.
        /// </summary>
        private void UpdateSelectedStatus()
        {
            if ((arDesigner.Selection == null) || (arStatus.Items[1] == null))
            {
                return;
            }

            bool first = true;
            string strCurrent = "";
            string strDelim = "";

            // Builds the status text by joining selected names with ", ": selecting the section
            // Detail1 and a control Label1 gives "Detail1, Label1". Parameters add their Key, and
            // the report object adds a resource string.
            IEnumerator selected = arDesigner.Selection.GetEnumerator();
            while (selected != null && selected.MoveNext())
            {
                if (selected.Current is Section)
                {
                    strCurrent = strCurrent + strDelim + (selected.Current as Section).Name;
                }
                if (selected.Current is ARControl)
                {
                    strCurrent = strCurrent + strDelim + (selected.Current as ARControl).Name;
                }
                if (selected.Current is DataDynamics.ActiveReports.Field)
                {
                    strCurrent = strCurrent + strDelim + (selected.Current as DataDynamics.ActiveReports.Field).Name;
                }
                if (selected.Current is DataDynamics.ActiveReports.Parameter)
                {
                    strCurrent = strCurrent + strDelim + (selected.Current as DataDynamics.ActiveReports.Parameter).Key;
                }
                // Check if the selected object is the report itself.
                if (selected.Current is ActiveReport3)
                {
                    strCurrent = strCurrent + strDelim + Resources.rptdesignerReportObject;
                }
                // The delimiter is switched on after the first selected object, so only later
                // objects are prefixed with ", ".
                if (first)
                {
                    strDelim = ", ";
                    first = false;
                }
            }
            arStatus.Items[1].Text = strCurrent;
        }

        /// <summary>
        /// Each selected object is offered both as an ARControl and as a SubReport; the as-casts
        /// give null for other types. Returns true only if a bound control was synced; tab title
        /// updates do not change the result.
        /// </summary>
        private bool SyncSelectedControls()
        {
            if (arDesigner.Selection == null)
            {
                return false;
            }
            bool synced = false;
            IEnumerator selected = arDesigner.Selection.GetEnumerator();
            while (selected != null && selected.MoveNext())
            {
                if (ReportHelper.SyncBoundControl(selected.Current as ARControl, false))
                {
                    synced = true;
                }
                SyncSubReportTabTitle(selected.Current as SubReport);
            }
            return synced;
        }

        /// <summary>
        /// Used after a group header's DataField is edited in the grid, with the old field passed
        /// in oldValue; returns false unless oldValue is a string.
        /// </summary>
        private bool SyncGroupHeaderControls(GroupHeaderWrapper groupHeaderWrapper, object oldValue)
        {
            if (groupHeaderWrapper == null)
            {
                return false;
            }
            GroupHeader groupHeader = groupHeaderWrapper.WrappedObject as GroupHeader;
            if ((groupHeader == null) || (oldValue == null) || !(oldValue is string))
            {
                return false;
            }
            string oldValueString = (string)oldValue;
            string newDataField = groupHeader.DataField;
            bool synced = false;

            // Labels and TextBoxes in the header that are bound to the old field are rebound and
            // their text is set to the new field name: when DataField changes from STATE to
            // COUNTY, a TextBox bound to STATE gets DataField and Text COUNTY.
            foreach (ARControl control in groupHeader.Controls)
            {
                DataDynamics.ActiveReports.Label label = control as DataDynamics.ActiveReports.Label;
                if (label != null)
                {
                    if (label.DataField == oldValueString)
                    {
                        label.DataField = newDataField;
                        label.Text = newDataField;
                        synced = true;
                    }
                }
                else
                {
                    DataDynamics.ActiveReports.TextBox txtBox = control as DataDynamics.ActiveReports.TextBox;
                    if ((txtBox != null) && (txtBox.DataField == oldValueString))
                    {
                        txtBox.DataField = newDataField;
                        txtBox.Text = newDataField;
                        synced = true;
                    }
                }
            }
            return synced;
        }

        /// <summary>
        /// Only a label named lblReportTitle is synced; its text becomes the ReportName of the main
        /// report's FeatureReport, not of the report open in the designer.
        /// </summary>
        private void SyncReportTitleControls(LabelWrapper labelWrapper)
        {
            if (labelWrapper == null)
            {
                return;
            }
            DataDynamics.ActiveReports.Label label = labelWrapper.WrappedObject as DataDynamics.ActiveReports.Label;
            if ((label == null) || (label.Name != "lblReportTitle") || (m_ARReport == null) || (m_ARReport.FeatureReport==null))
            {
                return;
            }
            m_ARReport.FeatureReport.ReportName = label.Text;
        }

        /// <summary>
        /// Refreshes the tab title for the report behind the given subreport control.
        /// </summary>
        private void SyncSubReportTabTitle(SubReport subReport)
        {
            if (subReport == null)
            {
                return;
            }
            tabSubreports.UpdateSubreportTitle(subReport.Report as ARReport);
        }

        /// <summary>
        /// Called both from the posted control-added message and from selection changes; the flag,
        /// cleared at once, makes the work run only once per added control.
        /// </summary>
        private void ProcessControlAdded()
        {
            if (!m_controlAdded)
            {
                return;
            }
            m_controlAdded = false;

            // Stops after the first selected SubReport for which a report is created.
            IEnumerator selected = arDesigner.Selection.GetEnumerator();
            while (selected != null && selected.MoveNext())
            {
                if (CreateSubreportForControl(selected.Current as SubReport))
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Acts only on a SubReport control that has no report yet; returns true when one was
        /// attached.
        /// </summary>
        private bool CreateSubreportForControl(SubReport subreportControl)
        {
            if ((subreportControl == null) || (subreportControl.Report != null))
            {
                return false;
            }

            ARReport subReport = null;
            // First tries an undo record stored under the control's name, rebuilding the report
            // from its FeatureReport, parent GUID and saved layout so that a deleted and restored
            // subreport keeps its design.
            if (m_undoManagerHelper != null)
            {
                UndoSubReportItem subReportUndoItem = m_undoManagerHelper.FindUndoForSubReport(subreportControl.Name);
                if ((subReportUndoItem != null) && (subReportUndoItem.Report != null) && (subReportUndoItem.Report.FeatureReport != null))
                {
                    subReport = new ARReport(subReportUndoItem.Report.FeatureReport);
                    subReport.ParentReportGUID = subReportUndoItem.Report.ParentReportGUID;
                    subReport.ParentSubControlName = subreportControl.Name;
                    if (subReportUndoItem.LayoutStream != null)
                    {
                        subReport.LoadLayout(subReportUndoItem.LayoutStream);
                        subReport.InitFields();
                    }
                }
            }

            if (subReport == null)
            {
                // create new report
                subreportControl.Name = GetSafeSubReportName(subreportControl.Name);
                subreportControl.ReportName = subreportControl.Name;

                ARReport parentReport = arDesigner.Report as ARReport;
                if ((parentReport == null) || (parentReport.FeatureReport == null) ||
                    (parentReport.FeatureReport.Relationships == null))
                {
                        return false;
                }
                // A new subreport is always built from the parent's first relationship; with no
                // relationships nothing is created.
                if (parentReport.FeatureReport.Relationships.Count < 1)
                {
                    return false;
                }

                FeatureReport relatedReport =
                    parentReport.FeatureReport.CreateReportObject(
                    parentReport.FeatureReport,
                    parentReport.FeatureReport.Relationships[0]);
                // The related report takes the parent's style.
                relatedReport.Style = parentReport.FeatureReport.Style;

                subReport = new ARReport(relatedReport);
                subReport.ParentReportGUID = parentReport.ReportGUID;
                subReport.ParentSubControlName = subreportControl.Name;
                // The report name is rpt plus the control name: a control renamed to
                // RelatedReport1 gives rptRelatedReport1.
                subReport.Name = "rpt" + subreportControl.Name;
            }

            // setting the report starts the process of editing the subreport on the tabbed interface
            subreportControl.Report = subReport;
            tabSubreports.AddReport(subReport, false);
            // Puts the control back in the grid now that its Report has been set.
            arPropertyGrid.SelectedObject = subreportControl;
            return true;
        }

        /// <summary>
        /// rpt is null when the designer's report is not an ARReport, in which case isSubReport is
        /// false.
        /// </summary>
        private void AddSubreportControlToolBoxControl()
        {
            ARReport rpt = arDesigner.Report as ARReport;
            
            //check if the current Report is a SubReport
            bool isSubReport = (rpt != null && rpt.IsSubReport);
            // The report info item is offered only on a main report.
            m_arToolbox.ShowReportInfoControl(!isSubReport);

            //check if the current Report has relationships
            bool hasRelates = ReportHelper.ReportHasRelates(rpt);
            // The subreport item is offered only when ReportHelper finds relates on the report.
            m_arToolbox.ShowSubReportControl(hasRelates);
        }

        /// <summary>
        /// Only the exact name SubReport1 is replaced with a name ReportHelper generates from
        /// RelatedReport; every other name is returned as it is.
        /// </summary>
        private string GetSafeSubReportName(string requestedName)
        {
            if (requestedName == "SubReport1")
            {
                return ReportHelper.GetControlName(m_ARReport, "RelatedReport");
            }
            return requestedName;
        }

        /// <summary>
        /// Does nothing when the explorer's fields are hidden or when its tree has fewer than two
        /// root nodes.
        /// </summary>
        private void UpdateReportExplorer()
        {
            if (!arReportExplorer.FieldsVisible)
            {
                return;
            }
            TreeView treeView = GetReportExplorerTree();
            if ((treeView == null) || (treeView.Nodes == null) || (treeView.Nodes.Count < 2))
            {
                return;
            }
            TreeNode node = treeView.Nodes[1];
            if (node == null)
            {
                return;
            }
            // Under the second root node, the first child is removed and the child that takes its
            // place is expanded; then the root node itself is expanded.
            if ((node.Nodes != null) && (node.Nodes.Count > 0))
            {
                TreeNode subNode = node.Nodes[0];
                if (subNode != null)
                    subNode.Remove();

                subNode = node.Nodes[0];
                if (subNode != null)
                    subNode.Expand();
            }
            node.Expand();
        }
		
        /// <summary>
        /// Builds the Report Settings button on the given bar, taking its image from the explorer
        /// tree's image list; no button is added when that tree cannot be found.
        /// </summary>
        private void AddReportSettingButton(CommandBar cmdBar)
        {
            if (cmdBar == null)
            {
                return;
            }
            TreeView treeView = GetReportExplorerTree();
            if (treeView == null)
            {
                return;
            }
            cmdBar.Items.Add(new CommandBarButton(
                treeView.ImageList.Images[15],
                Resources.rptReportSettings, new CommandEventHandler(ButtonReportSettingsClick), (int)DesignerCommands.ReportSettings
            ));
        }

        /// <summary>
        /// Takes the explorer's first child control as its tree; returns null when there are no
        /// children or when the first child is not a TreeView.
        /// </summary>
        private TreeView GetReportExplorerTree()
        {
            UserControl reportExplorerControl = this.arReportExplorer;
            if ((reportExplorerControl == null) ||
                (reportExplorerControl.Controls == null) ||
                (reportExplorerControl.Controls.Count < 1))
            {

                return null;
            }
            return (reportExplorerControl.Controls[0] as TreeView);
        }

        /// <summary>
        /// A pending added control is handled before the status text and the bound controls are
        /// updated.
        /// </summary>
        private void Designer_SelectionChanged()
        {
            ProcessControlAdded();
            UpdateSelectedStatus();
            SyncSelectedControls();
        }

        private void ReportDesignerControl_Load(object sender, EventArgs e)
        {
            // Places the designer below the tabs, or at the top when there are none, once the
            // control has its loaded size.
            UpdateControlPositions();

            if (this.DesignMode)
                DisableAllCommandBarItems();

            // add some width to give some extra space for the docked tree
            foreach (CommandBar commandBar in m_commandBarManager.CommandBars)
            {
                // Each command bar is widened by 20 pixels before the manager is refreshed.
                commandBar.Size = new Size(commandBar.Size.Width + 20, commandBar.Size.Height);
            }
            m_commandBarManager.Refresh();

            AddSubreportControlToolBoxControl();
        }

        /// <summary>
        /// Opens the style manager as a modal dialog on this control.
        /// </summary>
        private void ButtonStylesManagerClick(object sender, CommandEventArgs e)
        {
            StyleManagerForm styleMgr = new StyleManagerForm(this);
            styleMgr.ShowDialog();
        }

        private void ButtonReportPropertiesClick(object sender, CommandEventArgs e)
        {
            // The report's fields are synced before the dialog opens; the properties are saved and
            // the main report marked dirty only when the user confirms with OK.
            ReportHelper.SyncReportFields(arDesigner.Report as ARReport);
            ReportPropertiesForm propertiesForm = new ReportPropertiesForm(arDesigner.Report as ARReport);
            if (propertiesForm.ShowDialog() == DialogResult.OK)
            {
                propertiesForm.SaveProperties();
                m_ARReport.IsDirty = true;
                DirtyReportLayout(true, m_ARReport.IsDirty);
            }
        }

        // Since we can't get an event from CommandBarMenu (!!) use custom button instead
        private void ButtonReportSettingsClick(object sender, CommandEventArgs e)
        {
            // Runs the designer's report settings action, then marks the main report dirty without
            // checking the outcome.
            arDesigner.ExecuteAction(DesignerAction.ReportSettings);
            m_ARReport.IsDirty = true;
            DirtyReportLayout(true, m_ARReport.IsDirty);
        }

        /// <summary>
        /// Any change made while the grid has a selected object counts as dirty; a bound-control
        /// sync also counts as dirty.
        /// </summary>
        private void arPropertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            bool dirty = false;
            DesignerPropertyGrid propertyGrid = s as DesignerPropertyGrid;
            if (propertyGrid != null && propertyGrid.SelectedObject != null)
            {
                // Both syncs run on every change; each returns at once when the selected object is
                // not its wrapper type.
                SyncGroupHeaderControls(propertyGrid.SelectedObject as GroupHeaderWrapper, e.OldValue);
                SyncReportTitleControls(propertyGrid.SelectedObject as LabelWrapper);
                dirty = true;
            }
            if (SyncSelectedControls())
            {
                dirty = true;
            }
            if (dirty)
            {
                // The designer is redrawn first so that rebound controls show their new text, then
                // dirty flags go to the main report and the viewer.
                arDesigner.Refresh();
                m_ARReport.IsDirty = true;
                DirtyReportLayout(true, m_ARReport.IsDirty);
            }
        }

        /// <summary>
        /// Every layout change, including one with null args, marks layout and report dirty.
        /// </summary>
        private void arDesigner_LayoutChanged(object sender, LayoutChangedArgs e)
        {
            if (e != null)
            {
                if (e.Type == LayoutChangeType.ControlAdded)
                {
                    // Handling of the added control is deferred by posting a message, so it runs
                    // after this event returns.
                    m_controlAdded = true;
                    PostWindowMessage(Win32.RDCM_CONTROL_ADDED);
                }
                else if ((e.Type == LayoutChangeType.MoveControl) ||
                    (e.Type == LayoutChangeType.ResizeControl))
                {
                    // Moving or resizing a control refreshes the subreport tabs.
                    tabSubreports.UpdateSelectedSubReports();
                }
            }

            DirtyReportLayout(true, true);
        }

        private void arDesigner_DoubleClick(object sender, EventArgs e)
        {
            // because some async operations (shows new control window)
            // it is not safe to access active report 3 object model in
            // this event because it keeps the AR3 object locked, so we 
            // are async'ing via a window message
            PostWindowMessage(Win32.RDCM_EDIT_SUBREPORT);
        }

        private void arDesigner_ContextMenuOpen(object sender, ContextMenuOpenArgs e)
        {
        }

        /// <summary>
        /// Ignored during a report swap or when no tab is selected (index -1).
        /// </summary>
        private void tabSubreports_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_inEditReportFunc)
            {
                return;
            }
            int selectedIndex = tabSubreports.SelectedIndex;
            if (selectedIndex == -1)
            {
                return;
            }
            
            ARReport newReport = tabSubreports.SelectedReport;
            // After switching reports, selection goes to the subreport control in the new report
            // that hosts the previously edited report, else to the control hosting the next tab's
            // report, else to the report itself.
            EditReport(newReport);

            bool selectedControl = false;
            SubReport subreport =
                ReportHelper.FindSubReportControl(newReport, tabSubreports.PreviousEditReport);
            if (subreport != null)
            {
                selectedControl = true;
                arDesigner.Selection.Select(subreport);
            }
            else if ((selectedIndex + 1) < tabSubreports.Controls.Count)
            {
                TabPage nextTab = tabSubreports.Controls[selectedIndex + 1] as TabPage;
                if (nextTab != null)
                {
                    subreport = ReportHelper.FindSubReportControl(newReport, nextTab.Tag as ARReport);
                    if (subreport != null)
                    {
                        selectedControl = true;
                        arDesigner.Selection.Select(subreport);
                    } 
                }
            }
            if (!selectedControl)
            {
                arDesigner.Selection.Select(newReport);
            }
            UpdateSelectedStatus();
        }

        /// <summary>
        /// PostMessage queues the message and returns, so WndProc handles it after the current
        /// event handler completes; both parameters are zero. Handle must be available, so this
        /// runs once the control's window exists.
        /// </summary>
        private void PostWindowMessage(int msg)
        {
            IntPtr wParam = new IntPtr(0);
            IntPtr lParam = new IntPtr(0);
            Win32.PostMessage(
                this.Handle,
                msg,
                wParam,
                lParam
                );
        }

        /// <summary>
        /// Opens the report behind a single selected SubReport control in the designer, then
        /// selects that report and updates the status text.
        /// </summary>
        private void EditSelectedSubReportControl()
        {
            // only allow one selected control, even though the editor allows
            // multiple selections
            if (arDesigner.Selection.Count != 1)
            {
                return;
            }

            SubReport subreport = arDesigner.Selection[0] as SubReport;
            if (subreport == null)
            {
                return;
            }
            ARReport report = subreport.Report as ARReport;
            if (report == null)
            {
                return;
            }
            EditReport(report);
            arDesigner.Selection.Select(report);
            UpdateSelectedStatus();
        }

        /// <summary>
        /// With tabs present, the designer sits one pixel below the tab strip and fills the rest of
        /// pnlDesigner: a tab strip 24 high in a 500-high panel gives top 25 and height 475.
        /// Without tabs it fills the panel from 0.
        /// </summary>
        private void UpdateControlPositions()
        {
            bool subReportsVisible = false;
            int top = arDesigner.Top;
            int height = arDesigner.Height;
            if (tabSubreports.Controls.Count > 0)
            {
                subReportsVisible = true;
                top = tabSubreports.Height + 1;
                height = pnlDesigner.Height - top;
            }
            else
            {
                top = 0;
                height = pnlDesigner.Height;
            }

            tabSubreports.Visible = subReportsVisible;
            arDesigner.Top = top;
            arDesigner.Height = height;
        }
    
        /// <summary>
        /// Notifies the viewer only when a callback is set and no internal swap is under way; dirty
        /// goes to IsLayoutDirty and reportDirty to IsReportDirty.
        /// </summary>
        private void DirtyReportLayout(bool dirty, bool reportDirty)
        {
            if (_viewerCallback != null && !_internalReportChange)
            {
                _viewerCallback.IsLayoutDirty = dirty;
                _viewerCallback.IsReportDirty = reportDirty;
            }
        }

        /// <summary>
        /// The explorer is detached from its designer and report before it is disposed. The
        /// designer field is only cleared here; as a child of pnlDesigner it is disposed with the
        /// control tree by base.Dispose. The toolbox and components are disposed explicitly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (arDesigner != null)
                {
                    arDesigner = null;
                }
                if (ActiveReport31 != null)
                {
                    ActiveReport31.Dispose();
                    ActiveReport31 = null;
                }
                if (arReportExplorer != null)
                {
                    arReportExplorer.ReportDesigner = null;
                    arReportExplorer.Report = null;
                    arReportExplorer.Dispose();
                }
                arReportExplorer = null;
                if (components != null)
                {
                    components.Dispose();
                }
                if (m_arToolbox != null)
                {
                    m_arToolbox.Dispose();
                }
                m_arToolbox = null;
                m_commandBarManager = null;
                m_ARReport = null;
                m_runButton = null;
                m_undoManagerHelper = null;
                arDesigner = null;
            }
            base.Dispose(disposing);
        }
    }
}
