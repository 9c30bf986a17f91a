using System;
using System.ComponentModel;

using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Tracks one layer's location-lookup run. Progress is derived from the completed and total
    /// counts, and StatusString is derived from Status.
    /// </summary>
    public class LayerProgress : INotifyPropertyChanged
    {
        private bool _batchesComplete;
        private int _progress;
        private int _numberGraphicsTotalBeingProcessed;
        private int _numberGraphicsCompleted;
        private int _numberLookupErrors;
        private int _NumberErrorsIgnored;

        private IHavePendingLocations _pendingLocations;
        private string _statusString = string.Empty;
        private StatusEnum _status;

        public enum StatusEnum
        {
            /// <summary>
            /// Initial status, if not specified
            /// </summary>
            NotSet,

            /// <summary>
            /// Lookup is processing coordinates, or just finishing up
            /// </summary>
            Processing,

            /// <summary>
            /// The lookup is complete and 100%
            /// </summary>
            Success,

            /// <summary>
            /// We just finished the lookup, and there are errors, so show the options
            /// </summary>
            FailedShowOptions,

            /// <summary>
            /// We are retrying all or some of the pending locations
            /// </summary>
            FailedClickedFix,

            /// <summary>
            /// This is ignoring all the pending lookups, but we don't know when it stops and the button says resume again.
            /// </summary>
            FailedClickedIgnore,

            /// <summary>
            /// This is pausing the geocoding if it is occuring, but also lets the geocode keep going for a bit
            /// </summary>
            Pause,

            PausedWithProgressBar,

            /// <summary>
            /// This is restarting the service where it was paused so it can go right away an say processing
            /// </summary>
            Continue,

            /// <summary>
            /// We are just trying to show the out of date status, or some other status that doesn't reflect an actual status.
            /// This doesn't update the control at all.
            /// </summary>
            DoNotShow,

            /// <summary>
            /// This pauses the geocoding task, but doesn't show the bar anymore and says paused instead. 
            /// </summary>
            PausedWithText,

            // The states the Excel data layers' location lookup reports (batches, retries, cancels).
            Initialized,
            StoreShapesProcessing,
            BatchProcessing,
            BatchCompleted,
            BatchCancelled,
            CancelPending,
            LookupCancelled,
            LookupError,
            ShowLookupErrors,
            DeleteErrors,
            RetryGeocoding,
            RetryGoalPathCancelled,
            DataPersisted
        }

        /// <summary>
        /// Counts are reset before Status is set, so listeners that react to the status
        /// notifications read the fresh counts. When paused, the status is PausedWithText, which
        /// maps to an empty StatusString.
        /// </summary>
        public void InitializeProcessing(int totalGraphics, bool paused)
        {
            NumberGraphicsCompleted = 0;
            NumberGraphicsTotalBeingProcessed = totalGraphics;
            Progress = 0;
            Status = paused ? StatusEnum.PausedWithText : StatusEnum.Processing;
        }

        /// <summary>
        /// Returns to NotSet, which also clears StatusString. The error counts and BatchesComplete
        /// are left as they are.
        /// </summary>
        public void Reset()
        {
            NumberGraphicsCompleted = 0;
            NumberGraphicsTotalBeingProcessed = 0;
            Progress = 0;
            Status = StatusEnum.NotSet;
        }

        public bool BatchesComplete
        {
            get { return _batchesComplete; }
            set
            {
                if (_batchesComplete != value)
                {
                    _batchesComplete = value;
                    OnPropertyChanged("BatchesComplete");
                }
            }
        }

        /// <summary>
        /// This can only be set inside the class. It always lies in 0 to 100 and changes through
        /// NumberGraphicsCompleted, InitializeProcessing or Reset.
        /// </summary>
        public int Progress
        {
            get { return _progress; }
            private set
            {
                if (_progress != value)
                {
                    _progress = value;
                    OnPropertyChanged("Progress");
                    OnPropertyChanged("IsProgressZero");
                }
            }
        }

        /// <summary>
        /// Changing the total does not recompute Progress; that happens only on the next change to
        /// NumberGraphicsCompleted.
        /// </summary>
        public int NumberGraphicsTotalBeingProcessed
        {
            get { return _numberGraphicsTotalBeingProcessed; }
            set
            {
                if (_numberGraphicsTotalBeingProcessed != value)
                {
                    _numberGraphicsTotalBeingProcessed = value;
                    OnPropertyChanged("NumberGraphicsTotalBeingProcessed");
                }
            }
        }

        public int NumberGraphicsCompleted
        {
            get { return _numberGraphicsCompleted; }
            set
            {
                if (_numberGraphicsCompleted != value)
                {
                    _numberGraphicsCompleted = value;
                    // A total of zero or less gives 0% instead of a division by zero.
                    var percentComplete = 0.0;
                    if (_numberGraphicsTotalBeingProcessed > 0)
                    {
                        percentComplete = (double)_numberGraphicsCompleted / (double)_numberGraphicsTotalBeingProcessed;
                    }
                    // This rounds half up and clamps to 0-100. For example, 2 of 3 gives 66.67 +
                    // 0.5 = 67.17, which becomes 67. A count above the total gives 100 and a
                    // negative count gives 0.
                    Progress = Math.Max(Math.Min(100, (int)(percentComplete * 100 + .5)), 0);
                    OnPropertyChanged("NumberGraphicsCompleted");
                }
            }
        }

        public int NumberLookupErrors
        {
            get { return _numberLookupErrors; }
            set
            {
                if (_numberLookupErrors != value)
                {
                    _numberLookupErrors = value;
                    OnPropertyChanged("NumberLookupErrors");
                }
            }
        }

        public int NumberErrorsIgnored
        {
            get { return _NumberErrorsIgnored; }
            set
            {
                if (_NumberErrorsIgnored != value)
                {
                    _NumberErrorsIgnored = value;
                    OnPropertyChanged("NumberErrorsIgnored");
                }
            }
        }

        public IHavePendingLocations PendingLocations
        {
            get { return _pendingLocations; }
            set
            {
                if (_pendingLocations != value)
                {
                    _pendingLocations = value;
                    OnPropertyChanged("PendingLocations");
                }
            }
        }

        public StatusEnum Status
        {
            get { return _status; }
            set
            {
                // FailedClickedFix is applied even when it is already the status, so every retry
                // click raises the notifications again.
                if (_status != value || value == StatusEnum.FailedClickedFix)
                {
                    _status = value;

                    // change the string
                    switch (value)
                    {
                        case StatusEnum.Processing:
                            StatusString = Resources.Strings.LayerProgressProcessing;
                            break;
                        case StatusEnum.Success:
                            StatusString = Resources.Strings.LayerProgressSucceded;
                            break;
                        case StatusEnum.Pause:
                            StatusString = Resources.Strings.LayerProgressCancelling;
                            break;
                        case StatusEnum.PausedWithProgressBar:
                            StatusString = Resources.Strings.LayerProgressCancelled;
                            break;
                        case StatusEnum.Continue:
                            StatusString = Resources.Strings.LayerProgressAttemptingRetry;
                            break;
                        default:
                            StatusString = string.Empty;
                            break;
                    }

                    // update stuff that should watch the status changing
                    OnPropertyChanged("PendingLocations");
                    OnPropertyChanged("Progress");
                    OnPropertyChanged("IsProgressZero");
                    OnPropertyChanged("ButtonStatus");
                    // Status is raised last, after the properties that depend on it.
                    OnPropertyChanged("Status");
                }
            }
        }

        /// <summary>
        /// This is the status that is currently on the control if it has one
        /// </summary>
        public StatusEnum ButtonStatus
        {
            get
            {
                // While coordinates are being processed, the control shows no status.
                // ProcessingCoordinates raises no notification, so ButtonStatus refreshes only on
                // the next Status change.
                if (this.ProcessingCoordinates)
                {
                    return StatusEnum.NotSet;
                }

                return Status;
            }
        }

        public bool ProcessingCoordinates { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public string StatusString
        {
            get
            {
                return _statusString;
            }
            set
            {
                if (_statusString != value)
                {
                    _statusString = value;
                    OnPropertyChanged("StatusString");
                }
            }
        }

        /// <summary>
        /// This is derived from Progress and is notified together with Progress and Status.
        /// </summary>
        public bool IsProgressZero
        {
            get { return Progress == 0; }
        }
    }
}
