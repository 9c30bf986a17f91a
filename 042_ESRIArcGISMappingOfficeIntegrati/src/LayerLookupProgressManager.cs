/*
 * Tracks the geocoding lookup progress of one Excel layer by driving that layer's LayerProgress
 * object and feeding lookup error rows to the ribbon's errors tab. Entry points may be called from
 * any thread, and most hand their work to the layer's dispatcher with Invoke or BeginInvoke before
 * touching the progress object. InitializeLayerProgress attaches OnProgressPropertyChanged to the
 * progress object, and that handler reacts to Status changes for cancellation, retry, completion,
 * showing errors and deleting errors. Error refreshes go through a ThrottleTimer that calls
 * UpdateLookupErrorsTabThreadSafe; this fetches rows from the shape table, filters out IgnoreRows,
 * and updates both the errors tab and the progress counts. A DispatcherTimer resets the progress
 * some time after completion, and Dispose detaches the handler and clears Layer and Map.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Threading;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Resources;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// This class manages progress status for a layer by updating the LayerProgress object on the corresponding layer and 
    /// notifies the Excel user of this progress.  All updates to the layer are done on the dispatcher to keep the UI responsive.
    /// </summary>
    public class LayerLookupProgressManager : INotifyPropertyChanged,IGetExcelGraphics, IHavePendingLocations, IDisposable
    {
        /// <summary>
        /// Snapshot of the progress status written by RequestLayerProgress; it becomes Initialized
        /// when the layer has no progress object.
        /// </summary>
        internal LayerProgress.StatusEnum RequestedStatus;
        /// <summary>
        /// One-shot timer started by HideProgressAfterTimeout. Its interval is overwritten each
        /// time that method starts it.
        /// </summary>
        private readonly DispatcherTimer _hideProgressTimer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(3000) };
        /// <summary>
        /// Set to true by AbortBeforeProcessingBegins and OnCompletedAllBatchesForCancel; this
        /// class never sets it back to false.
        /// </summary>
        internal bool WaitingToShowRetry;
        /// <summary>
        /// Set to true by StartProgressFromDocumentOpen.
        /// </summary>
        internal bool showProgress;

        public const string FIX_LOOKUP_ERRORS_FORM = "__FixLookupErrorsForm__";
        private bool _subscribedToErrorsTab;
        /// <summary>
        /// Wait period in milliseconds handed to _errorsTabUpdateTimer, which throttles refreshes
        /// of the errors tab.
        /// </summary>
        const int InvalidateErrorsWaitPeriod = 1000;
        /// <summary>
        /// Re-entrancy guard for UpdateLookupErrorsTab. It covers only the synchronous part,
        /// because the finally block clears it as soon as the GetLookupErrorRows call returns.
        /// </summary>
        private bool _updateErrorsTabIsBusy;
        /// <summary>
        /// Lock object shared by UpdateErrorProgress and BumpProgress around writes to the progress
        /// counters.
        /// </summary>
        private string _lockObj = "update";

        /// <summary>
        /// Scans every map host for a map whose layer collection contains this layer by reference.
        /// The break exits only the inner loop, so if several maps hold the layer, the last one
        /// found wins. If no map holds it, Map stays null.
        /// </summary>
        public LayerLookupProgressManager(ExcelLayer layer)
        {
            Layer = layer;
            foreach (var mapHost in MapControlHostsManager.MapControlHosts)
            {
                var map = mapHost.Map;
                if (map != null)
                {
                    foreach (var childLayer in map.Layers)
                    {
                        if (childLayer == layer)
                        {
                            Map = mapHost.Map;
                            break;
                        }
                    }
                }
            }
        }

        internal ExcelLayer Layer { get; set; }

        /// <summary>
        /// Map passed to the errors tab when this layer's errors are updated or removed.
        /// </summary>
        internal Map Map { get; set; }

        /// <summary>
        /// The number of graphics that already existed when a retry was started.
        /// </summary>
        public double RetryGraphicsCount { get; set; }

        /// <summary>
        /// This property is set to true when the user has retried failed records.
        /// </summary>
        public bool IsProcessingRetry { get; set; }

        public bool IsProgressCancelled { get; set; }

        /// <summary>
        /// Resolves the worksheet cell for the graphic's attribute within the layer's range, using
        /// the static ExcelLayer helper.
        /// </summary>
        public object GetGraphicAttributeCellValue(ESRI.ArcGIS.Client.Graphic graphic, string attributeName)
        {
            return ExcelLayer.GetGraphicAttributeCellValue(graphic, attributeName, Layer.Range);
        }

        public object GetGraphicAttributeCellText(ESRI.ArcGIS.Client.Graphic graphic, string attributeName)
        {
            return ExcelLayer.GetGraphicAttributeCellText(graphic, attributeName, Layer.Range);
        }

        /// <summary>
        /// Determines whether [is continue finding locations visible].
        /// </summary>
        public bool IsContinueFindingLocationsVisible
        {
            // False whenever no layer is set; otherwise the layer's own flag is returned.
            get { return (Layer != null && Layer.IsContinueFindingLocationsVisible); }
        }

        public bool IsVisibleProgressBar
        {
            get { return Layer != null && Layer.IsVisibleProgressBar; }
        }

        /// <summary>
        /// False when the layer has been cleared, for example after Dispose.
        /// </summary>
        public bool HasPendingLookups()
        {
            return Layer != null && Layer.HasPendingLookups();
        }

        private List<LookupErrorRow> _lookupErrorRows = new List<LookupErrorRow>();

        /// <summary>
        /// Rows flagged with errors due to lookup failure in batch geocoding. This is to be loaded into the
        /// errors tab and displayed to the user.
        /// </summary>
        public List<LookupErrorRow> LookupErrorRows
        {
            get { return _lookupErrorRows; }
            set
            {
                // Comparison is by reference. Assigning the same list raises nothing, and in-place
                // changes such as Clear or AddRange never raise a notification.
                if (_lookupErrorRows != value)
                {
                    _lookupErrorRows = value;
                    // Listeners are notified under the name GraphicsFixList, not LookupErrorRows.
                    OnPropertyChanged("GraphicsFixList");
                }
            }
        }

        /// <summary>
        /// Keys are spreadsheet row numbers. UpdateLookupErrorsTab drops every error row whose
        /// RowNumber is a key, and the values are not read in this class.
        /// </summary>
        private Dictionary<int, int> _IgnoreRows = new Dictionary<int, int>();
        public Dictionary<int, int> IgnoreRows
        {
            get
            {
                return _IgnoreRows;
            }
            set
            {
                if (_IgnoreRows != value)
                {
                    _IgnoreRows = value;
                    OnPropertyChanged("IgnoreRows");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Uses the synchronous Invoke, so the progress object exists and is subscribed by the time
        /// this returns, even when it is called from a worker thread.
        /// </summary>
        internal void InitializeLayerProgress(bool displayProgress = true)
        {
            if (Thread.CurrentThread != Layer.Dispatcher.Thread)
            {
                Layer.Dispatcher.Invoke(DispatcherPriority.Normal, new SendOrPostCallback(a =>
                {
                    InitializeProgress(displayProgress);
                }), null);
            }
            else
                InitializeProgress(displayProgress);
        }

        private void InitializeProgress(bool display)
        {
            if (!_subscribedToErrorsTab && RibbonHelper.ErrorsTabViewModel != null)
            {
                _subscribedToErrorsTab = true;
            }

            // A progress object is created only when the layer has none. With display false it
            // starts in StoreShapesProcessing, a state in which BumpProgress and
            // InitProgressForRetry ignore updates.
            LayerProgress progress = Layer.GetProgress();
            if (progress == null)
                Layer.SetProgress(progress = new LayerProgress() { Status = display ? LayerProgress.StatusEnum.Initialized : LayerProgress.StatusEnum.StoreShapesProcessing });
            if (!Layer.StoreShapes)
                progress.ProcessingCoordinates = true;
            progress.PendingLocations = Layer;
            // Monitoring stays off here and is turned on later by InitProgressForRetry or when
            // errors are found.
            Layer.SetIsMonitoringProgress(false);
            //watch for changes on the progress object.
            progress.PropertyChanged -= OnProgressPropertyChanged;
            progress.PropertyChanged += OnProgressPropertyChanged;
        }

        /// <summary>
        /// Listen to layer progress and take appropriate action to allow user to retry and do stuff
        /// </summary>
        internal void OnProgressPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Status changes are handled. This handler also writes progress.Status, which can
            // re-enter it if the setter raises PropertyChanged.
            if (e.PropertyName == "Status")
            {
                var progress = sender as LayerProgress;
                if (progress != null)
                {
                    //cache the progress variable
                    IsProgressCancelled = progress.Status == LayerProgress.StatusEnum.LookupCancelled
                                          || progress.Status == LayerProgress.StatusEnum.BatchCancelled
                                          || progress.Status == LayerProgress.StatusEnum.RetryGeocoding
                                          || progress.Status == LayerProgress.StatusEnum.RetryGoalPathCancelled;
                    if (IsProgressCancelled)
                    {
                        Layer.SetIsUserCancelledThreadSafe(true);
                        Layer.SetErrorMessageThreadSafe(Strings.LookupCancelledMessage);
                        RemoveLayerErrors(Layer, Map);
                    }
                    if (progress.Status == LayerProgress.StatusEnum.BatchProcessing
                        || progress.Status == LayerProgress.StatusEnum.RetryGeocoding)
                    {
                        Layer.HasCompletedStartupFirstTime = true;
                    }
                    // On a retry, the number of graphics already present is stored and the shape
                    // table's retry is queued with BeginInvoke, so it runs after this handler
                    // returns. The status then moves to BatchProcessing. If 300 graphics exist,
                    // StartProgress later begins the count at 300.
                    if (progress.Status == LayerProgress.StatusEnum.RetryGeocoding && Layer.ShapeTable != null)
                    {
                        IsProgressCancelled = false;
                        Layer.SetIsUserCancelledThreadSafe(false);
                        IsProcessingRetry = true;
                        //a user has retried to geocode again.
                        RetryGraphicsCount = Layer.ShapeTable.GetGraphicsExistsCount();
                        if (Layer.ShapeTable != null)
                        {
                            Layer.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(a =>
                                                                                                     Layer.ShapeTable.RetryFailedCancelledRecords()),
                                                                                                     null);
                        }
                        progress.Status = LayerProgress.StatusEnum.BatchProcessing;
                    }
                    else if (progress.Status == LayerProgress.StatusEnum.BatchCompleted)
                    {
                        IsProgressCancelled = false;
                        Layer.SetIsUserCancelledThreadSafe(false);
                        IsProcessingRetry = false;
                        RetryGraphicsCount = 0;
                    }
                    else if (progress.Status == LayerProgress.StatusEnum.ShowLookupErrors)
                    {
                        RibbonHelper.ErrorsTabViewModel.ExpandLayerPanel(Layer);
                        RibbonHelper.ShowHideTaskPane(TaskPaneTabs.FixLocations);
                    }
                    else if (progress.Status == LayerProgress.StatusEnum.DeleteErrors)
                    {
                        progress.Status = LayerProgress.StatusEnum.Initialized;
                        LookupErrorRows.Clear();
                        progress.Status = LayerProgress.StatusEnum.BatchCompleted;
                        progress.NumberLookupErrors = 0;
                        HideProgressAfterTimeout(); // kind of hide the progress bar
                    }
                    // Evaluated after the branches above, so a status rewritten there, such as
                    // DeleteErrors becoming BatchCompleted, also gets its final graphics count. A
                    // retry that becomes BatchProcessing does not.
                    if (progress.Status == LayerProgress.StatusEnum.BatchCompleted
                        || progress.Status == LayerProgress.StatusEnum.LookupCancelled
                        || progress.Status == LayerProgress.StatusEnum.BatchCancelled
                        || progress.Status == LayerProgress.StatusEnum.RetryGoalPathCancelled)
                    {
                        progress.NumberGraphicsCompleted = LayerHelper.GetGraphics(Layer).Count();
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when no errors tab view model exists.
        /// </summary>
        private static void RemoveLayerErrors(ExcelLayer layer, Map map)
        {
            var errorsTab = RibbonHelper.ErrorsTabViewModel;
            if (errorsTab != null)
            {
                var layerName = layer.GetLayerName();
                errorsTab.RemoveLayer(layer.ID, map);
            }
        }

        /// <summary>
        /// Unlike InitializeLayerProgress, calls from a worker thread are queued with BeginInvoke
        /// and return before the update runs.
        /// </summary>
        internal void UpdateLookupErrorsTabThreadSafe()
        {
            if (Thread.CurrentThread != Layer.Dispatcher.Thread)
            {
                Layer.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(a =>
                      UpdateLookupErrorsTab()), null);
            }
            else
            {
                UpdateLookupErrorsTab();
            }
        }

        /// <summary>
        /// Fetches the lookup error rows of the layer and updates the errors tab and the progress object with them.
        /// </summary>
        private void UpdateLookupErrorsTab()
        {
            if (_updateErrorsTabIsBusy)
            {
                return;
            }
            _updateErrorsTabIsBusy = true;
            try
            {
                var model = RibbonHelper.ErrorsTabViewModel;
                if (model == null) return;

                if (Layer == null || Layer.ShapeTable == null) return;
                // Rows arrive through a callback, and the work is posted onto the layer's
                // dispatcher. Layer is re-checked at each hop because Dispose can clear it in
                // between.
                Layer.ShapeTable.GetLookupErrorRows(delegate(object o, EventArgs<List<LookupErrorRow>> e)
                {
                    if (Layer == null || Layer.ShapeTable == null) return;
                                     
                    Layer.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        if (Layer == null || Layer.IsDisposed) return;

                        // A null result is treated as an empty list. Assigning it replaces the
                        // list and notifies listeners.
                        LookupErrorRows = e.Value ?? new List<LookupErrorRow>();
                        // With no errors left, the layer is removed from the errors tab.
                        if (LookupErrorRows == null || LookupErrorRows.Count <= 0)
                        {
                            //no errors remain, so notify the UI to remove this layer
                            if (Layer != null) 
                                model.RemoveLayer(Layer.ID, Map);
                        }
                        else
                        {
                            if (IgnoreRows != null && IgnoreRows.Count > 0)
                            {
                                int tmp;
                                // Builds a new filtered list, so the setter fires again. The tab
                                // and the error counts below see only rows not listed in
                                // IgnoreRows.
                                LookupErrorRows = LookupErrorRows.Where(row => !IgnoreRows.TryGetValue(row.RowNumber, out tmp)).ToList();
                            }
                            var info = new LayerErrorsInfo() { Layer = Layer, Errors = new System.Collections.ObjectModel.ObservableCollection<LookupError>(LookupErrorRows) };
                            model.UpdateLayerErrors(info, Map);
                        }

                        // Update the progress object
                        var prog = Layer.GetProgress();
                        // Creates and subscribes a progress object when none exists, mirroring
                        // InitializeProgress but without setting PendingLocations.
                        if (prog == null)
                        {
                            prog = new LayerProgress();
                            if (!Layer.StoreShapes) prog.ProcessingCoordinates = true;
                            Layer.SetProgress(prog);
                            prog.PropertyChanged += OnProgressPropertyChanged;
                        }
                        // When errors exist, the graphics and error counts are refreshed and
                        // monitoring is switched on. The status becomes LookupError unless the run
                        // was cancelled.
                        if (LookupErrorRows != null && LookupErrorRows.Count > 0)
                        {
                            prog.NumberGraphicsCompleted = LayerHelper.GetGraphics(Layer).Count();
                            prog.NumberLookupErrors = LookupErrorRows.Count;

                            // Don't roll back cancelled status, but change all others to error
                            if (prog.Status != LayerProgress.StatusEnum.RetryGoalPathCancelled && prog.Status != LayerProgress.StatusEnum.BatchCancelled)
                                prog.Status = LayerProgress.StatusEnum.LookupError;
                            Layer.SetIsMonitoringProgress(true);
                        }
                        else if (prog.BatchesComplete)
                        {
                            prog.BatchesComplete = false;
                            prog.Status = LayerProgress.StatusEnum.BatchCompleted;
                            HideProgressAfterTimeout(); // kind of hide the progress bar
                        }

                        // Called without a list, so it counts the filtered LookupErrorRows.
                        UpdateErrorProgress();
                    }));
                });
            }
            catch (Exception)
            {
                // Don't need to rethrow, this is only to show/update the error tab window.
            }
            finally
            {
                _updateErrorsTabIsBusy = false;
            }
        }

        /// <summary>
        /// Since updating the errors tab is expensive; the update is throttled.
        /// </summary>
        public void InvalidateErrorsTab()
        {
            // The action is assigned lazily. Dispose sets it to null, so a later call assigns it
            // again.
            if (_errorsTabUpdateTimer.Action == null)
            {
                _errorsTabUpdateTimer.Action = () => UpdateLookupErrorsTabThreadSafe();
            }
            _errorsTabUpdateTimer.Invoke();
        }

        /// <summary>
        /// Adds the rows from batch completed results. 
        /// </summary>
        /// <param name="rows">The rows.</param>
        internal void AddRowsFromBatchCompletedResults(List<LookupErrorRow> rows)
        {
            // Null or empty input is ignored. The rows are appended to the existing list without
            // any change notification.
            if (rows == null || rows.Count <= 0)
                return;
            //add rows without clearing
            LookupErrorRows.AddRange(rows);
        }

        private Dictionary<int, string> _addressErrors = new Dictionary<int, string>();
        private readonly ThrottleTimer _errorsTabUpdateTimer = new ThrottleTimer(InvalidateErrorsWaitPeriod);


        /// <summary>
        /// The count comes from the list argument when one is given, otherwise from
        /// LookupErrorRows. For example, a null argument with three stored rows gives a count of 3.
        /// </summary>
        private void UpdateErrorProgress(List<LookupErrorRow> list = null)
        {
            var count = 0;
            if (list != null)
                count = list.Count;
            else if (LookupErrorRows != null)
                count = LookupErrorRows.Count;

            var progress = Layer.GetProgress();
            if (progress != null)
            {
                lock (_lockObj)
                {
                    var graphicsCount = LayerHelper.GetGraphics(Layer).Count();
                    progress.NumberGraphicsCompleted = graphicsCount;
                    progress.NumberLookupErrors = count;
                }
                // The progress bar is hidden only when no errors remain and the status is still
                // one of the two error states.
                if (count <= 0)
                {
                    if (progress.Status == LayerProgress.StatusEnum.LookupError || progress.Status == LayerProgress.StatusEnum.ShowLookupErrors)
                    { 
                        HideProgressAfterTimeout(); // kind of hide the progress bar
                    }
                }
            }
        }

        /// <summary>
        /// Initializes the progress of the layer when the document is opened.
        /// </summary>
        public void StartProgressFromDocumentOpen(int totalNumberOfGraphics, int completed)
        {
            // Initialization runs before InitProgressForRetry so a progress object exists.
            // setRetryReady is true and show is false, so monitoring stays off. When called from
            // another thread, this returns before either step has run.
            showProgress = true;
            
            if (Thread.CurrentThread != Layer.Dispatcher.Thread)
                Layer.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                             new SendOrPostCallback(a =>
                                             {
                                                 InitializeLayerProgress();
                                                 InitProgressForRetry(totalNumberOfGraphics, completed, true, false);
                                             }),
                null);
            else
            {
                InitializeLayerProgress();
                InitProgressForRetry(totalNumberOfGraphics, completed, true, false);
            }
        }

       /// <summary>
       /// Returns without change when there is no progress object or shapes are still being stored.
       /// For example, total 500 and completed 120 initialize processing for 500 and start the
       /// completed count at 120. show defaults to true, which turns monitoring on.
       /// </summary>
       private void InitProgressForRetry(int total, int completed, bool setRetryReady = false, bool show = true)
       {
            var progress = Layer.GetProgress();
           if (progress == null || progress.Status == LayerProgress.StatusEnum.StoreShapesProcessing)//no progress is tracked while shapes are being stored
               return;

            progress.InitializeProcessing(total, setRetryReady);
            progress.NumberGraphicsCompleted = completed;


            Layer.SetIsMonitoringProgress(show);
        }

       /// <summary>
        /// Called in cases where layer is retried while it is being processed on initial load.
       /// </summary>
       /// <param name="totalNumberOfGraphics"></param>
        public void StartProgress(int totalNumberOfGraphics)
        {
            if (Thread.CurrentThread != Layer.Dispatcher.Thread)
                Layer.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                             new SendOrPostCallback(
                                                 a => InitProgressForRetry(totalNumberOfGraphics, (int)RetryGraphicsCount)), null);
            else
                InitProgressForRetry(totalNumberOfGraphics, (int)RetryGraphicsCount);
        }

        /// <summary>
        /// Always posted with BeginInvoke, even from the dispatcher thread. The value is added to
        /// the running count by BumpProgress, not assigned.
        /// </summary>
        public void UpdateProgress(int numberGraphicsCompleted)
        {
            Layer.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                         new SendOrPostCallback(a =>  BumpProgress(numberGraphicsCompleted)), null);
        }

        /// <summary>
        /// Marks the progress as cancelled when no geocoding is to occur.
        /// </summary>
        public void AbortBeforeProcessingBegins()
        {
            
            // Uses the synchronous Invoke. The BatchCancelled status is seen by
            // OnProgressPropertyChanged, which marks the layer as user-cancelled and removes its
            // errors from the tab.
            if (Thread.CurrentThread != Layer.Dispatcher.Thread)
            {
                    Layer.Dispatcher.Invoke(DispatcherPriority.Normal,
                                                 new SendOrPostCallback(a =>
                                                    {
                                                        WaitingToShowRetry = true;
                                                        Layer.GetProgress().Status = LayerProgress.StatusEnum.BatchCancelled;
                                                    }),
                                                             null);
            }
            else
            {
                WaitingToShowRetry = true;
                Layer.GetProgress().Status = LayerProgress.StatusEnum.BatchCancelled;
            }
               
        }

        /// <summary>
        /// If user cancels after all batches completed, mark this layer as waiting to show the retry option.
        /// </summary>
        public void OnCompletedAllBatchesForCancel()
        {
            // Only sets the flag; the progress status is left unchanged.
            if (Thread.CurrentThread != Layer.Dispatcher.Thread)
            {
                Layer.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(a =>
                {
                    WaitingToShowRetry = true;
                }), null);
            }
            else
                WaitingToShowRetry = true;
        }

        /// <summary>
        /// Adds the increment under the lock. For example, 90 completed plus an increment of 10
        /// gives 100. Once the progress object's Progress value reaches 100, the batches are marked
        /// complete.
        /// </summary>
        private void BumpProgress(int increment)
        {
            var progress = Layer.GetProgress();
            if (progress != null)
            {
                //updates that arrive while store shapes is processing are thrown away
                if (progress.Status == LayerProgress.StatusEnum.StoreShapesProcessing)
                    return;

                lock (_lockObj)
                    progress.NumberGraphicsCompleted += increment;

                if (progress.Progress >= 100)
                {
                    SetProgressCompleted(progress);
                }
            }
        }

        /// <summary>
        /// Synchronous counterpart of the completion step, usable from any thread.
        /// </summary>
        internal void SetLayerProgressCompleted()
        {
            if (Thread.CurrentThread != Layer.Dispatcher.Thread)
            {
                Layer.Dispatcher.Invoke(DispatcherPriority.Normal, new SendOrPostCallback(a =>
                {
                    var progress = Layer.GetProgress();
                    SetProgressCompleted(progress);
                }), null);
            }
            else
            {
                var progress = Layer.GetProgress();
                SetProgressCompleted(progress);
            }
        }

        /// <summary>
        /// Uses the synchronous Invoke, so RequestedStatus is already updated when this returns to
        /// a worker thread.
        /// </summary>
        internal void RequestLayerProgress()
        {
            if (Layer == null) return;
            if (Thread.CurrentThread != Layer.Dispatcher.Thread)
            {
                Layer.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
                {
                    var progress = Layer.GetProgress();
                    RequestedStatus = progress != null ? progress.Status : LayerProgress.StatusEnum.Initialized;
                }));
            }
            else
            {
                var progress = Layer.GetProgress();
                RequestedStatus = progress != null ? progress.Status : LayerProgress.StatusEnum.Initialized;
            }
        }

        /// <summary>
        /// Only raises BatchesComplete. The switch to BatchCompleted happens later in
        /// UpdateLookupErrorsTab, and only when no errors remain.
        /// </summary>
        private void SetProgressCompleted(LayerProgress progress)
        {
            if (progress == null) return;
            progress.BatchesComplete = true;
        }

        /// <summary>
        /// Runs once per start: the timer is stopped, monitoring is turned off, and the progress
        /// object is reset.
        /// </summary>
        private void OnProgressTimerTick(object sender, EventArgs e)
        {
            _hideProgressTimer.Stop();
            _hideProgressTimer.IsEnabled = false;
            Layer.SetIsMonitoringProgress(false);
            Layer.GetProgress().Reset();
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void HideProgressAfterTimeout(int interval = 3000)
        {
            _hideProgressTimer.Interval = TimeSpan.FromMilliseconds(interval);
            _hideProgressTimer.IsEnabled = true;
            // Removing the handler before adding it prevents duplicate ticks. Calling this again
            // while the timer is running restarts the countdown with the new interval.
            _hideProgressTimer.Tick -= OnProgressTimerTick;
            _hideProgressTimer.Tick += OnProgressTimerTick;
            _hideProgressTimer.Start();
        }

        public int MinimumErrorRowIndex { get; set; }

        public int MaximumErrorRowIndex { get; set; }

        /// <summary>
        /// Reports whether any error row falls in the given row range. A null stop index means the
        /// range is open-ended. With error rows 5 and 12, a start of 10 and stop of 11 gives false,
        /// while a start of 10 with no stop gives true.
        /// </summary>
        internal bool CheckforRangeOverlap(int startRowIndex, int? stopRowIndex)
        {
            if (LookupErrorRows != null && LookupErrorRows.Count > 0)
            {
                var lastRowisSelected = !stopRowIndex.HasValue;
                foreach (var row in LookupErrorRows)
                {
                    var curRow = row.RowNumber;
                    if (lastRowisSelected)
                    {
                        if (curRow >= startRowIndex)
                            return true;
                        continue;
                    }
                    if (curRow >= startRowIndex && curRow <= stopRowIndex)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Stops the hide timer, drops the throttle action and detaches the Status handler from the
        /// layer's progress. It then clears Layer and Map, which the null checks in the error
        /// callbacks rely on.
        /// </summary>
        public void Dispose()
        {
            if (_hideProgressTimer != null)
            {
                _hideProgressTimer.IsEnabled = false;
            }
            if (_errorsTabUpdateTimer != null)
            {
                _errorsTabUpdateTimer.Action = null;
            }
            if (Layer != null)
            {
                var progress = Layer.GetProgress();
                if (progress != null)
                {
                    progress.PropertyChanged -= OnProgressPropertyChanged;
                }
            }
            Layer = null;
            Map = null;
        }
    }
}
