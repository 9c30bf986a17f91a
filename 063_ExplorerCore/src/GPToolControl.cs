/*
 * Hosts the input form for one geoprocessing tool, runs and cancels it, and shows its progress and
 * messages. A wrapper is loaded with UpdateFromGivenGPTool, which builds one input control per
 * supported input parameter in tableLayoutControls and subscribes to the wrapper's message and
 * state events. Those events and btnRun_Click move the form between its Stopped, Running, Failed
 * and TransferExceeded looks. When a run stops, the executed wrapper is swapped for a clone, and
 * the existing input controls are pointed at the clone's parameters. Tools are kept in or dropped
 * from the GPToolsManager's active list depending on whether they were edited or executed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Threading;
using ESRI.ArcGISExplorer.Internal;

namespace ExplorerCore
{
    internal class GPToolControl : ExplorerCore.Globalization.UserControl
    {
        private ESRI.ArcGISExplorer.Threading.BackgroundWorker _toolThread = new ESRI.ArcGISExplorer.Threading.BackgroundWorker();
        /// <summary>
        /// The wrapper whose parameters fill the table; events are handled only for this instance,
        /// and it is replaced by a clone after a finished run.
        /// </summary>
        private RunningGPToolWrapper _currentTool = null;
        /// <summary>
        /// Text most recently appended to textMessages, used by AddMessage to skip an identical
        /// message that arrives straight after it.
        /// </summary>
        private string _lastMessage = string.Empty;
        /// <summary>
        /// Dock view that hosts this control; its Caption is set to the loaded tool's display name.
        /// </summary>
        private GPToolDockView _parent = null;
        System.Windows.Forms.TableLayoutPanel tableLayoutControls;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelFeedback;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RichTextBox textMessages;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label labelProgress;
        private System.Windows.Forms.LinkLabel linkHelp;
        private System.Windows.Forms.PictureBox helpIcon;
        private System.Windows.Forms.TextBox txtTransferExceeded;

        private System.Windows.Forms.CheckBox chkResultAsPackage;
        #region constructors
        public GPToolControl(GPToolDockView parent)
        {
            // The parent must be stored before anything else, because UpdateFromGivenGPTool writes
            // _parent.Caption.
            _parent = parent;
            // Reserves the width of a vertical scroll bar on the right of the input table, so the
            // input controls are not covered when the table scrolls.
            InitializeComponent();

            // Adjust table padding for vertical scroll bar
            tableLayoutControls.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, 0);
            
            // Adjust progress bar to sync with right to left.
            if (RightToLeft == System.Windows.Forms.RightToLeft.Yes)
            {
                // Mirrors the progress bar only when the control itself is right to left, so it
                // fills from the same side as the text reads.
                progressBar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                progressBar1.RightToLeftLayout = true;
            }
        }
        #endregion

        /// <summary>
        /// Update the gp tool window with this tool
        /// </summary>
        /// <param name="givenTool"></param>
        /// <returns>Caption of the tool</returns>
        public string UpdateFromGivenGPTool(RunningGPToolWrapper givenTool)
        {
            // Stays empty when the same wrapper is passed again or null is passed, so the caller
            // receives an empty title in those cases.
            string title = string.Empty;

            if (givenTool != null)
            {
                // Reloading the wrapper that is already shown is skipped entirely, which keeps any
                // unsaved input and subscriptions as they are.
                if (givenTool != _currentTool)
                {
                    using (ProgressHelper proggy = new ProgressHelper(ESRI.ArcGISExplorer.Application.Application.Name,
                                                                      ExplorerCore.Properties.Resources.GPToolLoading,
                                                                      givenTool.DisplayName))
                    {
                        // The previous tool is committed, possibly dropped from the active list
                        // and unsubscribed before _currentTool is overwritten, since
                        // UnloadRunningTool works on the field.
                        UnloadRunningTool();

                        _currentTool = givenTool;

                        StartListenToolEvents(givenTool);
                        // The dock caption uses DisplayName, while the returned title comes from
                        // RunningTool.Name inside UpdateFromTool.
                        _parent.Caption = _currentTool.DisplayName;

                        title = UpdateFromTool();
                    }
                }
            }
            else
            {
                // Null clears the form: the old tool is unloaded, map graphics drawn by recordset
                // inputs are removed, and every input control is discarded.
                UnloadRunningTool();
                _currentTool = givenTool;
                RemoveGraphics();
                tableLayoutControls.Controls.Clear();
            }

            return title;
        }

        /// <summary>
        /// Every subscription added here needs a matching StopListenToolEvents call before the
        /// wrapper is replaced; otherwise an old wrapper would keep calling these handlers.
        /// </summary>
        private void StartListenToolEvents(RunningGPToolWrapper givenTool)
        {
            givenTool.RunningToolMessageEvent += new EventHandler<RunningGPToolWrapper.RunningToolMessageEventArgs>(OnRunningToolMessageEvent);
            givenTool.RunningToolStateChangedEvent += new EventHandler<RunningGPToolWrapper.RunningToolStateChangeEventArgs>(OnRunningToolStateChangedEvent);
        }

        /// <summary>
        /// Removing a freshly built delegate works because delegates compare equal when they have
        /// the same target and method.
        /// </summary>
        private void StopListenToolEvents(RunningGPToolWrapper givenTool)
        {
            givenTool.RunningToolMessageEvent -= new EventHandler<RunningGPToolWrapper.RunningToolMessageEventArgs>(OnRunningToolMessageEvent);
            givenTool.RunningToolStateChangedEvent -= new EventHandler<RunningGPToolWrapper.RunningToolStateChangeEventArgs>(OnRunningToolStateChangedEvent);
        }

        /// <summary>
        /// Show/Hide this window
        /// </summary>
        /// <param name="visible"></param>
        public void ShowWindow(bool visible)
        {
            // On show with no tool loaded, a new wrapper is built from the manager's CurrentTool,
            // registered as active and loaded. With a tool loaded, it is cloned if it was run or
            // edited and then re-registered. Either way, recordset graphics are redrawn.
            if (visible)
            {
                GPToolsManager manager = AppCore.Current.GPToolsManager;

                // Make sure a gp tool has been selected from listing.
                if (_currentTool == null)
                {
                    List<AddIn> banana = manager.Tools;
                    AGSGPService currentTool = manager.CurrentTool;
                    if (currentTool != null)
                    {
                        RunningGPToolWrapper runningTool = new RunningGPToolWrapper(currentTool);
                        manager.AddActiveTool(runningTool);
                        UpdateFromGivenGPTool(runningTool);
                    }
                }
                else
                {
                    CloneLastRunTool();
                    manager.AddActiveTool(_currentTool);
                }
                AddGraphics();
            }
            else
            {
                // On hide, the shown tool's service becomes the manager's CurrentTool, so the next
                // show rebuilds a wrapper for it. The wrapper is then dropped from the active list
                // if it was never edited or run.
                RemoveGraphics();
                if (_currentTool != null)
                {
                    AppCore.Current.GPToolsManager.CurrentTool = _currentTool.RunningTool;
                }
                RemoveFromRunningList();
            }
        }


        #region private events
        private void OnRunningToolMessageEvent(object sender, RunningGPToolWrapper.RunningToolMessageEventArgs e)
        {
            // Messages from any wrapper other than the one shown, such as an earlier run still
            // reporting, are ignored.
            if (sender as RunningGPToolWrapper == _currentTool)
            {
                // A Progress of -1 marks a plain log message. Any other value is a progress
                // percentage, and it must lie within the progress bar's range or WinForms throws.
                if (e.Progress == -1)
                {
                    AddMessage(e.Message);
                }
                else
                {
                    labelProgress.Text = e.Message;
                    progressBar1.Value = e.Progress;
                }
            }
        }

        /// <summary>
        /// The state in the event arguments is not used; UpdateFromToolStatus reads ToolState from
        /// the sender itself.
        /// </summary>
        private void OnRunningToolStateChangedEvent(object sender, RunningGPToolWrapper.RunningToolStateChangeEventArgs e)
        {
            RunningGPToolWrapper.RunningState toolState = e.State;
            UpdateFromToolStatus(sender as RunningGPToolWrapper);
        }

        /// <summary>
        /// Stores a job ID reported by the wrapper on the service object of the tool currently
        /// shown.
        /// </summary>
        private void OnRunningToolUpdateJobIDEvent(object sender, RunningGPToolWrapper.RunningToolUpdateJobIDEventArgs e)
        {
            if (_currentTool != null)
            {
                _currentTool.RunningTool.JobID = e.JobID;
            }
        }

        private void linkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Open help
            if (_currentTool != null)
            {
                string url = _currentTool.RunningTool.HelpUrl;

                // Only an absolute, well-formed URI is opened; anything else, including a relative
                // path, produces a warning box instead.
                if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
                {
                    System.Windows.Forms.MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, Properties.Resources.InvalidHelpUrl,
                    ESRI.ArcGISExplorer.Application.Application.Name,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    Util.OpenUrl(url);
                }
            }
        }
        #endregion

        /// <summary>
        /// Only GPRecordsetInput controls draw on the map, so every other control type is skipped;
        /// this must run before the table is cleared or the graphics would stay behind.
        /// </summary>
        private void RemoveGraphics()
        {
            foreach(Control curControl in tableLayoutControls.Controls)
            {
                GPRecordsetInput recordsetInput = curControl as GPRecordsetInput;
                if (recordsetInput != null)
                    recordsetInput.RemoveGraphics();
            }
        }

        private void AddGraphics()
        {
            foreach (Control curControl in tableLayoutControls.Controls)
            {
                GPRecordsetInput recordsetInput = curControl as GPRecordsetInput;
                if (recordsetInput != null)
                    recordsetInput.AddGraphics();
            }
        }
        #region private methods
        private void AddMessage(string message)
        {
            // Only back-to-back duplicates are suppressed: for A, A, B, A the box receives A, B,
            // A. Text is appended without a separator.
            if (_lastMessage != message)
            {
                textMessages.AppendText(message);
                _lastMessage = message;
            }
        }

        private void ClearMessages()
        {
            // Resetting _lastMessage lets the first message after a clear be shown even if it
            // equals the last one before it.
            _lastMessage = string.Empty;
            textMessages.Clear();
        }

        /// <summary>
        /// Rebuilds the whole form from _currentTool: messages, help link, input controls, button
        /// state and progress. It returns the service name, or an empty string when no tool is
        /// loaded.
        /// </summary>
        private string UpdateFromTool()
        {
            string title = string.Empty;

            if (_currentTool != null)
            {
                ClearMessages();
                // The help link and icon are shown only when the service has a help URL.
                if (string.IsNullOrEmpty(_currentTool.RunningTool.HelpUrl))
                {
                    linkHelp.Visible = false;
                    linkHelp.Enabled = false;
                    helpIcon.Visible = false;
                }
                else
                {
                    linkHelp.Visible = true;
                    linkHelp.Enabled = true;
                    helpIcon.Visible = true;
                }

                // Replays the wrapper's stored status messages, so a tool loaded mid-run or after
                // a run shows its earlier log.
                foreach (String message in _currentTool.StatusMessages)
                {
                    AddMessage(message);
                }

                SetupInputs();

                title = _currentTool.RunningTool.Name;
                // Sets the button and feedback panel for the tool's current state before the
                // stored progress values are copied in.
                UpdateFromToolStatus(_currentTool);
                labelProgress.Text = _currentTool.ProgressMessage;
                progressBar1.Value = _currentTool.Progress;
            }
            return title;
        }

        /// <summary>
        /// Keeps the button caption and feedback panel in line with the wrapper's state. Stopped
        /// shows Run and hides feedback; Running shows Cancel; Failed and TransferExceeded show OK
        /// with feedback visible.
        /// </summary>
        private void UpdateFromToolStatus(RunningGPToolWrapper runningTool)
        {
            RunningGPToolWrapper.RunningState toolState = runningTool.ToolState;
            switch (toolState)
            {
                case RunningGPToolWrapper.RunningState.Stopped:
                    {
                        // A Stopped event from a wrapper other than the one shown changes nothing
                        // here.
                        if (runningTool == _currentTool)
                        {
                            EnableFeedbackPanel(false);
                            IndicateTransferExceeded(false);
                            btnRun.Text = Properties.Resources.GPToolRun;

                            // Clear up any inputs that have graphics on the map.
                            PostRunCleanup();

                            // Make a copy of the tool
                            CloneLastRunTool();
                        }
                    }
                    break;
                case RunningGPToolWrapper.RunningState.Running:
                    {
                        if (runningTool == _currentTool)
                        {
                            EnableFeedbackPanel(true);
                            IndicateTransferExceeded(false);
                            btnRun.Text = Properties.Resources.GPToolCancel;
                        }
                    }
                    break;
                case RunningGPToolWrapper.RunningState.Failed:
                    {
                        if (runningTool == _currentTool)
                        {
                            EnableFeedbackPanel(true);
                            IndicateTransferExceeded(false);
                            btnRun.Text = Properties.Resources.GPToolOK;
                        }
                    }
                    break;
                // Unlike the other cases, this one updates the form whichever wrapper raised it.
                // The transfer-exceeded text is also appended to the message log.
                case RunningGPToolWrapper.RunningState.TransferExceeded:
                    {
                        EnableFeedbackPanel(true);
                        IndicateTransferExceeded(true);
                        btnRun.Text = Properties.Resources.GPToolOK;
                    }
                    break;
            }
        }

        /// <summary>
        /// Clears up inputs.
        /// </summary>
        private void PostRunCleanup()
        {
            // Graphics are removed only after a successful run; after any other status, the
            // sketched input graphics stay on the map.
            if (_currentTool.GetRunningToolStatus() == GPToolStatus.Succeeded)
            {
                // Clean up any inputs that have graphics drawn on the map
                var recordsetInputs = tableLayoutControls.Controls.Cast<Control>().
                                                           Where(curControl => curControl is GPRecordsetInput).
                                                           Select(curControl => curControl as GPRecordsetInput);

                foreach (GPRecordsetInput curInput in recordsetInputs)
                {
                    curInput.RemoveGraphics();
                }
            }
        }

        /// <summary>Clone the currently active running tool.</summary>
        private void CloneLastRunTool()
        {
            // Requires _currentTool to be non-null. A clone is made only when the tool was
            // executed or edited, is not running, and has a recorded execution time.
            if (_currentTool.HasBeenExecuted ||
                _currentTool.IsDirty)
            {
                if (_currentTool.ToolState != RunningGPToolWrapper.RunningState.Running &&
                    _currentTool.ExecutionTime != DateTime.MinValue)
                {
                    Logger.Log("CloneLastRunTool: Cloning tool" + _currentTool.ToString());
                    // Stop listening to previous run.
                    StopListenToolEvents(_currentTool);

                    // Make a copy of the tool
                    _currentTool = _currentTool.Clone() as RunningGPToolWrapper;
                    // The clone gets a new JobID taken from the current local time string, so its
                    // run is told apart from the one it was copied from.
                    _currentTool.RunningTool.JobID = DateTime.Now.ToString();
                    Logger.Log("CloneLastRunTool: Created cloned tool" + _currentTool.ToString());

                    // Listen to new tool's events.
                    StartListenToolEvents(_currentTool);

                    // Update references for the cloned tool
                    // Only the input parameters that AddInputControl gave a control are kept (it
                    // gives none to esriGPDataType, Double, Raster and Unsupported).
                    var inOutParameters = _currentTool.RunningTool.Parameters.Where(curParam => curParam.Direction == GPParameterDirection.In &&
                                                                                              curParam.DataType != GPParameterType.Data &&
                                                                                              curParam.DataType != GPParameterType.Double &&
                                                                                              curParam.DataType != GPParameterType.Raster &&
                                                                                              curParam.DataType != GPParameterType.Unsupported);
                    // The input controls were created in parameter order. The n-th control is
                    // therefore matched with the n-th kept parameter, and the two sequences must
                    // stay in the same order and length.
                    List<AGSGPServiceParameter> parameterList = new List<AGSGPServiceParameter>(inOutParameters);

                    ControlCollection controlList = tableLayoutControls.Controls;
                    int index = 0;

                    // The foreach casts every control in the table to
                    // IGPToolParameterControlCommon, so each control placed there by
                    // SetupInputControl is expected to implement it.
                    foreach (IGPToolParameterControlCommon inputControl in controlList)
                    {
                        if (inputControl != null)
                        {
                            inputControl.UpdateParameterReference(parameterList[index++]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Discards the existing input controls, with their map graphics, and builds one control
        /// per input parameter. It also decides whether the result-as-package checkbox is offered.
        /// </summary>
        private void SetupInputs()
        {
            RemoveGraphics();
            tableLayoutControls.Controls.Clear();

            // get current tool
            if (_currentTool != null)
            {
                // Hide checkbox to be defaulted
                chkResultAsPackage.Visible = false;

                // get tool parameters
                foreach (AGSGPServiceParameter curParameter in _currentTool.RunningTool.Parameters)
                {
                    // Input parameters get an editing control. Output parameters only affect the
                    // package checkbox, and parameters of any other direction are ignored.
                    if (curParameter.Direction == GPParameterDirection.In)
                    {
                        AddInputControl(curParameter);
                    }
                    else if (curParameter.Direction == GPParameterDirection.Out)
                    {
                        // The checkbox appears if at least one FeatureSet or RasterLayer output
                        // exists, the server is at least version 10, and the service has no result
                        // map server name.
                        if ((curParameter.DataType == GPParameterType.FeatureSet || 
                             curParameter.DataType == GPParameterType.RasterLayer) &&
                           _currentTool.RunningTool.ServerVersion >= AGSVersion.V10 &&
                           String.IsNullOrEmpty(_currentTool.RunningTool.GetResultMapServerName()))
                        {
                            //only provide the choose feature package option if the URL does not end in MapServer
                           chkResultAsPackage.Visible = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the input control class from the parameter's data type. SQLExpression, String
        /// and Long share the text input, and FeatureSet and RecordSet share the recordset input.
        /// Data and any type not listed get no control, which is why CloneLastRunTool filters those
        /// types out.
        /// </summary>
        private void AddInputControl(AGSGPServiceParameter curParameter)
        {
            if (curParameter == null) return;

            switch (curParameter.DataType)
            {
                case GPParameterType.LinearUnit:
                    AddLinearUnitInputControl(curParameter);
                    break;
                case GPParameterType.File:
                    AddDataFileInputControl(curParameter);
                    break;
                case GPParameterType.FeatureSet:
                    AddRecordsetInputControl(curParameter);
                    break;
                case GPParameterType.SQLExpression:
                    AddTextInputControl(curParameter);
                    break;
                case GPParameterType.RecordSet:
                    AddRecordsetInputControl(curParameter);
                    break;
                case GPParameterType.String:
                    AddTextInputControl(curParameter);
                    break;
                case GPParameterType.Long:
                    AddTextInputControl(curParameter);
                    break;
                case GPParameterType.RasterLayer:
                    AddRasterLayerInputControl(curParameter);
                    break;
                case GPParameterType.MultiValue:
                    AddMultiValueInputControl(curParameter);
                    break;
                case GPParameterType.Data:
                    // Do nothing here.
                    break;
                case GPParameterType.Bool:
                    AddBoolInputControl(curParameter);
                    break;
                case GPParameterType.Date:
                    AddDateInputControl(curParameter);
                    break;
            }
        }

        /// <summary>Sets parameters with common settings</summary>
        private void SetupInputControl(Control control)
        {
            // Anchoring left, right and top makes each input stretch with the table's width while
            // keeping its height. Controls are appended, so table order equals parameter order.
            control.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            tableLayoutControls.Controls.Add(control);
        }

        private void AddLinearUnitInputControl(AGSGPServiceParameter curParameter)
        {
            GPLinearUnitInput gpLinearInput = new GPLinearUnitInput(curParameter);
            SetupInputControl(gpLinearInput);
        }

        private void AddDataFileInputControl(AGSGPServiceParameter curParameter)
        {
            GPDataFileInput gpDataInput = new GPDataFileInput(curParameter);
            SetupInputControl(gpDataInput);
        }

        private void AddRecordsetInputControl(AGSGPServiceParameter curParameter)
        {
            GPRecordsetInput gpRecordsetInput = new GPRecordsetInput(curParameter);
            SetupInputControl(gpRecordsetInput);
        }

        private void AddTextInputControl(AGSGPServiceParameter curParameter)
        {
            GPStringInput gpStringInput = new GPStringInput(curParameter);
            SetupInputControl(gpStringInput);
        }

        private void AddDateInputControl(AGSGPServiceParameter curParameter)
        {
            GPDateInput gpDateInput = new GPDateInput(curParameter);
            SetupInputControl(gpDateInput);
        }

        private void AddBoolInputControl(AGSGPServiceParameter curParameter)
        {
            GPBoolInput gpBoolInput = new GPBoolInput(curParameter);
            SetupInputControl(gpBoolInput);
        }

        private void AddRasterLayerInputControl(AGSGPServiceParameter curParameter)
        {
            GPRasterLayerInput gpRasterLayerInput = new GPRasterLayerInput(curParameter);
            SetupInputControl(gpRasterLayerInput);
        }

        private void AddMultiValueInputControl(AGSGPServiceParameter curParameter)
        {
            GPMultiValueInput gpMultiValueInput = new GPMultiValueInput(curParameter);
            SetupInputControl(gpMultiValueInput);
        }
        #endregion

        #region OnEvents
        /// <summary>
        /// The button acts on the tool's state: Run when stopped, Cancel while running, and OK to
        /// acknowledge a failure or an exceeded transfer.
        /// </summary>
        private void btnRun_Click(object sender, EventArgs e)
        {
            if (_currentTool != null)
            {
                switch (_currentTool.ToolState)
                {
                    case RunningGPToolWrapper.RunningState.Stopped:
                        {
                            // If any deferred control rejects its value, nothing is submitted and
                            // focus moves to that control.
                            if (_currentTool != null &&
                                RunDeferedUpdateParameters() == true)
                            {
                                labelProgress.Text = string.Format(Properties.Resources.GPToolSubmitting, _currentTool.DisplayName);
                                // Progress and messages are reset before the run, so output from
                                // the previous run does not mix with the new one.
                                progressBar1.Value = 0;
                                ClearMessages();
                                // The checkbox is read at submit time, so the choice applies to
                                // this run only.
                                _currentTool.FeaturesAsLayerPackage = chkResultAsPackage.Checked;
                                AppCore.Current.GPToolsManager.AddActiveTool(_currentTool);
                                _currentTool.RunTool();
                            }
                        }
                        break;
                    case RunningGPToolWrapper.RunningState.Running:
                        {
                            // Cancelling only asks the wrapper to stop; the form changes when the
                            // resulting state event arrives.
                            _currentTool.CancelTool();
                        }
                        break;
                    case RunningGPToolWrapper.RunningState.Failed:
                        {
                            EnableFeedbackPanel(false);
                            btnRun.Text = Properties.Resources.GPToolRun;
                            // Setting the state directly returns the tool to Stopped without a
                            // state event, so the button and panel are updated here by hand.
                            _currentTool.ToolState = RunningGPToolWrapper.RunningState.Stopped;
                        }
                        break;
                    case RunningGPToolWrapper.RunningState.TransferExceeded:
                        {
                            EnableFeedbackPanel(false);
                            IndicateTransferExceeded(false);
                            btnRun.Text = Properties.Resources.GPToolRun;
                            _currentTool.ToolState = RunningGPToolWrapper.RunningState.Stopped;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Runs the update parameter methods of this tool's parameters that were deferred.
        /// </summary>
        /// <returns></returns>
        private bool RunDeferedUpdateParameters()
        {
            // An empty set of deferred controls counts as finished, so a tool with no such
            // controls runs at once.
            bool isFinished = true;
            IEnumerable<IDeferUpdateToolParameter> deferUpdatePropertiesControl = tableLayoutControls.Controls.Cast<Control>().
                                                                                              Where((curControl) => curControl is IDeferUpdateToolParameter).
                                                                                              Select((curControl) => curControl as IDeferUpdateToolParameter);
            foreach (IDeferUpdateToolParameter deferedControl in deferUpdatePropertiesControl)
            {
                // Updating stops at the first control that reports failure; controls after it are
                // not updated on this click.
                if (!deferedControl.UpdateToolParameter())
                {
                    (deferedControl as Control).Focus();
                    isFinished = false;
                    break;
                }
            }
            return isFinished;
        }

        private void EnableFeedbackPanel(bool enable)
        {
            // Visibility and enabled state are switched together, so a hidden panel also takes no
            // input.
            panelFeedback.Visible = enable;
            panelFeedback.Enabled = enable;
        }

        /// <summary>
        /// Hiding only toggles visibility and leaves the earlier text in place; showing also logs
        /// the message, which AddMessage skips if it was just appended.
        /// </summary>
        private void IndicateTransferExceeded(bool enable)
        {
            txtTransferExceeded.Visible = enable;
            if (enable)
            {
                txtTransferExceeded.Text = Properties.Resources.GPTransferExceeded;
                AddMessage(Properties.Resources.GPTransferExceeded);
            }
        }

        /// <summary>
        /// Converts the parameter into MapItem useful for visualizing results
        /// </summary>
        /// <param name="parameter">Parameter that contains the result to create the map item from</param>
        /// <returns>The newly created MapItem</returns>
        private MapItem CreateInputMapItem(AGSGPServiceParameter parameter)
        {
            // Builds a map item that shows a parameter's value. Recordset types become a folder of
            // notes, one per row, and every other type becomes a single note labelled
            // "DisplayName: value". Returns null for a recordset parameter whose value holds no
            // recordset.
            MapItem inputMapItem = null;

            // Does this parameter contain a recordset
            if (parameter.DataType == GPParameterType.FeatureSet ||
                parameter.DataType == GPParameterType.RecordSet)
            {
                GPRecordSet gpRecordSet = null;

                // Get recordset based on what type.
                if (parameter.DataType == GPParameterType.RecordSet)
                {
                    // RecordSet parameters hold a GPRecordSet directly, while FeatureSet
                    // parameters wrap it in a GPRecordSetLayer.
                    gpRecordSet = parameter.Value as GPRecordSet;
                }
                else if (parameter.DataType == GPParameterType.FeatureSet)
                {
                    GPRecordSetLayer rsLayer = parameter.Value as GPRecordSetLayer;
                    gpRecordSet = rsLayer.RecordSet;
                }

                if (gpRecordSet != null)
                {
                    // Add all the rows as a folder.
                    Folder parameterFolder = new Folder(parameter.Name);
                    Table dataSource = gpRecordSet.Table;
                    // Rows of a spatial table keep their geometry; rows of a non-spatial table get
                    // a graphic with null geometry.
                    if (dataSource.IsSpatial)
                    {
                        foreach (Row curRow in dataSource.GetRows())
                        {
                            parameterFolder.ChildItems.Add(new Note(curRow.ToString(), curRow.Geometry));
                        }
                    }
                    else
                    {
                        foreach (Row curRow in dataSource.GetRows())
                        {
                            parameterFolder.ChildItems.Add(new Note(curRow.ToString(), new Graphic((Geometry)null)));
                        }
                    }
                    inputMapItem = parameterFolder;
                }
            }
            else
            {
                inputMapItem = new Note(string.Format("{0}: {1}", parameter.DisplayName, parameter.Value.ToString()), new Graphic((Geometry)null));
            }

            return inputMapItem;
        }

        /// <summary>Unhook events and remove metadata to conclude</summary>
        private void UnloadRunningTool()
        {
            // Changes are committed before the active-list check, so that RemoveFromRunningList
            // sees the tool's state after the commit. Unsubscribing comes last, while _currentTool
            // still refers to the tool.
            if (_currentTool != null)
            {
                CommitParameterChanges();

                RemoveFromRunningList();

                StopListenToolEvents(_currentTool);
                _currentTool = null;
            }
            // The package choice is reset even when no tool was loaded, so it never carries over
            // to the next tool.
            chkResultAsPackage.Checked = false;
        }

        /// <summary>Tool collection cleansing routine</summary>
        private void RemoveFromRunningList()
        {
            // Only a tool that was neither edited nor executed is removed; edited or run tools
            // stay in the manager's active list.
            if (_currentTool != null &&
                !_currentTool.IsDirty &&
                !_currentTool.HasBeenExecuted)
            {
                AppCore.Current.GPToolsManager.RemoveActiveTool(_currentTool);
            }
        }

        /// <summary>
        /// Commit any unsaved changes and cache the result
        /// </summary>
        private void CommitParameterChanges()
        {
            // Only controls that implement IGPToolParameterControlCommon are committed; other
            // controls are skipped.
            IEnumerable<Control> communicableControls = tableLayoutControls.Controls.Cast<Control>().
                                                                                     Where((curControl) => curControl is IGPToolParameterControlCommon);

            using (ProgressHelper proggy = new ProgressHelper(ESRI.ArcGISExplorer.Application.Application.Name,
                                                              ExplorerCore.Properties.Resources.GPCommittingChangedParamsMsg,
                                                             string.Empty))
            {
                foreach (IGPToolParameterControlCommon curControl in communicableControls)
                {
                    curControl.Commit();
                }
            }

            // Registers the tool as active after committing. UnloadRunningTool may remove it again
            // right after, if it is still clean and unexecuted.
            AppCore.Current.GPToolsManager.AddActiveTool(_currentTool);
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit Dispose, not during
            // finalization, and base disposal always runs after it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the child controls, applies their localized layout from the resource file, and
        /// wires the Run button and help link handlers. Layout is suspended while controls are
        /// added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GPToolControl));
            this.panelFeedback = new System.Windows.Forms.Panel();
            this.txtTransferExceeded = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textMessages = new System.Windows.Forms.RichTextBox();
            this.labelProgress = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnRun = new System.Windows.Forms.Button();
            this.linkHelp = new System.Windows.Forms.LinkLabel();
            this.helpIcon = new System.Windows.Forms.PictureBox();
            this.tableLayoutControls = new System.Windows.Forms.TableLayoutPanel();
            this.chkResultAsPackage = new System.Windows.Forms.CheckBox();
            this.panelFeedback.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFeedback
            // 
            resources.ApplyResources(this.panelFeedback, "panelFeedback");
            this.panelFeedback.Controls.Add(this.txtTransferExceeded);
            this.panelFeedback.Controls.Add(this.groupBox2);
            this.panelFeedback.Controls.Add(this.labelProgress);
            this.panelFeedback.Controls.Add(this.progressBar1);
            this.panelFeedback.Name = "panelFeedback";
            // 
            // txtTransferExceeded
            // 
            resources.ApplyResources(this.txtTransferExceeded, "txtTransferExceeded");
            this.txtTransferExceeded.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTransferExceeded.Name = "txtTransferExceeded";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.textMessages);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // textMessages
            // 
            resources.ApplyResources(this.textMessages, "textMessages");
            this.textMessages.Name = "textMessages";
            this.textMessages.ReadOnly = true;
            // 
            // labelProgress
            // 
            resources.ApplyResources(this.labelProgress, "labelProgress");
            this.labelProgress.BackColor = System.Drawing.SystemColors.Window;
            this.labelProgress.Name = "labelProgress";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // btnRun
            // 
            resources.ApplyResources(this.btnRun, "btnRun");
            this.btnRun.Name = "btnRun";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // linkHelp
            // 
            resources.ApplyResources(this.linkHelp, "linkHelp");
            this.linkHelp.Name = "linkHelp";
            this.linkHelp.TabStop = true;
            this.linkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkHelp_LinkClicked);
            // 
            // helpIcon
            // 
            resources.ApplyResources(this.helpIcon, "helpIcon");
            this.helpIcon.Image = global::ExplorerCore.Properties.Resources.help;
            this.helpIcon.Name = "helpIcon";
            this.helpIcon.TabStop = false;
            // 
            // tableLayoutControls
            // 
            resources.ApplyResources(this.tableLayoutControls, "tableLayoutControls");
            this.tableLayoutControls.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutControls.Name = "tableLayoutControls";
            // 
            // chkResultAsPackage
            // 
            resources.ApplyResources(this.chkResultAsPackage, "chkResultAsPackage");
            this.chkResultAsPackage.Name = "chkResultAsPackage";
            this.chkResultAsPackage.UseVisualStyleBackColor = true;
            // 
            // GPToolControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.chkResultAsPackage);
            this.Controls.Add(this.helpIcon);
            this.Controls.Add(this.linkHelp);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.panelFeedback);
            this.Controls.Add(this.tableLayoutControls);
            this.Name = "GPToolControl";
            this.panelFeedback.ResumeLayout(false);
            this.panelFeedback.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.helpIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
