/*
 * Runs a geoprocessing service tool in the background and turns its outputs into map content.
 * RunTool clears output parameters and hands the tool's XML to a worker. The worker's DoWork
 * handler executes the service and polls its status at a widening interval. It sends progress,
 * messages and the job id back as '#'-prefixed strings, which the progress handler turns into
 * message events, progress values and the stored job id. A succeeded run replaces the wrapper's
 * service object and joins a static queue shared by all wrappers, drained one wrapper at a time.
 * Draining builds a results folder of notes, links and layers from the parameters, sorts it, puts
 * it at the top of the active map and shows a balloon.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Threading;
using Environment = System.Environment;

namespace ExplorerCore
{
    /// <summary>
    /// Wraps one geoprocessing service run for the tool tree. It owns a private copy of the service
    /// and a worker that runs it. Listeners follow the run's progress, messages and state through
    /// two events.
    /// </summary>
    internal class RunningGPToolWrapper : IAnalysisToolInstanceWrapper, IEquatable<IAnalysisToolInstanceWrapper>
    {
        /// <summary>
        /// One worker per wrapper. Its three handlers are attached once in the constructor, so
        /// every run goes through the same DoWork, ProgressChanged and RunWorkerCompleted path.
        /// </summary>
        private readonly BackgroundWorker _toolThread = new BackgroundWorker();
        /// <summary>
        /// The wrapper's own copy of the service, never the object passed to the constructor.
        /// ProgressChanged writes the server job id into it, and the completion handler swaps it
        /// for the result-bearing object after a successful run.
        /// </summary>
        private AGSGPService _runningTool;
        /// <summary>
        /// Serialized form of the tool as first passed in, kept so ResetTool(false) can rebuild a
        /// service object with the original parameters.
        /// </summary>
        private string _toolXml;
        /// <summary>
        /// Private backing events. The add and remove accessors only forward to these, and the Fire
        /// methods raise them after a null check.
        /// </summary>
        private event EventHandler<RunningToolMessageEventArgs> _runningToolMessageEvent;
        private event EventHandler<RunningToolStateChangeEventArgs> _runningToolStateChangedEvent;
        /// <summary>
        /// Changed through ToolState or UpdateToolControlState, both of which raise the
        /// state-changed event.
        /// </summary>
        private RunningState _toolRunningState;

        /// <summary>
        /// Last progress value and text received with a progress of 0 or more; messages with
        /// progress -1 go to _statusMessages instead. ResetTool clears all three.
        /// </summary>
        private int _progress;
        private string _progressMessage = string.Empty;
        private List<string> _statusMessages = new List<string>();
        /// <summary>
        /// Read by DoWork when it starts, to choose the "LPK" result format.
        /// </summary>
        private bool _featuresAsLayerPackage;

        /// <summary>
        /// Set on a RunTool call once ResetTool has succeeded, and only ever set to true.
        /// </summary>
        private bool _hasBeenExecuted;
        /// <summary>
        /// MinValue until the first RunTool call. Each call records its start time, even when
        /// launching then fails.
        /// </summary>
        private DateTime _executionTime = DateTime.MinValue;
        /// <summary>
        /// Set by CancelTool and cleared at the start of RunTool. The completion handler uses it to
        /// stay silent about a run the user stopped.
        /// </summary>
        private bool _cancelled;
        /// <summary>
        /// Set by DoWork when the service is not connected after ExecuteTool.
        /// </summary>
        private bool _connectFailed;
        /// <summary>
        /// Folder built for the last successful run's results; Current_MapClosed clears it.
        /// </summary>
        private Folder _resultsFolder;
        /// <summary>
        /// Static re-entry guard for ProcessToolResults, shared by every wrapper.
        /// </summary>
        private static bool _alreadyReadingResultQueue = false;

        /// <summary>
        /// Static queue shared by all wrappers, so completed tools add their results one after
        /// another. The 5 is only the initial capacity, not a limit.
        /// </summary>
        private static Queue<RunningGPToolWrapper> _completedToolsQueue = new Queue<RunningGPToolWrapper>(5);

        internal RunningGPToolWrapper(AGSGPService tool)
        {
            // Round-trips the tool through XML so this wrapper gets its own service object.
            // _toolXml keeps the starting state for a full reset.
            _toolXml = tool.ToXmlString();
            _runningTool = AGSGPService.CreateFromXmlString(_toolXml);
            // A missing job id becomes the current local time as text, which gives Equals and
            // ToString a value to compare. Two wrappers made from the same tool within the same
            // second therefore compare equal.
            if (String.IsNullOrEmpty(_runningTool.JobID))
            {
                _runningTool.JobID = DateTime.Now.ToString();
            }

            // Carries each parameter's Tag from the source object onto the copy, under the
            // matching rule in CopyParameterTags.
            CopyParameterTags(tool);

            InitBackgroundWorkerEvents();
        }

        internal AGSGPService RunningTool
        {
            get
            {
                return _runningTool;
            }
        }


        internal int Progress
        {
            get
            {
                return _progress;
            }
        }

        internal string ProgressMessage
        {
            get
            {
                return _progressMessage;
            }
        }

        internal ReadOnlyCollection<string> StatusMessages
        {
            get
            {
                // ReadOnlyCollection wraps the live list rather than copying it. A caller holding
                // the result sees messages added later, and sees it emptied by ResetTool.
                return new ReadOnlyCollection<string>(_statusMessages);
            }
        }

        /// <summary>
        /// False when there is no service object; otherwise the service's own connection flag.
        /// </summary>
        internal bool ToolConnected
        {
            get
            {
                bool connected = false;

                if (_runningTool != null)
                {
                    connected = _runningTool.IsConnected;
                }

                return connected;
            }
        }

        internal event EventHandler<RunningToolMessageEventArgs> RunningToolMessageEvent
        {
            add 
            { 
                _runningToolMessageEvent += value;
            }
            remove 
            { 
                _runningToolMessageEvent -= value;
            }
        }

        public bool FeaturesAsLayerPackage
        {
            set
            {
                _featuresAsLayerPackage = value;
            }
            get
            {
                return _featuresAsLayerPackage;
            }
        }

        public bool Cancelled
        {
            get 
            {
                return _cancelled;
            }
        }

        public bool ConnectFailed
        {
            get
            {
                return _connectFailed;
            }
        }

        /// <summary>
        /// RunTool calls SetClean right after launching, so this reports only edits made since the
        /// last run started.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                bool isDirty = false;

                if (_runningTool != null)
                {
                    isDirty = _runningTool.IsDirty();
                }

                return isDirty;
            }
        }

        public string DisplayName
        {
            get
            {
                string name = string.Empty;

                if (_runningTool != null)
                {
                    name = _runningTool.DisplayName;
                }

                return name;
            }
        }

        public DateTime ExecutionTime
        {
            get
            {
                return _executionTime;
            }
        }

        public bool HasBeenExecuted
        {
            get
            {
                return _hasBeenExecuted;
            }
        }

        public GPToolTreeNode ParentNode
        {
            get;
            set;
        }
        
        /// <summary>
        /// Setting this raises the state-changed event but, unlike UpdateToolControlState, does not
        /// log.
        /// </summary>
        public RunningState ToolState
        {
            get
            {
                return _toolRunningState;
            }
            set
            {
                _toolRunningState = value;
                FireRunningToolStateChangedEvent(value);
            }
        }
        public Folder ResultsFolder
        {
            get
            {
                return _resultsFolder;
            }
        }

        #region IToolTreeNodeWrapper Members#
        
        /// <summary>
        /// The clone is built from the current service object, so it carries the current parameter
        /// values and job id. If that job id is set, the clone equals this wrapper under Equals.
        /// </summary>
        public IAnalysisToolInstanceWrapper Clone()
        {
            return new RunningGPToolWrapper(_runningTool);
        }

        /// <summary>
        /// Returns null, not an empty collection, when there is no service object.
        /// </summary>
        public ReadOnlyCollection<string> GetMessages()
        {
            ReadOnlyCollection<string> messages = null;

            if (_runningTool != null)
            {
                messages = _runningTool.GetMessages();
            }

            return messages;
        }

        /// <summary>
        /// Reports New when there is no service object.
        /// </summary>
        public GPToolStatus GetRunningToolStatus()
        {
            GPToolStatus status = GPToolStatus.New;

            if (_runningTool != null)
            {
                status = _runningTool.GetStatus();
            }

            return status;
        }

        /// <summary>
        /// Makes this tool the manager's current tool before asking the manager to show this
        /// wrapper.
        /// </summary>
        public void ShowTool()
        {
            GPToolsManager toolsManager = AppCore.Current.GPToolsManager;
            toolsManager.CurrentTool = RunningTool;
            toolsManager.ShowTool(this);
        }

        #endregion

        #region IToolInstanceWrapper Members#

        #region Events#

        public event EventHandler<RunningToolStateChangeEventArgs> RunningToolStateChangedEvent
        {
            add 
            { 
                _runningToolStateChangedEvent += value;
            }
            remove 
            { 
                _runningToolStateChangedEvent -= value;
            }
        }

        #endregion

        #region "Tool Execution"#

        /// <summary>
        /// Starts a run. It marks the state Running and clears outputs, job id and messages, then
        /// hands the serialized tool to the worker. Because the job id is emptied first, the
        /// server's id arrives later through a "jobID#" progress message.
        /// </summary>
        internal void RunTool()
        {
            _executionTime = DateTime.Now;
            _cancelled = false;
            UpdateToolControlState(RunningState.Running);
            try
            {
                // resultOnly keeps input parameter values and clears only outputs, so the XML sent
                // below still carries the user's inputs.
                ResetTool(true);
                _hasBeenExecuted = true;
                // The worker gets a string, not the object, and builds its own service from it in
                // DoWork.
                _toolThread.RunWorkerAsync(_runningTool.ToXmlString());

                // Marking the service clean after launch makes IsDirty report only edits made
                // after this run started.
                _runningTool.SetClean();
            }
            catch (Exception ex)
            {
                // Any exception while resetting or launching becomes a Failed state plus the
                // exception text as a status message, and never reaches the caller.
                UpdateToolControlState(RunningState.Failed);
                FireRunningToolMessageEvent(ex.Message, -1);
                Logger.Log(string.Format("RunningGPToolWrapper.RunTool: Exception: {0} running {1}", ex.Message, _runningTool.ParentUrl));
            }
        }

        /// <summary>
        /// Requests cancellation and reports Stopped at once. The worker notices the request on its
        /// next 50 ms polling pass and asks the service to cancel. The completion handler then
        /// stays quiet because _cancelled is set.
        /// </summary>
        public void CancelTool()
        {
            _toolThread.CancelAsync();
            _cancelled = true;
            UpdateToolControlState(RunningState.Stopped);
        }

        /// <summary>
        /// With resultOnly true, it empties the job id and resets only the output parameters of the
        /// current object. With false, it rebuilds the service from _toolXml, discarding every
        /// change including inputs. In both cases progress and messages are cleared.
        /// </summary>
        internal void ResetTool(bool resultOnly)
        {
            if (resultOnly)
            {
                _runningTool.JobID = string.Empty;

                foreach (AGSGPServiceParameter param in _runningTool.Parameters)
                {
                    // Don't reset input parameters because doing so will also remove any
                    // file references the user set on them.  Since input params aren't
                    // refreshed after the tool executes, there's no reason to reset them.
                    if (param.Direction == GPParameterDirection.Out)
                    {
                        param.Reset();
                    }
                }
            }
            else
            {
                // The rebuilt object replaces the current one, including any result-bearing object
                // stored by the completion handler.
                _runningTool = AGSGPService.CreateFromXmlString(_toolXml);
            }

            _progress = 0;
            _progressMessage = string.Empty;
            _statusMessages.Clear();
        }

        /// <summary>
        /// Copies Tag from each source parameter to the parameter at the same index, and only when
        /// parent name, parent URL and tool name all match. It relies on both objects listing
        /// parameters in the same order, with the target holding at least as many.
        /// </summary>
        internal void CopyParameterTags(AGSGPService sourceTool)
        {
            if(sourceTool.ParentName.Equals(_runningTool.ParentName) &&
                sourceTool.ParentUrl.Equals(_runningTool.ParentUrl) &&
                ((AGSObject)sourceTool).Name.Equals(((AGSObject)_runningTool).Name))
            {
                int pIndex = 0;
                foreach (AGSGPServiceParameter param in sourceTool.Parameters)
                {
                    _runningTool.Parameters[pIndex].Tag = param.Tag;
                    pIndex++;    
                }
            }
        }

        #endregion

        #endregion

        #region Private methods#
        
        /// <summary>
        /// Called once from the constructor; attaching again would run each handler twice per
        /// event.
        /// </summary>
        private void InitBackgroundWorkerEvents()
        {
            _toolThread.DoWork += _toolThread_DoWork;
            _toolThread.ProgressChanged += _toolThread_ProgressChanged;
            _toolThread.RunWorkerCompleted += _toolThread_RunWorkerCompleted;
        }

        /// <summary>
        /// Executes the service, polls it to a final status and returns the final service as XML in
        /// e.Result. It returns an empty string if the service could not connect. Apart from the
        /// flags it reads and sets, it talks to the wrapper only through ReportProgress strings.
        /// </summary>
        private void _toolThread_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker builds its own object from the XML and never touches _runningTool.
            string toolXml = e.Argument.ToString();
            AGSGPService gptool = AGSGPService.CreateFromXmlString(toolXml);

            // LPK asks for results as layer packages; otherwise any format carried in the XML is
            // replaced by an empty string.
            if (_featuresAsLayerPackage)
            {
                gptool.ResultFormat = "LPK";
            }
            else
            {
                gptool.ResultFormat = string.Empty;
            }
            
            gptool.ExecuteTool();

            // Only a connected service is polled and serialized. Otherwise the empty result tells
            // the completion handler that the run failed.
            if (gptool.IsConnected)
            {
                // The "jobID#" prefix makes ProgressChanged store the server's job id in
                // _runningTool. The value 80 is not used for this kind of message.
                _toolThread.ReportProgress(80, "jobID#" + gptool.JobID);
                
                // Poll here
                PollForToolStatus(gptool);

                // Results are fetched only on Succeeded. Other final statuses are still serialized
                // below, so their messages reach the completion handler.
                if (gptool.GetStatus() == GPToolStatus.Succeeded)
                {
                    _toolThread.ReportProgress(90, "prog#" + string.Format(Properties.Resources.GPToolGettingResults, gptool.DisplayName));

                    //Get the final status
                    gptool.GetResults();
                }
                else
                {
                    Logger.Log("RunningGPToolWrapper._toolThread_DoWork: Tool failed " + gptool.ParentUrl);
                }

                // The final service, with any results and messages, goes back as XML, and the
                // completion handler rebuilds an object from it.
                e.Result = gptool.ToXmlString();
            }
            else
            {
                // Progress 0 with a "msg#" prefix becomes a status line in ProgressChanged, not a
                // progress change.
                _connectFailed = true;
                _toolThread.ReportProgress(0, "msg#" + Properties.Resources.GPToolNotConnected);
                e.Result = string.Empty;
                Logger.Log("RunningGPToolWrapper._toolThread_DoWork: failed to connect tool " + gptool.ParentUrl);
            }
        }

        /// <summary>
        /// Decodes the worker's prefix#text strings. "msg" appends the text plus a newline to the
        /// status messages, "prog" sets the progress and its text, and "jobID" stores the job id;
        /// other prefixes are ignored. Only the text between the first and second '#' is used, so
        /// "msg#a#b" passes on just "a".
        /// </summary>
        private void _toolThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string[] strUpdates = e.Message.Split('#');
            if (strUpdates[0] == "msg")
            {
                FireRunningToolMessageEvent(strUpdates[1] + Environment.NewLine, -1);
            }
            else if (strUpdates[0] == "prog")
            {
                FireRunningToolMessageEvent(strUpdates[1], e.Progress);
            }
            else if (strUpdates[0] == "jobID")
            {
                // From here on, Equals and ToString use the server's job id while the run is still
                // going.
                _runningTool.JobID = strUpdates[1];
            }
        }

        /// <summary>
        /// Turns the worker's result into the final state. An empty result means failure. A
        /// non-empty one is rebuilt into a service object whose status decides between queuing
        /// results, reporting failure, or staying silent for a cancel. Any exception, including a
        /// null Result whose ToString throws, ends in Failed.
        /// </summary>
        private void _toolThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                string gpToolXml = e.Result.ToString();

                if (!string.IsNullOrEmpty(gpToolXml))
                {
                    AGSGPService gpTool = AGSGPService.CreateFromXmlString(gpToolXml);

                    if (Logger.IsEnabled(LogSource.Default))
                    {
                        foreach (string value in gpTool.GetMessages())
                        {
                            Logger.Log("RunningGPToolWrapper._toolThread_RunWorkerCompleted: Message: " + value);
                        }
                    }

                    // The job id is copied back whatever the outcome, so Equals and ToString
                    // reflect the finished job.
                    _runningTool.JobID = gpTool.JobID;

                    // A worker error is checked only after a non-empty result was parsed. The
                    // service messages are shown before the error text.
                    if (e.Error != null)
                    {
                        ShowMessages(gpTool);
                        FireRunningToolMessageEvent(e.Error.Message, -1);
                        UpdateToolControlState(RunningState.Failed);
                    }
                    else
                    {
                        GPToolStatus status = gpTool.GetStatus();

                        //Check for other status values
                        if (status == GPToolStatus.Succeeded)
                        {
                            // The result-bearing object becomes the wrapper's service, so
                            // RunningTool read by the queue carries the output values.
                            _runningTool = gpTool;
                            //Add this object to a queue to be processed after any other tools
                            // have completed
                            AddResultToProcessingQueue(this);
                        }
                        else
                        {
                            // Cancelled or Cancelling statuses, or a cancel recorded in
                            // _cancelled, end with no message; after CancelTool the state stays
                            // Stopped. Any other status, such as Failed or TimedOut, shows the
                            // service messages and marks the run Failed.
                            if (status != GPToolStatus.Cancelled &&
                                status != GPToolStatus.Cancelling && 
                                !_cancelled)
                            {
                                ShowMessages(gpTool);
                                FireRunningToolMessageEvent(string.Format(Properties.Resources.GPToolFailed, _runningTool.DisplayName), 100);
                                UpdateToolControlState(RunningState.Failed);
                            }
                        }
                    }
                }
                else
                {
                    // An empty result comes from DoWork's connect-failure branch.
                    FireRunningToolMessageEvent(string.Format(Properties.Resources.GPToolFailed, _runningTool.DisplayName), 100);
                    UpdateToolControlState(RunningState.Failed);
                }
            }
            catch (Exception ex)
            {
                // Two events fire here: a 100 progress failure message, then the exception text as
                // a status line.
                FireRunningToolMessageEvent(string.Format(Properties.Resources.GPToolFailed, _runningTool.DisplayName), 100);
                FireRunningToolMessageEvent(ex.Message, -1);
                UpdateToolControlState(RunningState.Failed);
                Logger.Log(string.Format("RunningGPToolWrapper._toolThread_RunWorkerCompleted: Exception: {0} running {1}", ex.Message, _runningTool.ParentUrl));
            }
        }

        /// <summary>
        /// Each service message becomes a status line with a trailing newline.
        /// </summary>
        private void ShowMessages(AGSGPService gpTool)
        {
            List<string> messages = new List<string>(gpTool.GetMessages());
            foreach (string message in messages)
            {
                FireRunningToolMessageEvent(message + Environment.NewLine, -1);
            }
        }

        /// <summary>
        /// Stores the state, raises the state-changed event and logs it. Every internal state
        /// change in this class goes through here.
        /// </summary>
        private void UpdateToolControlState(RunningState runningState)
        {
            _toolRunningState = runningState;
            FireRunningToolStateChangedEvent(_toolRunningState);
            Logger.Log("RunningGPToolWrapper.UpdateToolControlState: State: " + runningState.ToString());                
        }

        /// <summary>Get's tool status and output messages</summary>
        private void PollForToolStatus(AGSGPService gpTool)
        {
            // Loops every 50 ms. Each pass checks for cancellation and queries the service only
            // when the current interval has passed since the last query. It then maps the status
            // to a progress value and text and forwards any new service messages. Any status
            // outside the six waiting ones ends the loop after that pass, so a final status is
            // still reported.
            bool finalStatus = true;
            int progress = 0;
            int reportedMessages = 0;
            // execPollTime marks the last status query and execStartTime the start of polling.
            // With the starting interval, the first query happens after one second.
            DateTime execPollTime = DateTime.Now;
            DateTime now = DateTime.Now;
            DateTime execStartTime = DateTime.Now;
            // Interval between status queries. It grows with elapsed time and never shrinks: at 20
            // s elapsed it becomes 5000 ms, at 3 min 30000 ms, and past 5 min 60000 ms.
            int pollMillSecs = 1000;
            GPToolStatus status = gpTool.GetStatus();
            while (finalStatus)
            {
                // A pending cancel asks the service to cancel and forces Cancelled, which ends the
                // loop on this pass.
                if (_toolThread.CancellationPending)
                {
                    gpTool.CancelExecution();
                    status = GPToolStatus.Cancelled;
                }
                switch (status)
                {
                    case GPToolStatus.New:
                    case GPToolStatus.Submitted:
                    case GPToolStatus.Executing:
                    case GPToolStatus.Waiting:
                    case GPToolStatus.Cancelling:
                    case GPToolStatus.Deleting:
                        {
                            //Sleep some time for the tool to getstart
                            System.Threading.Thread.Sleep(50);
                            now = DateTime.Now;
                            TimeSpan result = now.Subtract(execStartTime);
                            if (result.TotalMilliseconds > 300000.0)
                            {
                                //More than 5 mins
                                pollMillSecs = 60000; //Poll every 1 min
                            }
                            else if (result.TotalMilliseconds > 120000.0)
                            {
                                //More than 2 mins
                                pollMillSecs = 30000; //Poll every 30s
                            }
                            else if (result.TotalMilliseconds > 15000.0)
                            {
                                //More than 15s
                                pollMillSecs = 5000; //Poll every 5s
                            }
                            //Seeing as the poll time may change, measure from the last poll, not from the
                            //time the execution started
                            if (now.Subtract(execPollTime).TotalMilliseconds >= pollMillSecs)
                            {
                                // This is the only place the service is asked for its status.
                                // Between queries the loop keeps the previous status and just
                                // sleeps.
                                status = gpTool.GetStatus();
                                execPollTime = DateTime.Now;
                            }
                            break;
                        }
                    default:
                        finalStatus = false;
                        break;
                }
                // Maps the status to progress: New 10, Submitted and Executing 50, Succeeded 80,
                // Cancelling, Deleting and TimedOut 90, and Cancelled, Deleted and Failed 100.
                // Waiting keeps the previous value, for example staying at 50 after Executing. The
                // text is re-sent on every pass, so it repeats every 50 ms while the status is
                // unchanged.
                switch (status)
                {
                    case GPToolStatus.New:
                        {
                            progress = 10;
                            _toolThread.ReportProgress(progress, "prog#" + string.Format(Properties.Resources.GPToolSubmitting, gpTool.DisplayName));
                            break;
                        }
                    case GPToolStatus.Submitted:
                    case GPToolStatus.Executing:
                        {
                            progress = 50;
                            _toolThread.ReportProgress(progress, "prog#" + string.Format(Properties.Resources.GPToolExecuting, gpTool.DisplayName));
                            break;
                        }

                    case GPToolStatus.Waiting:
                        {
                            _toolThread.ReportProgress(progress, "prog#" + string.Format(Properties.Resources.GPToolWaiting, gpTool.DisplayName));
                            break;
                        }
                    case GPToolStatus.Succeeded:
                        {
                            progress = 80;
                            _toolThread.ReportProgress(progress, "prog#" + string.Format(Properties.Resources.GPToolSucceeded, gpTool.DisplayName));
                            break;
                        }
                    case GPToolStatus.TimedOut:
                        {
                            progress = 90;
                            _toolThread.ReportProgress(progress, "prog#" + string.Format(Properties.Resources.GPToolTimedOut, gpTool.DisplayName));
                            break;
                        }
                    case GPToolStatus.Cancelled:
                        {
                            progress = 100;
                            _toolThread.ReportProgress(progress, "prog#" + string.Format(Properties.Resources.GPToolCancelled, gpTool.DisplayName));
                            break;
                        }
                    case GPToolStatus.Cancelling:
                        {
                            progress = 90;
                            _toolThread.ReportProgress(progress, "prog#" + string.Format(Properties.Resources.GPToolCancelled, gpTool.DisplayName));
                            break;
                        }
                    case GPToolStatus.Deleted:
                        {
                            progress = 100;
                            _toolThread.ReportProgress(progress, "prog#" + string.Format(Properties.Resources.GPToolDeleted, gpTool.DisplayName));
                            break;
                        }
                    case GPToolStatus.Deleting:
                        {
                            progress = 90;
                            _toolThread.ReportProgress(progress, "prog#" + string.Format(Properties.Resources.GPToolDeleted, gpTool.DisplayName));
                            break;
                        }
                    case GPToolStatus.Failed:
                        {
                            progress = 100;
                            _toolThread.ReportProgress(progress, "prog#" + string.Format(Properties.Resources.GPToolFailed, gpTool.DisplayName));
                            break;
                        }
                }
                // Messages are fetched on every pass of the loop, not only when the status is
                // queried, and only ones not yet reported are sent with the current progress.
                List<string> messages = new List<string>(gpTool.GetMessages());
                // Sends only messages at positions not yet reported, relying on the service's
                // message list only growing.
                for (int i = reportedMessages; i < messages.Count; i++)
                {
                    _toolThread.ReportProgress(progress, "msg#" + messages[i]);
                }
                reportedMessages = messages.Count;
            }
        }

        /// <summary>
        /// Progress -1 marks a status line, appended to _statusMessages, while 0 or more replaces
        /// the current progress and its text. For example, (text, 100) replaces ProgressMessage and
        /// (text, -1) adds a line. Listeners get both kinds with the progress value unchanged.
        /// </summary>
        private void FireRunningToolMessageEvent(string message, int progress)
        {
            if (progress > -1)
            {
                _progress = progress;
                _progressMessage = message;
            }
            else
            {
                _statusMessages.Add(message);
            }
            
            if (_runningToolMessageEvent != null)
            {
                _runningToolMessageEvent(this, new RunningToolMessageEventArgs { Message = message, Progress = progress });
            }
        }

        /// <summary>
        /// Raises nothing when no listener is attached.
        /// </summary>
        private void FireRunningToolStateChangedEvent(RunningState state)
        {
            if (_runningToolStateChangedEvent != null)
            {
                _runningToolStateChangedEvent(this, new RunningToolStateChangeEventArgs { State = state });
            }
        }

        /// <summary>
        /// Formats as name:parentUrl:parentName:jobId, the same four fields Equals compares. Falls
        /// back to the default text when there is no service.
        /// </summary>
        public override string ToString()
        {
            string str = base.ToString();

            if (_runningTool != null)
            {
                str = string.Format(
                    "{0}:{1}:{2}:{3}",
                    ((AGSObject)_runningTool).Name,
                    _runningTool.ParentUrl,
                    _runningTool.ParentName,
                    _runningTool.JobID
                );
            }

            return str;
        }

        /// <summary>
        /// Adds a tool to the results processing queue
        /// </summary>
        private void AddResultToProcessingQueue(RunningGPToolWrapper gpTool)
        {
            // Enqueues before draining, so if a drain is already running, that loop picks this
            // wrapper up.
            _completedToolsQueue.Enqueue(gpTool);
            ProcessToolResults();
        }

        /// <summary>
        /// Processes the queued tool results
        /// </summary>
        private static void ProcessToolResults()
        {
            // When a drain is already in progress, this returns at once and the outer loop reaches
            // items enqueued meanwhile. The finally block clears the flag even if adding results
            // throws, so later completions can drain again.
            if (_alreadyReadingResultQueue == false)
            {
                _alreadyReadingResultQueue = true;
                try
                {
                    while (_completedToolsQueue.Count > 0)
                    {
                        RunningGPToolWrapper wrapper = _completedToolsQueue.Dequeue();
                        // Stopped marks success. A false return comes only from a feature set over
                        // the transfer limit, which has already set TransferExceeded.
                        if (wrapper.AddResultsToTOC(wrapper.RunningTool))
                        {
                            wrapper.UpdateToolControlState(RunningState.Stopped);
                        }
                    }
                }
                finally
                {
                    _alreadyReadingResultQueue = false;
                }
            }
        }

        /// <summary>Add the results from the GP tool into the TOC</summary>
        private bool AddResultsToTOC(AGSGPService gpTool)
        {
            List<ResultItem> results;
            Folder gpToolFolder;
            // Items are built first, and the folder goes into the map only if every parameter
            // converted. Otherwise a 100 progress failure message is sent instead.
            bool ok = AddResultsToFolders(gpTool, out results, out gpToolFolder);
            if (ok)
            {
                AddResultFoldersToTOC(gpTool, results, gpToolFolder);
            }
            else
            {
                FireRunningToolMessageEvent(string.Format(Properties.Resources.GPToolFailed, _runningTool.DisplayName), 100);
            }
            return ok;
        }

        /// <summary>
        /// Files the sorted items into an Inputs subfolder, collapsed with its items hidden, and a
        /// Results subfolder inside the tool folder. It then records the folder, watches for the
        /// map closing and shows the completion balloon. A subfolder is created only when an item
        /// needs it.
        /// </summary>
        private void AddResultFoldersToTOC(AGSGPService gpTool, List<ResultItem> resultItems, Folder gpToolFolder)
        {
            //For each result (input and output), add the item into the TOC, under a new folder based on the tool name
            Folder mapItemsHolderInput = null;
            Folder mapItemsHolderOutput = null;

            ContentsControl contentsControl = ContentsDockView.Find().ContentsControl;

            bool ifAddedMap = false;

            // Display updates stay suspended until the using block ends, which covers every
            // insertion below.
            using (MapView.ActiveView.MapDisplay.SuspendDisplay())
            {
                //For each GP tool run, add an output folder (if there's no other GP tool
                //output or input folders.  The order of output will be:
                // GP tool results
                //   Inputs
                //     Input results
                //   Results
                //     Output results
                if (resultItems.Count > 0)
                {
                    // Ensure the inputs in the list are moved to the top.
                    resultItems.Sort();

                    //Have found some results
                    foreach (ResultItem item in resultItems)
                    {
                        // Every result item is tagged with the geoprocessing-layer resource string
                        // before filing.
                        item.Item.Tag = Properties.Resources.GeoprocessingLayer;
                        if (item.IsInput)
                        {
                            if (mapItemsHolderInput == null)
                            {
                                mapItemsHolderInput = new Folder(Properties.Resources.GPToolInputsFolder);
                                mapItemsHolderInput.Expanded = false;
                                // AddFirst keeps Inputs above Results even when the sort put an
                                // output first and the Results folder was created earlier.
                                gpToolFolder.ChildItems.AddFirst(mapItemsHolderInput);
                                //Add the new folder to the map
                                if (!ifAddedMap)
                                {
                                    // The tool folder goes to the top of the map only once, when
                                    // its first subfolder is created. With no result items it is
                                    // never inserted.
                                    MapView.ActiveView.MapDisplay.Map.ChildItems.Insert(0, gpToolFolder);
                                    ifAddedMap = true;
                                }
                            }
                            // Input notes without geometry also get their labels hidden, on top of
                            // being made invisible below.
                            Note note = item.Item as Note;
                            if ((note != null) && 
                                (note.Graphic.Geometry == null))
                            {
                                ((Note)item.Item).Graphic.LabelVisibility = LabelVisibility.Hidden;
                            }
                            Util.SetVisible(item.Item, false);
                            mapItemsHolderInput.ChildItems.Add(item.Item);
                        }
                        else
                        {
                            if (mapItemsHolderOutput == null)
                            {
                                mapItemsHolderOutput = new Folder(Properties.Resources.GPToolResultsFolder);
                                gpToolFolder.ChildItems.Add(mapItemsHolderOutput);
                                //Add the new folder to the map
                                if (!ifAddedMap)
                                {
                                    MapView.ActiveView.MapDisplay.Map.ChildItems.Insert(0, gpToolFolder);
                                    ifAddedMap = true;
                                }
                            }
                            mapItemsHolderOutput.ChildItems.Add(item.Item);
                            // Only outputs are scrolled into view in the contents control.
                            contentsControl.EnsureVisible(item.Item);
                        }
                    }
                }
            }
            // Set even when there were no items and the folder was never added to the map.
            _resultsFolder = gpToolFolder;
            // Subscribed again on each successful result. The handler clears _resultsFolder and
            // unsubscribes itself when the map closes.
            AppCore.Current.MapClosed += Current_MapClosed;
            ShowToolCompletedCallout(gpTool, gpToolFolder);
        }

        void Current_MapClosed(object sender, EventArgs e)
        {
            _resultsFolder = null;
            AppCore.Current.MapClosed -= Current_MapClosed;
        }

        /// <summary>
        /// Shows an information balloon anchored to the contents control, then sends the 100
        /// progress success message. If anything throws, the tool folder is removed from the map
        /// and failure is reported instead.
        /// </summary>
        private void ShowToolCompletedCallout(AGSGPService gpTool, Folder gpToolFolder)
        {
            try
            {
                //The balloon point will be the top left corner of the contents control (if contents visible), or the bottom
                //left corner of the map (if contents not visible)
                // and then converted to client coordinates.
                DockView contentsDockView = ESRI.ArcGIS.Desktop.Framework.Application.DockViews.Find("E3_ContentsDockView");

                ContentsControl contentsControl = ContentsDockView.Find().ContentsControl;
                System.Drawing.Point balloonPoint;
                // The anchor is 20 px right and down from the contents control's top-left when its
                // dock view is visible. Otherwise it is 20 px right of the map control's top-left.
                // Either point is then converted to screen coordinates.
                if (contentsDockView.Visible)
                {
                    balloonPoint = new System.Drawing.Point(contentsControl.Left + 20, contentsControl.Top + 20);
                    balloonPoint = contentsControl.PointToScreen(balloonPoint);
                }
                else
                {
                    ESRI.ArcGISExplorer.Controls.MapControl mapControl = MapView.ActiveView.MapControl;
                    balloonPoint = new System.Drawing.Point(mapControl.Left + 20, mapControl.Top);
                    balloonPoint = mapControl.PointToScreen(balloonPoint);
                }

                Balloon.Show(
                    contentsControl,
                    string.Format(Properties.Resources.GPToolSucceeded, gpTool.DisplayName),
                    string.Format(Properties.Resources.GPToolResultAvailable, gpTool.DisplayName),
                    string.Empty,
                    Balloon.BalloonIcon.Information,
                    balloonPoint,
                    Balloon.PopupPosition.UpperLeft,
                    E3Environment.BalloonDuration
                );

                FireRunningToolMessageEvent(string.Format(Properties.Resources.GPToolSucceeded, gpTool.DisplayName), 100);
            }
            catch (Exception ex)
            {
                MapView.ActiveView.MapDisplay.Map.ChildItems.Remove(gpToolFolder);
                FireRunningToolMessageEvent(string.Format(Properties.Resources.GPToolFailed, _runningTool.DisplayName), 100);
                FireRunningToolMessageEvent(ex.Message, -1);
                UpdateToolControlState(RunningState.Failed);
                Logger.Log(string.Format("RunningGPToolWrapper.AddResultsToTOC: Exception: {0} running {1}", ex.Message, gpTool.ParentUrl));
            }
        }

        /// <summary>
        /// Creates the empty tool folder named after the tool and converts every input and output
        /// parameter into result items. Returns false if any parameter failed to convert, which
        /// only a feature set over the transfer limit causes. Input values are kept, and output
        /// values are cleared once used.
        /// </summary>
        private bool AddResultsToFolders(AGSGPService gpTool, out List<ResultItem> resultItems, out Folder gpToolFolder)
        {
            // Keeps track of whether all results were added successfully.
            bool allSuccess = true;

            bool mapServerAdded = false;
            // A non-empty map server name makes feature set and raster layer outputs appear as one
            // map service layer instead of one item each. For example, FeatureSet, FeatureSet and
            // Long outputs with a name set give one service layer plus one note.
            string resultMapService = gpTool.GetResultMapServerName();

            resultItems = new List<ResultItem>();

            //Create the folder first.. we create a new folder for each time we get a result
            gpToolFolder = new Folder(gpTool.DisplayName);

            FireRunningToolMessageEvent(string.Format(Properties.Resources.GPToolAddingResults, gpTool.DisplayName), 90);

            foreach (AGSGPServiceParameter param in gpTool.Parameters)
            {
                if (param.Direction == GPParameterDirection.In)
                {
                    // Inputs are only listed.
                    AddParameterToList(resultItems, param);
                    continue;
                }
                // Parameters with any other direction produce nothing.
                if (param.Direction != GPParameterDirection.Out)
                {
                    continue;
                }
                switch (param.DataType)
                {
                    case GPParameterType.FeatureSet:
                    case GPParameterType.RasterLayer:
                        //If we have a resultMapServiceName, then we'll add it as a Map server result
                        if(!string.IsNullOrEmpty(resultMapService))
                        {
                            mapServerAdded = true;
                        }
                        else if (!AddParameterToList(resultItems, param))
                        {
                            allSuccess = false;
                        }
                        break;
                    default :
                        if (!AddParameterToList(resultItems, param))
                        {
                            allSuccess = false;
                        }
                        break;
                }
                // Only output parameters reach this line. Inputs skip it through the continue
                // above, so their values stay in place for the next run.
                param.Value = null;
            }

            // The service layer is added once after the loop, with no parameter, so its display
            // name is empty.
            if (mapServerAdded)
            {
                AddMapServiceResult(resultItems, gpTool, null, resultMapService);
            }
            return allSuccess;
        }

        /// <summary>
        /// Dispatches on data type. Bool, Date, numbers, linear units and strings become notes.
        /// Only the FeatureSet branch can return false; unlisted types add nothing and return true.
        /// </summary>
        private bool AddParameterToList(List<ResultItem> mapItems, AGSGPServiceParameter curResult)
        {
            bool result = true;
            switch (curResult.DataType)
            {
                case GPParameterType.Bool:
                    AddNoteResult(mapItems, curResult);
                    break;
                case GPParameterType.Date:
                    AddNoteResult(mapItems, curResult);
                    break;
                case GPParameterType.Double:
                case GPParameterType.Long:
                    AddNoteResult(mapItems, curResult);
                    break;
                case GPParameterType.FeatureSet:
                    result = AddFeatureResult(mapItems, curResult);
                    break;
                case GPParameterType.File:
                    AddFileResult(mapItems, curResult);
                    break;
                case GPParameterType.LinearUnit:
                    //Add just the value as a note - don't support "Shapefile" layer
                    AddNoteResult(mapItems, curResult);
                    break;
                case GPParameterType.Raster:
                    AddRasterResult(mapItems, curResult);
                    break;
                case GPParameterType.RasterLayer:
                    AddRasterResult(mapItems, curResult);
                    break;
                case GPParameterType.RecordSet:
                    AddRecordSetResult(mapItems, curResult);
                    break;
                case GPParameterType.String:
                    //Add just the value as a note - no LyrX support for String
                    AddNoteResult(mapItems, curResult);
                    break;
                case GPParameterType.MultiValue:
                    AddMultiValueResult(mapItems, curResult);
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Collects all elements of a multi-value parameter into one folder named after it, added
        /// as a single result item. Each element is converted as a parameter of the element type.
        /// Element types not listed produce an empty folder.
        /// </summary>
        private void AddMultiValueResult(List<ResultItem> mapItems, AGSGPServiceParameter curResult)
        {
            Folder multiValueFolder = new Folder(curResult.DisplayName);

            List<ResultItem> multiValueItems = new List<ResultItem>();

            // Get the type of values stored in the multi-value parameter...
            GPParameterType mvParamType = curResult.MultiValueDataType;
            switch (mvParamType)
            {
                case GPParameterType.Bool:
                    GetMultiValueResultItems<bool>(curResult, multiValueItems);
                    break;
                case GPParameterType.Date:
                    GetMultiValueResultItems<DateTime>(curResult, multiValueItems);
                    break;
                case GPParameterType.Double:
                    GetMultiValueResultItems<double>(curResult, multiValueItems);
                    break;
                case GPParameterType.FeatureSet:
                    GetMultiValueResultItems<GPRecordSetLayer>(curResult, multiValueItems);
                    break;
                case GPParameterType.File:
                    GetMultiValueResultItems<GPDataFile>(curResult, multiValueItems);
                    break;
                case GPParameterType.LinearUnit:
                    GetMultiValueResultItems<GPLinearUnit>(curResult, multiValueItems);
                    break;
                case GPParameterType.Long:
                    GetMultiValueResultItems<long>(curResult, multiValueItems);
                    break;
                case GPParameterType.RecordSet:
                    GetMultiValueResultItems<GPRecordSet>(curResult, multiValueItems);
                    break;
                case GPParameterType.String:
                    GetMultiValueResultItems<string>(curResult, multiValueItems);
                    break;
                case GPParameterType.Raster:
                    GetMultiValueResultItems<GPRasterData>(curResult, multiValueItems);
                    break;
                case GPParameterType.RasterLayer:
                    GetMultiValueResultItems<GPRasterDataLayer>(curResult, multiValueItems);
                    break;

            }

            // Add all of the multi-value items to the "parent" folder...
            foreach (ResultItem item in multiValueItems)
            {
                // Only the map items go into the folder. The elements' IsInput flags are dropped,
                // and the folder takes the parameter's direction instead.
                multiValueFolder.ChildItems.Add(item.Item);
            }

            // Add the populated "parent" folder to the list of items displayed in the
            // flat geoprocessing results folder...
            mapItems.Add(new ResultItem { Item = multiValueFolder, IsInput = curResult.Direction == GPParameterDirection.In });
        }

        /// <summary>
        /// Requires Value to be a GPMultiValue of exactly GPType, matching the case the caller
        /// chose. Each element becomes a copy of the parameter holding that element, with DataType
        /// set to the element type so that AddParameterToList dispatches on it.
        /// </summary>
        private void GetMultiValueResultItems<GPType>(AGSGPServiceParameter curResult, List<ResultItem> multiValueItems)
        {
            GPMultiValue<GPType> mvValue = curResult.Value as GPMultiValue<GPType>;
            foreach (GPType mvType in mvValue)
            {
                AGSGPServiceParameter mvParam = new AGSGPServiceParameter(curResult);
                mvParam.Value = mvType;
                mvParam.DataType = curResult.MultiValueDataType;

                AddParameterToList(multiValueItems, mvParam);
            }
        }

        /// <summary>
        /// Inputs become a link, outputs go through AddFileResultOutput, and a parameter without a
        /// GPDataFile value becomes a null-value note.
        /// </summary>
        private void AddFileResult(List<ResultItem> itemList, AGSGPServiceParameter curResult)
        {
            GPDataFile file = curResult.Value as GPDataFile;
            if (file != null)
            {
                if (curResult.Direction == GPParameterDirection.In)
                {
                    // Input files are offered as a link to the dataset name rather than opened.
                    Link link = new Link(curResult.DisplayName, file.DatasetName);
                    itemList.Add(new ResultItem { Item = link, IsInput = true });
                }
                else
                {
                    AddFileResultOutput(itemList, curResult, file);
                }
            }
            else
            {
                AddNoteResult(itemList, null, curResult.DisplayName,
                    curResult.Direction == GPParameterDirection.In);
            }
        }

        /// <summary>
        /// Resolves a local file for the result and adds its map items, or a link to its URL when
        /// the file type is not supported. Embedded data uses an existing dataset file when there
        /// is one, and otherwise is written into the current map document's folder. Other transport
        /// types are downloaded there, but only for supported files.
        /// </summary>
        private static void AddFileResultOutput(List<ResultItem> itemList, AGSGPServiceParameter curResult,
            GPDataFile file)
        {
            // The target path is computed before the transport check, so a name outside the map
            // folder throws even when the result would end up as a link.
            bool supportedFile = FileHandler.IsSupportedFile(file.File);
            // Default to downloading file to the current map's folder...
            string fileName = CombineWithinFolder(Path.GetDirectoryName(AppCore.Current.Document.Path),
                file.File);

            // Handle differing file transfer modes for file download.
            if (file.Data.TransportType == DataFileTransportType.Embedded)
            {
                DataFileData fileData = file.Data;

                // If we have a physical file, just use it...
                if (File.Exists(file.DatasetName))
                {
                    fileName = file.DatasetName;
                }
                else
                {
                    // Otherwise, write it out to a file for map display...
                    File.WriteAllBytes(fileName, fileData.EmbeddedData);
                }
            }
            else if (supportedFile)
            {
                // Unsupported files that are not embedded are not downloaded; they are offered as
                // a link below.
                FileDownload.DownloadFile(file.Data.Url, fileName);
            }

            // If we know it's a supported file, add it to the map.
            if (supportedFile)
            {
                // Open the file to display it in the Map...
                MapItemCollection mapItems = MapView.ActiveView.MapDisplay.Map.ChildItems;

                // Each item is removed from the map's top level, so it ends up only in the results
                // folder.
                foreach (MapItem item in FileHandler.GetMapItemsForFiles(new[] { fileName }))
                {
                    // Since we'll be adding these items to results, remove it from the map.
                    mapItems.Remove(item);

                    itemList.Add(new ResultItem { Item = item,
                        IsInput = curResult.Direction == GPParameterDirection.In });
                }
            }
            else
            {
                // Let users open the file themselves by adding result as a link.
                itemList.Add(new ResultItem()
                {
                    Item = new Link(curResult.DisplayName, file.Data.Url),
                    IsInput = curResult.Direction == GPParameterDirection.In
                });
            }
        }

        /// <summary>
        /// Combines a folder and a file name, and throws IOException unless the full result lies
        /// inside the folder. C:\Maps with out.lpk gives C:\Maps\out.lpk. ..\out.lpk resolves to
        /// C:\out.lpk and throws, as does a rooted D:\out.lpk, which Path.Combine returns
        /// unchanged. A null or empty folder is checked against the current directory.
        /// </summary>
        private static string CombineWithinFolder(string folder, string name)
        {
            string combined = Path.Combine(folder ?? string.Empty, name);
            // The trailing separator stops a sibling such as C:\Maps2 from passing as inside
            // C:\Maps, and the comparison ignores case.
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(combined);
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException(string.Format("Result file name '{0}' is outside of the map folder.", name));
            }
            return combined;
        }

        /// <summary> Cater for GPLayer, MapServerLayer</summary>
        /// <param name="curResult">If we pass in null for the <paramref name="curResult"/> we convert the <paramref name="resultMapServiceLocation"/> directly</param>
        private void AddMapServiceResult(List<ResultItem> gpToolResults, AGSGPService gpTool, AGSGPServiceParameter curResult, string resultMapServiceLocation)
        {
            //If the curResult is null, use an empty string for the displayname
            string displayName = string.Empty;
            if (curResult != null)
            {
                displayName = curResult.DisplayName;
            }

            // Opened from the tool's server URL, the result map service name, tool name, display
            // name, job id and result extent. The layer is always filed as an output, and a null
            // layer adds nothing and reports no error.
            ServiceLayer resultsMapServerLayer =
                ESRI.ArcGISExplorer.Mapping.ServiceLayer.OpenGPToolMapServer(new Uri(gpTool.ServerUrl),
                    resultMapServiceLocation, ((AGSObject)gpTool).Name, displayName, gpTool.JobID, gpTool.GetResultMapExtent());

            if (resultsMapServerLayer != null)
            {
                gpToolResults.Add(new ResultItem { Item = resultsMapServerLayer, IsInput = false });
            }
        }

        /// <summary>
        /// Raster results come from cached raster data or from a raster layer. A raster layer that
        /// carries a layer package is handled as a file output instead. If neither a raster nor a
        /// file was produced, a null-value note is added.
        /// </summary>
        private void AddRasterResult(List<ResultItem> gpToolResults, AGSGPServiceParameter curResult)
        {
            Raster raster = null;
            RasterRenderer renderer = null;
            bool addedFile = false;

            if (curResult.DataType == GPParameterType.Raster)
            {
                // Old raster cached data output.  This is deprecated in 10.1, replaced by
                // layer packages, but is kept here for backwards compatibility.
                GPRasterData rasterData = curResult.Value as GPRasterData;
                if (rasterData != null)
                {
                    raster = rasterData.GetRaster();
                }
            }
            else if (curResult.DataType == GPParameterType.RasterLayer)
            {
                GPRasterDataLayer layer = curResult.Value as GPRasterDataLayer;
                if (layer != null)
                {
                    if (layer.LayerPackage == null)
                    {
                        raster = layer.RasterData.GetRaster();
                        renderer = layer.Renderer;
                    }
                    else
                    {
                        AddFileResultOutput(gpToolResults, curResult, layer.LayerPackage);
                        addedFile = true;
                    }
                }
            }

            if (raster != null)
            {
                RasterLayer rasterLayer = RasterLayer.OpenFromRaster(raster);
                if (renderer != null)
                {
                    rasterLayer.Renderer = renderer;
                }

                rasterLayer.Name = curResult.DisplayName;
                gpToolResults.Add(new ResultItem { Item = rasterLayer, IsInput = curResult.Direction == GPParameterDirection.In });
            }
            else if (!addedFile)
            {
                AddNoteResult(gpToolResults, null, curResult.DisplayName, curResult.Direction == GPParameterDirection.In);
            }
        }

        /// <summary>
        /// Feature sets become a feature layer named after the parameter, a layer-package file
        /// output, or a null-value note. Returns false only when the record set exceeded the
        /// server's transfer limit; it then sets TransferExceeded and adds nothing.
        /// </summary>
        private bool AddFeatureResult(List<ResultItem> gpToolResults, AGSGPServiceParameter curResult)
        {
            bool result = true;

            GPRecordSetLayer recordSetLayer = curResult.Value as GPRecordSetLayer;
            if (recordSetLayer != null)
            {
                //For Feature Set results, add the FeatureLayer
                if (recordSetLayer.LayerPackage == null)
                {
                    if (recordSetLayer.RecordSet.ExceededTransferLimit)
                    {
                        //Handle exceeded server transfer limit
                        UpdateToolControlState(RunningState.TransferExceeded);
                        result = false;
                    }
                    else
                    {
                        FeatureLayer featureLayer = FeatureLayer.OpenFromGPRecordsetLayer(recordSetLayer);
                        featureLayer.Name = curResult.DisplayName;
                        if (featureLayer.GeometryType == GeometryType.Polygon)
                        {
                            featureLayer.Transparency = 50; //Set the polygons to be semi-transparent
                        }

                        gpToolResults.Add(new ResultItem { Item = featureLayer, IsInput = curResult.Direction == GPParameterDirection.In });
                    }
                }
                else
                {
                    // The layer package is handled as a file output: written or downloaded
                    // locally, and opened if its type is supported.
                    AddFileResultOutput(gpToolResults, curResult, recordSetLayer.LayerPackage);
                }
            }
            else
            {
                AddNoteResult(gpToolResults, null, curResult.DisplayName,
                    curResult.Direction == GPParameterDirection.In);
            }
            return result;
        }

        /// <summary>
        /// Record sets become a note without geometry that shows a table image, with popup content
        /// rendered as HTML from the records. A missing record set gives a null-value note.
        /// </summary>
        private bool AddRecordSetResult(List<ResultItem> gpToolResults, AGSGPServiceParameter curResult)
        {
            bool added = true;

            //For recordset, add the note with the description pointing to a table in the note description
            GPRecordSet recordSet = curResult.Value as GPRecordSet;
            if (recordSet != null)
            {
                //For a record set (which will often be un-spatialised 
                // tabular data), add a note (without a graphic) and a table in the description
                Note note = AddNoteResult(gpToolResults, curResult);
                
                // Add specific recordset image to recordset note, instead of default
                MapItemImages.OverrideDefaultImage(note, MapItemImage.Table);

                note.Popup.Content = new RecordsetHtmlGenerator(recordSet).Render();
            }
            else
            {
                AddNoteResult(gpToolResults, null, curResult.DisplayName,
                    curResult.Direction == GPParameterDirection.In);
            }
            return added;
        }

        /// <summary>
        /// Takes value, name and direction from the parameter and passes them to the static
        /// overload.
        /// </summary>
        private Note AddNoteResult(List<ResultItem> gpToolResults, AGSGPServiceParameter curResult)
        {
            object value = curResult.Value;
            string displayName = curResult.DisplayName;
            bool isInput = curResult.Direction == GPParameterDirection.In;
            return AddNoteResult(gpToolResults, value, displayName, isInput);
        }

        /// <summary>
        /// Adds a note with no geometry whose text is name: value. A Long parameter named Count
        /// with value 42 gives "Count: 42", and a null value shows the GPResultIsNull resource
        /// text.
        /// </summary>
        private static Note AddNoteResult(List<ResultItem> gpToolResults, object value, string resultName,
            bool isInput)
        {
            string resultVal = value == null ? Properties.Resources.GPResultIsNull : value.ToString();

            // Add a note with no geometry - just display the values only, no geometry
            Note note = new Note(string.Format("{0}: {1}", resultName, resultVal), 
                new Graphic(null));
            gpToolResults.Add(new ResultItem {Item = note, IsInput = isInput});
            return note;
        }

        #endregion

        #region IEquatable<IToolInstanceWrapper> Members

        /// <summary>
        /// Equal when both services share name, parent URL, parent name and job id; any other kind
        /// of wrapper is never equal. A clone of a tool that has a job id equals it, while two
        /// wrappers built a second apart from a tool without a job id differ.
        /// </summary>
        public bool Equals(IAnalysisToolInstanceWrapper other)
        {
            bool equal = false;

            RunningGPToolWrapper gpTool = other as RunningGPToolWrapper;
            if (gpTool != null)
            {
                equal = ((AGSObject)gpTool.RunningTool).Name == ((AGSObject)RunningTool).Name &&
                    gpTool.RunningTool.ParentUrl == RunningTool.ParentUrl &&
                    gpTool.RunningTool.ParentName == RunningTool.ParentName &&
                    gpTool.RunningTool.JobID == RunningTool.JobID;
            }

            return equal;
        }

        #endregion

        #region Nested type: RunningToolInitializedEventArgs#
        
        /// <summary>
        /// Carries a message with its progress; -1 marks a status line rather than a progress
        /// update.
        /// </summary>
        internal class RunningToolMessageEventArgs : EventArgs
        {
            internal string Message
            {
                set;
                get;
            }

            internal int Progress
            {
                set;
                get;
            }
        }

        internal class RunningToolStateChangeEventArgs : EventArgs
        {
            internal RunningState State
            {
                set;
                get;
            }
        }

        internal class RunningToolUpdateJobIDEventArgs : EventArgs
        {
            internal string JobID
            {
                set;
                get;
            }
        }

        #endregion

        /// <summary>
        /// Stopped covers both a user cancel and results added successfully. TransferExceeded is
        /// set when a feature set result is over the server's transfer limit.
        /// </summary>
        internal enum RunningState
        {
            Stopped,
            Running,
            Failed,
            TransferExceeded
        };

        /// <summary>
        /// Pairs a map item with whether it came from an input parameter. The sort order looks only
        /// at the item, never at IsInput.
        /// </summary>
        private class ResultItem : IComparable<ResultItem>
        {
            public bool IsInput { set; get; }

            public MapItem Item { set; get; }

            public int CompareTo(ResultItem other)
            {
                return
                    CompareMapItems(this.Item, other.Item);
            }

            /// <summary>
            /// Nulls rank below items before the final negation, so afterwards they sort last, and
            /// the negation reverses every type rule below. For example, Layer against Note gives
            /// 1, which is returned as -1, so the layer sorts first.
            /// </summary>
            private int CompareMapItems(MapItem itemOne, MapItem itemTwo)
            {
                int result = 0;
                
                if (itemOne == null)
                {
                    if (itemTwo == null)
                    {
                        result = 0;
                    }
                    else
                    {
                        result = -1;
                    }
                }
                else if (itemTwo == null)
                {
                    result = 1;
                }
                else
                {
                    result = CompareMapItemsByType(itemOne, itemTwo);
                }

                // Reverse the ordering so recent content is displayed at the top.
                return -result;
            }

            /// <summary>
            /// Any layer ranks above a non-layer, and two non-layers tie.
            /// </summary>
            private int CompareMapItemsByType(MapItem itemOne, MapItem itemTwo)
            {
                int result = 0;

                if (itemOne is Layer)
                {
                    if (itemTwo is Layer)
                    {
                        // Sort by Layer first.
                        return CompareLayersByType(itemOne as Layer, itemTwo as Layer);
                    }

                    result = 1;
                }
                else if (itemTwo is Layer)
                {
                    result = -1;
                }

                return result;
            }

            /// <summary>
            /// A feature layer against another layer type gives -1, which after the negation places
            /// layers such as raster layers before feature layers. Two layers that are not feature
            /// layers tie.
            /// </summary>
            private int CompareLayersByType(Layer layerOne, Layer layerTwo)
            {
                int result = 0;

                // Note: you could augment this libray to check for other layer types
                // (such as RasterLayers if you want to add a bias toward layers
                // vs. raster layers; or some other criteria.
                if (layerOne is FeatureLayer)
                {
                    // Layer one IS a FeatureLayer
                
                    if (layerTwo is FeatureLayer)
                    {
                        // Since both items are feature layers, sort by 
                        // geometry - polygons go to the top of list, points are last.
                        result = CompareFeatureLayersByGeometry(layerOne as FeatureLayer, layerTwo as FeatureLayer);
                    }  
                    else
                    {
                        // Layer one IS a feature layer; Layer two is NOT
                        result = -1; // Layer two is less than layer one.
                    }
                } 
                else if (layerTwo is FeatureLayer)
                {
                    result = 1; // Layer one is NOT a FeatureLayer.
                }
                else
                {
                    result = 0; // NEITHER layer is a feature layer.
                }

                // All other layers are treated equally.
                return result;
            }

            /// <summary>
            /// Layers with the same geometry type tie. After the negation the order is polygons,
            /// envelopes and multipatches, then polylines, then points and multipoints, which tie
            /// with each other. Polygon against Point takes the default branch and gives 1, which
            /// is returned as -1, so the polygon layer comes first.
            /// </summary>
            private int CompareFeatureLayersByGeometry(FeatureLayer layerOne, FeatureLayer layerTwo)
            {
                int result = 0;

                if (layerOne.GeometryType != layerTwo.GeometryType)
                {
                    // We're only comparing the top level key.
                    switch(layerOne.GeometryType)
                    {
                        // When the first layer has no geometry type, the result is -1 whatever the
                        // second layer's type is.
                        case GeometryType.None:
                            result = -1;
                            break;
                        case GeometryType.Point: 
                            if (layerTwo.GeometryType == GeometryType.Multipoint)
                            {
                                result = 0;
                            }
                            else 
                            {
                                result = -1;
                            }
                            break;
                        // Points and multipoints are treated equally...
                        case GeometryType.Multipoint:
                            if (layerTwo.GeometryType == GeometryType.Point)
                            {
                                result = 0;
                            }
                            else 
                            {
                                result = -1;
                            }
                            break;
                        // Polylines after polygons, before points...
                        case GeometryType.Polyline:
                            // A polyline ranks above points and multipoints and below any other
                            // different type.
                            if (layerTwo.GeometryType == GeometryType.Point ||
                                layerTwo.GeometryType == GeometryType.Multipoint)
                            {
                                result = 1;
                            }
                            else
                            {
                                result = -1;
                            }
                            break;
                        default:
                            // Treat all other geometry types as equals.
                            if (layerTwo.GeometryType == GeometryType.Polygon ||
                                layerTwo.GeometryType == GeometryType.Envelope ||
                                layerTwo.GeometryType == GeometryType.Multipatch)
                            {
                                result = 0;
                            }
                            else
                            {
                                result = 1;
                            }
                            break;
                    }
                    
                }

                return result;
            }
        }
    }
}
