/*
 * Hosts an ActiveReports viewer and a report designer control in one form, showing only one of
 * them at a time, so a report can be run, edited, rerun and saved as a layout. The constructors
 * store the report or file path, and the Shown event then opens the designer, runs the report, or
 * loads a saved .rdf output file. Toolbar clicks arrive as ViewerCommands ids, and the designer's
 * Run/Save/SaveAs buttons are wired in CustomizeUI. Each run stores a reportStateHelper snapshot,
 * which UpdateRunReportObject, EditReport and InternalSaveLayout later turn into a fresh ARReport.
 * Three dirty flags are exposed through IReportViewerCallback, and only the layout flag drives the
 * save prompt when the form closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Toolbar;
using DataDynamics.ActiveReports.Viewer;
using DataDynamics.ActiveReports.Design;

using ESRI.ArcGIS.ReportWriter.Controls;
using ESRI.ArcGIS.ReportWriter.Core;
using ESRI.ArcGIS.ReportWriter.Core.Utilities;
using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Core.ReportUI;
using ESRI.ArcGIS.ReportWriter.Properties;

using ARViewer = DataDynamics.ActiveReports.Viewer.Viewer;

namespace ESRI.ArcGIS.ReportWriter.ReportUI
{
    // Wrapper for the ActiveReports ARViewer only.
    // Why? It wasn't easy to add the Tools/Commands I need to the existing ARViewer, I thought this would be easier.
    // This wrapper loads saved documents, run the report and display progress.
    // This now also allows for the edit report to be sync with this viewer.
    internal partial class ReportViewer : Form, IReportViewerCallback
    {
        // Viewer commands
        private enum ViewerCommands : int
        {
            /// <summary>
            /// The ids start at 10000 and the following members count up from it, so StartReport is
            /// 10007; they are stored in Tool.Id and cast back in arViewer_ToolClick, so built-in
            /// viewer tools with other ids match no case.
            /// </summary>
            EditReport = 10000,
            SaveReportOutput,
            SaveAsReportOutput,
            OpenReportOutput,
            ExportReport,
            AddToLayout,
            StopReport,
            StartReport
        }

        /// <summary>
        /// Path of the loaded .rdf output or of the last saved layout; empty means untitled, and a
        /// successful SaveLayout overwrites it.
        /// </summary>
        private string reportPath = string.Empty;
        /// <summary>
        /// The report being viewed or edited; this form disposes it when it is replaced in
        /// UpdateRunReportObject and in Dispose.
        /// </summary>
        private ARReport wizardReport;
        private ESRI.ArcGIS.ArcMapUI.IMxDocument mxDocument;
        /// <summary>
        /// When false at Shown, a supplied report opens in the designer instead of running;
        /// arViewer_LoadCompleted clears it.
        /// </summary>
        private bool runReport;
        private FormPositionHelper positionHelper;
        /// <summary>
        /// Set by RunReport and cleared by EditReport; it decides whether EditReport hands the
        /// designer a report rebuilt from the last run.
        /// </summary>
        private bool reportRan = false;
        /// <summary>
        /// Snapshot taken at the start of each run; whichever method consumes it disposes it and
        /// sets it back to null.
        /// </summary>
        private ReportHelperInfo reportStateHelper = null;

        /// <summary>
        /// Only _isLayoutDirty is read on closing; the other two are kept for the callback
        /// interface and are set by runs, stops and loads.
        /// </summary>
        private bool _isLayoutDirty = false;
        private bool _isReportDirty = false;
        private bool _isReportOutputDirty = false;

        // For use with File(Open...)
        public ReportViewer(string reportPath, ARReport report)
        {
            // Must come first: every later step touches arViewer or arDesignerView, which are
            // created here.
            InitializeComponent();

            this.reportPath = reportPath;
            this.wizardReport = report;

            // If the report's FeatureReport is not a FeatureReportInfo, runReport keeps its
            // default false, so Shown opens the designer rather than running.
            if (wizardReport != null)
            {
                this.arViewer.Document = wizardReport.Document;
                FeatureReportInfo info = wizardReport.FeatureReport as FeatureReportInfo;
                if( info != null )
                {
                    this.mxDocument = info.MxDocument;
                    runReport = !info.StartInEditMode;
                }
            }

            // A report with no file path has never been saved, so the layout starts dirty and
            // closing the form asks to save it.
            _isLayoutDirty = String.IsNullOrEmpty(reportPath);
            _isReportDirty = true;
            _isReportOutputDirty = false;

            // The designer reports its dirty changes back through the IReportViewerCallback
            // properties below.
            if (arDesignerView != null)
            {
                arDesignerView.Report = this.wizardReport;
                arDesignerView.ViewerCallback = this;
            }



            ESRI.ArcGIS.ReportWriter.RTLHelper.SetRightToLeftProperties(this);

            // LoadWindowSettings creates positionHelper, so OnMove/OnResize calls made during
            // construction before this point are ignored; UpdateTitleBar needs arDesignerView,
            // which exists after InitializeComponent.
            LoadWindowSettings();
            UpdateTitleBar();
        }

        // For use with a File(Open...) with no preexisting report.
        public ReportViewer(string reportPath, ESRI.ArcGIS.ArcMapUI.IMxDocument mxDocument)
        {
            InitializeComponent();

            // With no report, Shown calls LoadReportFile and CustomizeToolbars adds an Open button
            // instead of Save, SaveAs and Edit.
            this.wizardReport = null;
            this.reportPath = reportPath;
            this.mxDocument = mxDocument;

            runReport = true; // Don't remove this. It is necessary for the toolbar to be correctly populated.

            // Nothing is held that could be saved as a layout: InternalSaveLayout finds no report
            // here and returns without prompting.
            _isLayoutDirty = false;
            _isReportDirty = true;
            _isReportOutputDirty = false;

            if (arDesignerView != null)
            {
                arDesignerView.ViewerCallback = this;
            }

            LoadWindowSettings();
            UpdateTitleBar();
        }

        public string ReportPath
        {
            get { return reportPath; }
            set { reportPath = value; }
        }

        /// <summary>
        /// Returns an empty string on cancel, which OpenDocument tests for; CheckFileExists keeps
        /// non-existent names from being returned.
        /// </summary>
        public static string GetReportOutputFile(IWin32Window parent)
        {
            // Find the file to open
            OpenFileDialog openDlg = new OpenFileDialog();
            openDlg.Title = Properties.Resources.viewLoadDlgTitle;
            openDlg.Filter = String.Format(Properties.Resources.viewerRDFFilterFmt, "(*.rdf)|*.rdf");
            openDlg.DefaultExt = "rdf";
            openDlg.CheckFileExists = true;

            if (openDlg.ShowDialog(parent) == DialogResult.OK)
                return openDlg.FileName;
            return "";
        }

        /// <summary>
        /// FilterIndex is 1-based, so 3 selects the third filter pair, the combined *.rdf;*.rlf
        /// entry; isLayoutFile is written only when the user confirms and is set from whether the
        /// chosen name ends in ".rlf".
        /// </summary>
        public static string GetReportDocumentFile(IWin32Window parent, ref bool isLayoutFile)
        {
            OpenFileDialog openDlg = new OpenFileDialog();
            openDlg.Title = Properties.Resources.viewLoadDlgTitle;
            openDlg.Filter = String.Format(Properties.Resources.viewerReportDocumentsFmt, "(*.rdf)|*.rdf|", "(*.rlf)|*.rlf|", "(*.rdf;*.rlf)|*.rdf;*.rlf");
            openDlg.FilterIndex = 3;
            openDlg.CheckFileExists = true;

            if (openDlg.ShowDialog(parent) == DialogResult.OK)
            {
                isLayoutFile = openDlg.FileName.EndsWith(".rlf");
                return openDlg.FileName;
            }

            return "";
        }
        #region Windows Form Overrides

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);

            // positionHelper is null until LoadWindowSettings runs in the constructor, so moves
            // during layout setup are not tracked.
            if (positionHelper != null)
                positionHelper.TrackWindow();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if (positionHelper != null)
                positionHelper.TrackWindow();
        }
        #endregion

        #region Event Handlers

        private void ReportViewer_Load(object sender, EventArgs e)
        {
            // The toolbar must be built before Shown, because RunReport and LoadReportFile show
            // and hide its tools by id.
            CustomizeUI();

            // The viewer is the visible pane at start; EditReport swaps to the designer.
            arDesignerView.Visible = false;
        }

        private void ReportViewer_Shown(object sender, EventArgs e)
        {
            // Case one: a report that starts in edit mode goes straight to the designer and is not
            // run.
            if (!runReport && wizardReport != null)
            {
            	EditReport();

                // grab the initial dirty state of the report right away.
                // the layout viewer uses it to retrieve the data for next/prev record displays.
                ReportHelper.SetIsDirty(wizardReport, true);
                return;
            }

            // Case two runs a supplied report; case three, with no report, loads the .rdf found at
            // reportPath.
            if (wizardReport != null)
            {
                // everything has been set up..run the report
                RunReport();
            }
            else
            {
                this.LoadReportFile();
            }
        }

        private void arViewer_LoadCompleted(object sender, EventArgs e)
        {
            // Fires when the viewer finishes loading a document; the normal tools come back and
            // Stop is hidden.
            this.runReport = false;
            ShowToolbarItems(true, false);
        }

        private void arViewer_ToolClick(object sender, ToolClickEventArgs e)
        {
            // StartReport stays hidden and disabled until StopReport interrupts a running report,
            // so only then can a click reach RunReport from here.
            switch ((ViewerCommands)e.Tool.Id)
            {
                case ViewerCommands.EditReport:
                    EditReport();
                    break;
                case ViewerCommands.ExportReport:
                    ExportDocument();
                    break;
                case ViewerCommands.AddToLayout:
                    AddToMap();
                    break;
                case ViewerCommands.SaveReportOutput:
                    InternalSaveLayout(false);
                    break;
                case ViewerCommands.SaveAsReportOutput:
                    InternalSaveLayout(true);
                    break;
                case ViewerCommands.OpenReportOutput:
                    OpenDocument();
                    break;
                case ViewerCommands.StopReport:
                    StopReport();
                    break;
                case ViewerCommands.StartReport:
                    RunReport();
                    break;
            }
        }

        private void Designer_RunClick(object sender, CommandEventArgs e)
        {
            if (wizardReport == null)
            {
                return;
            }

            // The panes are swapped before the run so the viewer shows the output and
            // UpdateTitleBar uses the viewer name.
            arDesignerView.Visible = false;
            arViewer.Visible = true;

            // The report only runs again when the designer changed it or there is no output yet;
            // otherwise the viewer simply shows the output from the last run.
            if (arDesignerView.ReportsDirty || arViewer.Document == null || arViewer.Document.Pages.Count == 0)
            {
                // Cleared before running so only edits made after this point force the next rerun.
                arDesignerView.ReportsDirty = false;
                RunReport();
            }

            UpdateTitleBar();
        }

        private void Designer_SaveClick(object sender, CommandEventArgs e)
        {
            InternalSaveLayout( false );
        }

        private void Designer_SaveAsClick(object sender, CommandEventArgs e)
        {
            InternalSaveLayout( true );
        }

        /// <summary>
        /// Picks the report for the next run: a snapshot from a previous run comes first, otherwise
        /// the designer's report if it differs from wizardReport; with neither, the current report
        /// is kept. For example, after run, edit, change and Run, the snapshot was already consumed
        /// by EditReport, so the edited designer report becomes wizardReport.
        /// </summary>
        private void UpdateRunReportObject()
        {
            ARReport newReport = null;
            if (reportStateHelper != null)
            {
                newReport = reportStateHelper.CreateReport(Guid.Empty, "");
                reportStateHelper.Dispose();
                reportStateHelper = null;
            }
            else if ((!ReportHelper.ReportsEqual(wizardReport, arDesignerView.Report)) && arDesignerView.Report != null)
            {
                newReport = arDesignerView.Report;
            }

            if (newReport != null)
            {
                // The old report is disposed before the replacement is stored, and the viewer then
                // gets the new report's document.
                if (wizardReport != null)
                    wizardReport.Dispose();
                wizardReport = newReport;

                if (arViewer.Document != null)
                    // Important to dispose the Viewer's document first.
                    // Note: This resets arViewer.Document to a new document with no pages, it would otherwise be null
                    arViewer.Document.Dispose();

                arViewer.Document = newReport.Document;

                System.GC.Collect();
            }
        }

        /// <summary>
        /// Runs wizardReport in the viewer, keeping only the Stop tool visible while it runs;
        /// errors are collected and shown after the cursor is reset.
        /// </summary>
        private void RunReport()
        {
            UpdateRunReportObject();

            // UpdateRunReportObject may still leave wizardReport null, as for a viewer opened on a
            // file only.
            if (wizardReport == null)
                // Can't run a report if it's not set.
                return;

            reportRan = true;
            SetViewerCursors(Cursors.WaitCursor);
            // A report that is still running is stopped and restarted before it runs again.
            if (wizardReport.State == ARReport.ReportState.Running)
            {
                wizardReport.Stop();
                wizardReport.Restart();
            }

            string error = "";
            DateTime startTime = DateTime.Now;
            try
            {
                // Start is hidden and disabled, and ShowToolbarItems(false, true) leaves only Stop
                // visible until LoadCompleted or StopReport restores the toolbar.
                ShowCommand(ViewerCommands.StartReport, false, false);
                ShowToolbarItems(false, true);

                // Select the first item in the TOC-. If "Group" is not selected it usually
                // is only '/eof' that is listed. But only do it if Group has no tocField
                SetTOCSelectedItem();

                // Each run replaces the snapshot; the old one is disposed rather than reused.
                if (reportStateHelper != null)
                    reportStateHelper.Dispose();
                reportStateHelper = new ReportHelperInfo(wizardReport);

            	wizardReport.Run(true);
            }
            catch (Exception exc)
            {
                // StopReport restores the toolbar and flags; the message is shown after finally,
                // so the wait cursor is already gone.
                StopReport();
                error = exc.GetType().ToString() + ": " + exc.Message;
            }
            finally
            {
                SetViewerCursors(Cursors.Default);

                System.TimeSpan ts = DateTime.Now.Subtract(startTime);

                // A run leaves new pages in the viewer, so the output is marked dirty while the
                // report flag follows the report's own state.
                _isReportDirty = wizardReport.IsDirty;
                _isReportOutputDirty = true;
            }

            if (error.Length > 0)
            {
                string msg = String.Format(Properties.Resources.errorReportRunFmt, error);
                string caption = Properties.Resources.rptViewerName;
                MessageBox.Show(this, msg, caption, MessageBoxButtons.OK);
            }

            this.UpdateTitleBar();
        }

        private void StopReport()
        {
            // Without a report there is nothing to stop and the toolbar is left as it is.
            if (wizardReport == null)
            {
                return;
            }

            SetViewerCursors(Cursors.Default);

            // Start is offered again only when a run was actually interrupted.
            if (wizardReport.State == ARReport.ReportState.Running)
            {
                wizardReport.Stop();
                wizardReport.Restart();
                ShowCommand(ViewerCommands.StartReport, true, true);
            }

            ShowToolbarItems(true, false);

            // The report is flagged dirty on every stop, whether or not a run was interrupted.
            wizardReport.IsDirty = true;
            _isReportDirty = true;
        }

        /// <summary>
        /// Switches to the designer pane, giving it a copy rebuilt from the last run when one
        /// exists.
        /// </summary>
        private void EditReport()
        {
            if (wizardReport == null)
            {
                return;
            }

            // After a run the designer gets a report rebuilt from the snapshot, or wizardReport
            // itself when no snapshot exists; the snapshot is consumed, so the next RunReport
            // compares the designer's report with wizardReport instead.
            if (reportRan)
            {
                ARReport newReport = wizardReport;
                if (reportStateHelper != null)
                {
                    newReport = reportStateHelper.CreateReport(Guid.Empty, "");
                    reportStateHelper.Dispose();
                    reportStateHelper = null;
                }

                arDesignerView.EditMainReportreport(newReport);
            }

            // release the dirty flag so that reports will update
            reportRan = false;
            // Clearing the designer flag means Designer_RunClick reruns only if the user changes
            // something after this point.
            arDesignerView.ReportsDirty = false;

            // unless the user makes a change, the current report state is not dirty
            ReportHelper.SetIsDirty(wizardReport, false);

            arViewer.Visible = false;
            arDesignerView.Visible = true;

            UpdateTitleBar();
        }

        /// <summary>
        /// Chooses the report to save as a layout: the designer's report while it is visible, else
        /// a temporary copy rebuilt from the last run's snapshot, else wizardReport.
        /// </summary>
        private void InternalSaveLayout( bool forceSaveAs )
        {
            ARReport report = null;
            bool disposeReport = false;
            if (arDesignerView.Visible)
            {
                report = arDesignerView.Report;
            }
            else if (reportStateHelper != null)
            {
                report = reportStateHelper.CreateReport(Guid.Empty, "");
                disposeReport = true;
            }
            else
            {
                report = wizardReport;
            }

            if (report == null)
            {
                return;
            }

            // The layout flag is cleared only on success; ReportViewer_FormClosing checks it after
            // saving to tell whether the save went through.
            if (SaveLayout(report, ref reportPath, forceSaveAs))
                _isLayoutDirty = false;

            UpdateTitleBar();

            // Only the temporary copy is disposed; its feature report is marked not to be disposed
            // with it, unlike in Dispose where the flag is set to true.
            if (disposeReport)
            {
                ReportHelper.SetDisposeFeatureReport(report, false);
                report.Dispose();
                report = null;
            }
        }

        private DialogResult SaveDocument()
        {
            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.Title = Properties.Resources.viewerSaveDlgTitle;
            saveDlg.Filter = String.Format(Properties.Resources.viewerRDFFilterFmt, "(*.rdf)|*.rdf");
            saveDlg.DefaultExt = "rdf";
            saveDlg.AddExtension = true;

            DialogResult diagResult = saveDlg.ShowDialog(this);
            if (diagResult == DialogResult.OK)
            {
                this.arViewer.Document.Save(saveDlg.FileName);
            }

            return diagResult;
        }

        private void OpenDocument()
        {
            // The Open button exists only when there is no wizardReport, and LoadReportFile also
            // returns early when one exists.
            string newFile = GetReportOutputFile( this );
            if (newFile != "")
            {
                reportPath = newFile;
                this.LoadReportFile();
            }
        }

        private void ExportDocument()
        {
            // The export dialog works on the document currently shown, which may be run output or
            // a loaded .rdf file.
            ExportReportForm frm = new ExportReportForm(this.arViewer.Document);
            frm.ShowDialog(this);
        }

        private void AddToMap()
        {
            // The add-to-map dialog receives the viewer itself and the ArcMap document, which is
            // null when a supplied report had no FeatureReportInfo.
            AddToMapForm frm = new AddToMapForm(arViewer, mxDocument);
            frm.ShowDialog(this);
        }
        #endregion

        #region IReportViewerCallback Implementation
        /// <summary>
        /// Each setter refreshes the title, so the designer can report its changes without knowing
        /// about this form.
        /// </summary>
        public bool IsLayoutDirty
        {
            get { return _isLayoutDirty; }
            set
            {
                _isLayoutDirty = value;
                UpdateTitleBar();
            }
        }

        public bool IsReportDirty
        {
            get { return _isReportDirty; }
            set
            {
                _isReportDirty = value;
                UpdateTitleBar();
            }
        }

        public bool IsReportOutputDirty
        {
            get { return _isReportOutputDirty; }
            set
            {
                _isReportOutputDirty = value;
                UpdateTitleBar();
            }
        }
        #endregion

        #region UI Customization
        /// <summary>
        /// Runs once from the Load handler, so the designer's Run, Save and SaveAs buttons are
        /// wired exactly once per form.
        /// </summary>
        private void CustomizeUI()
        {
            arViewer.TableOfContents.Text = Properties.Resources.viewerTableOfContents;
            CustomizeToolbars();

            if (arDesignerView != null)
            {
                if (arDesignerView.RunButton != null)
                    arDesignerView.RunButton.Click += new CommandEventHandler(Designer_RunClick);

                if (arDesignerView.SaveButton != null)
                    arDesignerView.SaveButton.Click += new CommandEventHandler(Designer_SaveClick);

                if (arDesignerView.SaveAsButton != null)
                    arDesignerView.SaveAsButton.Click += new CommandEventHandler(Designer_SaveAsClick);
            }

            if( arViewer.ReportViewer != null )
            {
                // force the viewer to only show a single page (used to show a multipage layout)
                arViewer.ReportViewer.ViewType = ViewType.SinglePage;
            }
        }

        /// <summary>
        /// Each icon is appended to the image list just before its button, so Count - 1 is that
        /// icon's index. Insert(2, ...) pushes earlier inserts to the right, so with a report the
        /// order after the second built-in tool becomes Save, SaveAs, Export, Add, separator; the
        /// Insert(0, ...) calls then produce Stop, Start, Edit, separator at the front.
        /// </summary>
        private void CustomizeToolbars()
        {
            // add new items before standard update tool
            this.arViewer.Toolbar.Images.Images.Add(Resources.saveIcon);
            DataDynamics.ActiveReports.Toolbar.Button saveButton = new DataDynamics.ActiveReports.Toolbar.Button();
            saveButton.ButtonStyle = ButtonStyle.Icon;
            saveButton.ToolTip = Properties.Resources.viewerSaveTip;
            saveButton.Id = (int)ViewerCommands.SaveReportOutput;
            saveButton.ImageIndex = this.arViewer.Toolbar.Images.Images.Count - 1;

            this.arViewer.Toolbar.Images.Images.Add(Resources.saveAsIcon);
            DataDynamics.ActiveReports.Toolbar.Button saveAsButton = new DataDynamics.ActiveReports.Toolbar.Button();
            saveAsButton.ButtonStyle = ButtonStyle.Icon;
            saveAsButton.ToolTip = Properties.Resources.viewerSaveAsTip;
            saveAsButton.Id = (int)ViewerCommands.SaveAsReportOutput;
            saveAsButton.ImageIndex = this.arViewer.Toolbar.Images.Images.Count - 1;

            // Created in both cases but only inserted into the toolbar when there is no report;
            // the Edit button below is handled the same way in reverse.
            DataDynamics.ActiveReports.Toolbar.Button openButton = new DataDynamics.ActiveReports.Toolbar.Button();
            if (wizardReport == null)
            {
                this.arViewer.Toolbar.Images.Images.Add(Resources.openIcon);
                openButton.ButtonStyle = ButtonStyle.Icon;
                openButton.Caption = Properties.Resources.viewerOpenText;
                openButton.ToolTip = Properties.Resources.viewerOpenTip;
                openButton.Id = (int)ViewerCommands.OpenReportOutput;
                openButton.ImageIndex = this.arViewer.Toolbar.Images.Images.Count - 1;
            }

            DataDynamics.ActiveReports.Toolbar.Button editButton = new DataDynamics.ActiveReports.Toolbar.Button();
            if (wizardReport != null)
            {
                editButton.ButtonStyle = ButtonStyle.Text;
                editButton.Caption = Properties.Resources.viewerEditText;
                editButton.ToolTip = Properties.Resources.viewerEditTip;
                editButton.Id = (int)ViewerCommands.EditReport;
            }

            this.arViewer.Toolbar.Images.Images.Add(Resources.exportIcon);
            DataDynamics.ActiveReports.Toolbar.Button exportButton = new DataDynamics.ActiveReports.Toolbar.Button();
            exportButton.ButtonStyle = ButtonStyle.Icon;
            exportButton.ToolTip = Properties.Resources.viewerExportTip;
            exportButton.Id = (int)ViewerCommands.ExportReport;
            exportButton.ImageIndex = this.arViewer.Toolbar.Images.Images.Count - 1;

            this.arViewer.Toolbar.Images.Images.Add(Resources.addToLayoutIcon);
            DataDynamics.ActiveReports.Toolbar.Button addButton = new DataDynamics.ActiveReports.Toolbar.Button();
            addButton.ButtonStyle = ButtonStyle.Icon;
            addButton.ToolTip = Properties.Resources.viewerAddTip;
            addButton.Id = (int)ViewerCommands.AddToLayout;
            addButton.ImageIndex = this.arViewer.Toolbar.Images.Images.Count - 1;

            this.arViewer.Toolbar.Images.Images.Add(Resources.stopIcon);
            DataDynamics.ActiveReports.Toolbar.Button stopButton = new DataDynamics.ActiveReports.Toolbar.Button();
            stopButton.ButtonStyle = ButtonStyle.TextAndIcon;
            stopButton.Caption = Properties.Resources.viewerStopText;
            stopButton.ToolTip = Properties.Resources.viewerStopTip;
            stopButton.Id = (int)ViewerCommands.StopReport;
            stopButton.ImageIndex = this.arViewer.Toolbar.Images.Images.Count - 1;

            this.arViewer.Toolbar.Images.Images.Add(Resources.runIcon);
            DataDynamics.ActiveReports.Toolbar.Button runButton = new DataDynamics.ActiveReports.Toolbar.Button();
            runButton.ButtonStyle = ButtonStyle.TextAndIcon;
            runButton.Caption = Properties.Resources.viewerStartText;
            runButton.ToolTip = Properties.Resources.viewerStartTip;
            runButton.Id = (int)ViewerCommands.StartReport;
            runButton.ImageIndex = this.arViewer.Toolbar.Images.Images.Count - 1;
            runButton.Enabled = false; // set to enable only after load
            runButton.Visible = false; // hide to minimize viewer's toolbar flicker

            this.arViewer.Toolbar.Tools.Insert(2, new Separator());
            this.arViewer.Toolbar.Tools.Insert(2, addButton);
            this.arViewer.Toolbar.Tools.Insert(2, exportButton);
            if (wizardReport == null)
            {
                this.arViewer.Toolbar.Tools.Insert(2, openButton);
            }
            else
            {
                this.arViewer.Toolbar.Tools.Insert(2, saveAsButton);
                this.arViewer.Toolbar.Tools.Insert(2, saveButton);
            }

            //new Tools
            this.arViewer.Toolbar.Tools.Insert(0, new Separator());
            if (wizardReport != null)
            {
                this.arViewer.Toolbar.Tools.Insert(0, editButton);
            }
            this.arViewer.Toolbar.Tools.Insert(0, runButton);
            this.arViewer.Toolbar.Tools.Insert(0, stopButton);
        }

        private void ShowToolbarItems(bool visible, bool visibleStop)
        {
            // Every tool except Start is set to 'visible', Stop gets 'visibleStop' instead; Start
            // is controlled only through ShowCommand.
            foreach (Tool tool in this.arViewer.Toolbar.Tools)
            {
                if (tool.Id != (int)ViewerCommands.StartReport)
                {
                    tool.Visible = ((tool.Id == (int)ViewerCommands.StopReport) ? visibleStop : visible);
                    CheckButton checkButton = tool as CheckButton;
                    if (checkButton != null)
                    {
                        // The table of contents toggle is found by comparing its caption with the
                        // localized resource text and is unchecked, hiding the TOC pane.
                        if (tool.Caption == Properties.Resources.viewerTableOfContents)
                            checkButton.CheckState = CheckState.Unchecked;
                    }
                }
            }
            // Wrapping lets the longer toolbar flow onto several rows when the form is narrow.
            this.arViewer.Toolbar.Wrappable = true;

            // Need to do a layout, or everything will be aligned awkwardly/incorrectly.
            this.PerformLayout();
        }

        private void SetTOCSelectedItem()
        {
            if (arViewer == null || arViewer.TableOfContents == null)
                return;

            int index = 0;
            // Select the first item in the TOC. If "Group" is not selected it usually
            // is only '/eof' that is listed. But only do it if Group has no tocField
            if (wizardReport != null && wizardReport.FeatureReport != null && wizardReport.FeatureReport.TOCField == null)
                index = 1;

            arViewer.TableOfContents.SelectedIndex = index;
            // The TOC pane is hidden after the selection is made, matching the toggle unchecked in
            // ShowToolbarItems.
            arViewer.TableOfContents.Visible = false;
        }

        private void ShowCommand(ViewerCommands command, bool visible, bool enable)
        {
            // Ids not found on the toolbar are ignored, so it is harmless to call before
            // CustomizeToolbars.
            Tool tool = arViewer.Toolbar.Tools.ToolById((int)command);
            if (tool != null)
            {
                tool.Enabled = enable;
                tool.Visible = visible;
            }
        }
        #endregion

        #region File IO
        /// <summary>
        /// Loads saved .rdf output into the viewer from reportPath; it applies only when no report
        /// is held.
        /// </summary>
        private void LoadReportFile()
        {
            if (wizardReport != null)
            {
                return;
            }

            SetViewerCursors(Cursors.WaitCursor);
            // A new ActiveReport3 supplies an empty document for the viewer to load the file into.
            DataDynamics.ActiveReports.ActiveReport3 localReport = new DataDynamics.ActiveReports.ActiveReport3();

            ShowCommand(ViewerCommands.StartReport, false, false);
            ShowToolbarItems(false, true);

            arViewer.Document = localReport.Document;
            try
            {
                arViewer.Document.Load(this.reportPath);
            }
            catch (Exception exc)
            {
                // On a failed load the toolbar and cursor are restored and the dirty flags and
                // title are left unchanged.
                SetViewerCursors(Cursors.Default);
                ShowToolbarItems(true, false);
                MessageBox.Show(this, exc.Message, Properties.Resources.rptViewerName, MessageBoxButtons.OK);
                return;
            }

            // Loaded output has no report definition behind it, so only the output counts as
            // dirty.
            _isReportDirty = false;
            _isReportOutputDirty = true;

            SetViewerCursors(Cursors.Default);
            UpdateTitleBar();
        }

        private void SetViewerCursors(Cursor cursor)
        {
            this.Cursor = cursor;
            this.arViewer.Cursor = cursor;
        }
        #endregion

        #region Size, Position and Restoring Values
        private void LoadWindowSettings()
        {
            // Position and window state come from the saved user settings; creating the helper
            // here also turns on move and resize tracking.
            this.positionHelper = new FormPositionHelper(this, Settings.Default.viewerPosition, Settings.Default.viewerWindowState);

            // designer has its own separate settings, so make that happen.
            this.arDesignerView.LoadWindowSettings();
        }

        private void SaveWindowSettings()
        {
            if (this.positionHelper != null)
            {
                Settings.Default.viewerWindowState = this.positionHelper.WindowState;
                Settings.Default.viewerPosition = this.positionHelper.WindowSavePosition;
            }

            // The designer's settings are written before Settings.Default.Save so both are
            // persisted in one save.
            this.arDesignerView.SaveWindowSettings( false );
            Settings.Default.Save();
        }

        private void ReportViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an unsaved layout prompts: Yes saves and still closes, No closes without
            // saving, Cancel keeps the form open.
            DialogResult result = DialogResult.None;

            if (_isLayoutDirty)
            {
                string msg = Properties.Resources.saveReportDesigner;
                string caption = Properties.Resources.saveLayoutTitle;

                result = MessageBox.Show(this, msg, caption, MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    InternalSaveLayout(false);

                    // handle any file save errors
                    if (_isLayoutDirty)
                    {
                        result = DialogResult.Cancel;
                    }
                }
            }

            if (result == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }

            // Window settings are saved only once closing is certain to go ahead.
            this.Cursor = Cursors.WaitCursor;
            this.SaveWindowSettings();
            this.Cursor = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// Returns null unless the report carries a FeatureReportInfo whose ArcMap document also
        /// implements IBasicDocument2.
        /// </summary>
        private ESRI.ArcGIS.ArcMapUI.IBasicDocument2 GetBasicDocument(ARReport report)
        {
            if (report == null)
                return null;

            FeatureReportInfo info = report.FeatureReport as FeatureReportInfo;
            if (info != null)
                return info.MxDocument as ESRI.ArcGIS.ArcMapUI.IBasicDocument2;

            return null;
        }

        /// <summary>
        /// The title combines the pane name (viewer or designer) with the file name without its
        /// extension, or the untitled text; with a report, the feature report's name is added as a
        /// third value.
        /// </summary>
        private void UpdateTitleBar()
        {
            string file = Properties.Resources.rptViewerUntitled;
            if (!String.IsNullOrEmpty(reportPath))
            {
                file = Path.GetFileNameWithoutExtension(reportPath);
            }

            string viewerTitle = Properties.Resources.rptViewerName;
            if (arDesignerView.Visible)
            {
                viewerTitle = Properties.Resources.rptDesignerName;
            }

            if (wizardReport == null)
            {
                this.Text = String.Format(Properties.Resources.rptViewerTitleFmt, viewerTitle, file);
            }
            else
            {
                this.Text = String.Format(Properties.Resources.rptViewerTitleFileFmt, viewerTitle, file, wizardReport.FeatureReport.ReportName);
            }
        }

        // Saves the report layout, asking for a file if the report was never saved or saveAs is set.
        // Returns false if the user cancelled saving or the save failed.
        // filePath [in/out] param: in = path of RDF (or empty), out = path of RLF
        public bool SaveLayout(ARReport report, ref string filePath, bool saveAs)
        {
            if (report == null)
                return false;

            // An existing path is reused unless saveAs is set; for example, an empty reportPath
            // always opens the dialog, and a chosen "Sales.rlf" is then written back into
            // filePath.
            string path = filePath;
            if (String.IsNullOrEmpty(path) || saveAs)
            {
                path = GetLayoutSavePath(filePath);
                if (String.IsNullOrEmpty(path))
                {
                    // User-cancelled or some other error has occurred.
                    return false;
                }
            }

            // The dirty state is read before SaveReport runs so it can be put back afterwards.
            bool dirtyFlag = ReportHelper.GetIsDirty(report);

            // save the layout name in the newly selected layout
            bool commitResult = false;
            using (ReportDefinitionFileInfo reportInfo = new ReportDefinitionFileInfo(GetBasicDocument(report), report))
            {
                commitResult = reportInfo.SaveReport(path);

                // reset the dirty flag after the report has been committed to RDF/RLF.
                ReportHelper.SetIsDirty(report, dirtyFlag);

                // filePath changes only on success, so a failed save keeps the old path and title.
                if (commitResult)
                    filePath = path;
            }

            return commitResult;
        }

        // Given a starting path (complete path incl filename, but missing ext) will ask the user
        // for which NEW filescan the updated layout be saved into.  Returns the new path.
        private string GetLayoutSavePath(string initialFile)
        {
            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.Title = Properties.Resources.saveLayoutTitle;
            saveDlg.AddExtension = true;
            saveDlg.DefaultExt = "rlf";
            saveDlg.Filter = String.Format(Properties.Resources.saveLayoutExtensionFmt, "(*.rlf)|*.rlf");
            // The dialog is prefilled only when the initial file exists; the name is given without
            // extension so the .rlf default extension is added.
            if (File.Exists(initialFile))
            {
                saveDlg.InitialDirectory = Path.GetDirectoryName(initialFile);
                saveDlg.FileName = Path.GetFileNameWithoutExtension(initialFile);
            }
            // The dialog is shown without an owner window, unlike the other dialogs in this form.
            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                return saveDlg.FileName;
            }
            return String.Empty;
        }

        #region IDisposable Members

        // Need to make sure all outstanding references to Reports are disposed.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Must dispose of the components first.  Otherwise some ARPages may try to draw to destructed ARNet Document object (and they all crash as a result)
                if (components != null)
                    components.Dispose();

                // Here the feature report is disposed along with the report, the opposite of the
                // temporary copies in InternalSaveLayout.
                if (wizardReport != null)
                {
                    // Disposing of the wizardReport also disposes of the ARDocument
                    ReportHelper.SetDisposeFeatureReport(wizardReport, true);
                    wizardReport.Dispose();
                }
                wizardReport = null;

                if (arViewer != null)
                {
                    // This will cause arViewer and it's document to dispose their resources

                    if (arViewer.Document != null)
                    {
                        // Important to dispose the document first.
                        arViewer.Document.Dispose();
                    }

                    // This will not dispose arViewer's document! That is being kept internally by Viewer for some reason.
                    arViewer.Document = null;
                    arViewer.Dispose();
                }
                arViewer = null;

                // The designer holds its own report references, so it is disposed separately from
                // the viewer.
                if (arDesignerView != null)
                {
                    arDesignerView.Dispose();
                }
                arDesignerView = null;

                // A snapshot may still be held if the form closes after a run without editing or
                // rerunning.
                if (reportStateHelper != null)
                {
                    reportStateHelper.Dispose();
                }
                reportStateHelper = null;

                if (positionHelper != null)
                    positionHelper.Dispose();
                positionHelper = null;

                if (mxDocument != null)
                {
                    // Releases the COM reference to the ArcMap document taken from the
                    // FeatureReportInfo or passed to the second constructor.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(mxDocument);
                }
                mxDocument = null;
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
