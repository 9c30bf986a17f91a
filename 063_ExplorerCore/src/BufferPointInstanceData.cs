/*
 * Holds the inputs and run state of one buffer-point analysis tool instance: the point, distance
 * and unit to buffer, plus execution flag and time, status, messages, results folder and a
 * state-change event. Callers change that state through the Set/Reset and AddMessage methods, and
 * the interface members only report it. ShowTool hands the instance to the buffer dock view so the
 * view works on it. Clone copies only the three inputs, so a clone starts unexecuted with its own
 * creation time. Equality and ToString both rest on the creation time.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
    class BufferPointInstanceData : IAnalysisToolInstanceWrapper, IEquatable<IAnalysisToolInstanceWrapper>
    {
        private bool _hasBeenExecuted = false;
        private GPToolTreeNode _parentNode = null;
        /// <summary>
        /// Holds the enum's default value until ToolState is first set.
        /// </summary>
        private RunningGPToolWrapper.RunningState _runningState;
        private ESRI.ArcGISExplorer.Mapping.Folder _resultsFolder = null;
        private GPToolStatus _toolStatus = GPToolStatus.New;

        /// <summary>
        /// Kept as plain strings; nothing here parses or checks them.
        /// </summary>
        public string BufferPoint { get; set; }
        public string BufferDistance { get; set; }
        public ESRI.ArcGISExplorer.Geometry.Unit BufferUnit { get; set; }

        public void SetExecutionTime()
        {
            this._executionTime = DateTime.Now;
        }
        public void ResetExecutionTime()
        {
            // DateTime.MinValue marks "not executed" and matches the field's starting value.
            this._executionTime = DateTime.MinValue;
        }
        public void SetExecuted()
        {
            this._hasBeenExecuted = true;
        }
        public void SetNotExecuted()
        {
            this._hasBeenExecuted = false;
        }
        public void SetResultsFolder(ESRI.ArcGISExplorer.Mapping.Folder resultsFolder)
        {
            _resultsFolder = resultsFolder;
        }
        public void SetToolStatus(GPToolStatus toolStatus)
        {
            _toolStatus = toolStatus;
        }
        public void SetDirty()
        {
            this._isDirty = true;
        }
        public void ResetDirty()
        {
            this._isDirty = false;
        }
        public void AddMessage(string message)
        {
            _messages.Add(message);
        }
        /// <summary>
        /// Lets the instance drop its results folder when the map closes; each call adds one more
        /// subscription.
        /// </summary>
        public void ListenMapClosedEvent()
        {
            AppCore.Current.MapClosed += new EventHandler(Current_MapClosed);
        }
        void Current_MapClosed(object sender, EventArgs e)
        {
            _resultsFolder = null;
            // We only have to do this the first time the map is closed.
            AppCore.Current.MapClosed -= new EventHandler(Current_MapClosed);
        }

        #region IAnalysisToolInstanceWrapper Members
        public bool Cancelled
        {
            get
            {
                // Always false here, and CancelTool does nothing.
                return false;
            }
        }
        public bool ConnectFailed
        {
            get
            {
                return false;
            }
        }
        public bool IsDirty
        {
            get
            {
                return this._isDirty;
            }
        }
        public string DisplayName
        {
            get
            {
                string displayName = string.Empty;
                // The buffer dock view's caption is used as the name; if that view is not found
                // the name is empty.
                DockView dockView = ESRI.ArcGIS.Desktop.Framework.Application.DockViews.Find("E3_BufferGeometryDockView");
                if (dockView != null)
                {
                    displayName = dockView.Caption;
                }
                return displayName;
            }
        }
        public DateTime ExecutionTime
        {
            get
            {
                return this._executionTime;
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
            get
            {
                return _parentNode;
            }
            set
            {
                _parentNode = value;
            }
        }
        public RunningGPToolWrapper.RunningState ToolState
        {
            get
            {
                return _runningState;
            }
            set
            {
                _runningState = value;
                // The event is raised on every set, even when the new state equals the old one.
                if (_stateChangeEvent != null)
                {
                    _stateChangeEvent(this, new RunningGPToolWrapper.RunningToolStateChangeEventArgs()
                    {
                        State = value
                    });
                }
            }
        }
        public ESRI.ArcGISExplorer.Mapping.Folder ResultsFolder
        {
            get
            {
                return _resultsFolder;
            }
        }
        public void CancelTool()
        {
        }
        public IAnalysisToolInstanceWrapper Clone()
        {
            // Only the three inputs are copied; flags, status, messages, parent node, results
            // folder and event subscribers start fresh, and the clone gets its own creation time.
            BufferPointInstanceData clone = new BufferPointInstanceData()
            {
                BufferDistance = BufferDistance,
                BufferPoint = BufferPoint,
                BufferUnit = BufferUnit
            };
            return clone;
        }
        public ReadOnlyCollection<string> GetMessages()
        {
            // The wrapper reads the live list, so messages added later still show through a
            // collection returned earlier.
            return _messages.AsReadOnly();
        }
        public GPToolStatus GetRunningToolStatus()
        {
            return _toolStatus;
        }
        public void ShowTool()
        {
            BufferGeometryDocView dockView = ESRI.ArcGIS.Desktop.Framework.Application.DockViews.Find("E3_BufferGeometryDockView") as BufferGeometryDocView;
            if (dockView != null)
            {
                // The view is set up with this instance before it is shown and activated.
                dockView.SetupControl(this);
                dockView.Visible = true;
                dockView.Activate(true);
            }
        }
        private event EventHandler<RunningGPToolWrapper.RunningToolStateChangeEventArgs> _stateChangeEvent;
        /// <summary>
        /// Explicit accessors forward to the private event, so only this class can raise it, from
        /// the ToolState setter.
        /// </summary>
        public event EventHandler<RunningGPToolWrapper.RunningToolStateChangeEventArgs> RunningToolStateChangedEvent
        {
            add
            {
                this._stateChangeEvent += value;
            }
            remove
            {
                this._stateChangeEvent -= value;
            }
        }

        #endregion

        #region Overrides
        public override string ToString()
        {
            // Appending the creation time makes instances created at different times print
            // differently.
            return base.ToString() + this._creationTime.ToString();
        }
        private DateTime _executionTime = DateTime.MinValue;
        /// <summary>
        /// Set once at construction; Equals uses it as the sole identity.
        /// </summary>
        private DateTime _creationTime = DateTime.Now;
        private List<string> _messages = new List<string>(5);
        private bool _isDirty;
        #endregion

        #region IEquatable<IAnalysisToolInstanceWrapper> Members

        public bool Equals(IAnalysisToolInstanceWrapper other)
        {
            bool equals = false;
            BufferPointInstanceData instance = other as BufferPointInstanceData;
            // Null and any other implementation of the interface are never equal to this instance.
            if (instance != null)
            {
                // Two instances whose DateTime.Now readings at creation match compare equal,
                // whatever their inputs are.
                equals = this._creationTime.Equals(instance._creationTime);
            }
            return equals;
        }

        #endregion
    }
}
