using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Base of the task controls: a floating panel that collects a task's input, runs the task on a callback
    /// (EventArg=executeTask) and hands its results to the task results containers named in TaskResultsContainers.
    /// </summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public abstract class FloatingPanelTask : FloatingPanel, ITask
    {
        private BuddyControlCollection m_taskResultsContainers;
        private object m_results;
        private TaskActivityIndicatorLocation m_activityIndicatorLocation = TaskActivityIndicatorLocation.InTaskResultsContainer;

        /// <summary>
        /// The input of the task (see Input).
        /// </summary>
        protected object input;

        /// <summary>
        /// Raised after the task has run.
        /// </summary>
        public event ExecuteTaskEventHandler TaskExecuted;

        /// <summary>
        /// Instantiate a task.
        /// </summary>
        protected FloatingPanelTask()
        {
        }

        /// <summary>
        /// Instantiate a task that shows its activity indicator at the given place.
        /// </summary>
        protected FloatingPanelTask(TaskActivityIndicatorLocation activityIndicatorLocation)
        {
            m_activityIndicatorLocation = activityIndicatorLocation;
        }

        /// <summary>
        /// Gets where the task shows that it is running.
        /// </summary>
        [Browsable(false)]
        public TaskActivityIndicatorLocation TaskActivityIndicatorLocation
        {
            get { return m_activityIndicatorLocation; }
        }

        /// <summary>
        /// Builds the task's child controls again (after its configuration changed).
        /// </summary>
        public void RefreshChildControls()
        {
            ChildControlsCreated = false;
            EnsureChildControls();
        }

        #region ITask

        /// <summary>
        /// Gets the IDs of the controls (TaskResults and other ITaskResultsContainer) the results go to.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("TaskTaskResultsContainers")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        public BuddyControlCollection TaskResultsContainers
        {
            get
            {
                if (m_taskResultsContainers == null)
                {
                    m_taskResultsContainers = new BuddyControlCollection();
                    m_taskResultsContainers.Parent = this;
                }
                return m_taskResultsContainers;
            }
        }

        /// <summary>
        /// Gets or sets the results of the last run.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Results
        {
            get { return m_results; }
            set { m_results = value; }
        }

        /// <summary>
        /// Gets or sets the input of the task; each task defines its own form.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Input
        {
            get { return input; }
            set { input = value; }
        }

        /// <summary>
        /// Gets or sets the path of the task in a task menu.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("TaskNavigationPath")]
        [DefaultValue("")]
        public string NavigationPath
        {
            get
            {
                object o = StateManager.GetProperty("navpath");
                return (o == null) ? string.Empty : (string)o;
            }
            set { StateManager.SetProperty("navpath", value); }
        }

        /// <summary>
        /// Gets the text shown while the task runs.
        /// </summary>
        [Browsable(false)]
        public virtual string TaskActivityIndicatorText
        {
            get { return string.Format("{0}...", Title); }
        }

        /// <summary>
        /// Gets or sets the image shown while the task runs.
        /// </summary>
        [ResCategory("WebControlCategoryAppearance")]
        [ResDescription("TaskActivityIndicatorImage")]
        [DefaultValue("")]
        public virtual string ActivityIndicatorImage
        {
            get
            {
                object o = StateManager.GetProperty("aii");
                return (o == null) ? string.Empty : (string)o;
            }
            set { StateManager.SetProperty("aii", value); }
        }

        /// <summary>
        /// Gets or sets whether results are grouped by table.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("TaskGroupResultsByTable")]
        [DefaultValue(true)]
        public virtual bool GroupResultsByTable
        {
            get
            {
                object o = StateManager.GetProperty("grbt");
                return (o == null) || (bool)o;
            }
            set { StateManager.SetProperty("grbt", value); }
        }

        /// <summary>
        /// Gets or sets whether the attributes of result features are shown.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("TaskShowFieldAttributes")]
        [DefaultValue(true)]
        public virtual bool ShowFieldAttributes
        {
            get
            {
                object o = StateManager.GetProperty("sfa");
                return (o == null) || (bool)o;
            }
            set { StateManager.SetProperty("sfa", value); }
        }

        /// <summary>
        /// Gets or sets whether a legend is shown with the results.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("TaskShowLegend")]
        [DefaultValue(true)]
        public virtual bool ShowLegend
        {
            get
            {
                object o = StateManager.GetProperty("slg");
                return (o == null) || (bool)o;
            }
            set { StateManager.SetProperty("slg", value); }
        }

        /// <summary>
        /// Gets or sets whether the panel hides when the task is submitted.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("TaskHideOnSubmit")]
        [DefaultValue(false)]
        public virtual bool HideOnSubmit
        {
            get
            {
                object o = StateManager.GetProperty("hos");
                return (o != null) && (bool)o;
            }
            set { StateManager.SetProperty("hos", value); }
        }

        /// <summary>
        /// Gets the script that shows this task on the client.
        /// </summary>
        [Browsable(false)]
        public virtual string ShowUrl
        {
            get { return string.Format("showFloatingPanel('{0}');", ClientID); }
        }

        /// <summary>
        /// Shows the task panel.
        /// </summary>
        public virtual void Show()
        {
            ShowFloatingPanel();
        }

        /// <summary>
        /// Runs the task on Input and sets Results.
        /// </summary>
        public abstract void ExecuteTask();

        /// <summary>
        /// Returns the resource items the task depends on.
        /// </summary>
        public abstract List<GISResourceItemDependency> GetGISResourceItemDependencies();

        #endregion

        /// <summary>
        /// Answers the task's callbacks: "executeTask" runs the task and shows its results; anything else is left to
        /// the floating panel.
        /// </summary>
        public override string GetCallbackResult()
        {
            NameValueCollection col = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
            if (col["EventArg"] == "executeTask")
            {
                string taskJobID = col["taskJobID"];
                if (string.IsNullOrEmpty(taskJobID))
                    taskJobID = GetNextTaskJobID();
                if (HideOnSubmit)
                    HideFloatingPanel();
                ExecuteTask();
                if (TaskExecuted != null)
                    TaskExecuted(this, new ExecuteTaskEventArgs(taskJobID, Input, Results));
                DisplayResults(taskJobID, Input, Results);
                return CallbackResults.ToString();
            }
            return base.GetCallbackResult();
        }

        /// <summary>
        /// Returns a new job ID for a run of this task.
        /// </summary>
        protected string GetNextTaskJobID()
        {
            int next = 0;
            object o = StateManager.Get(UniqueID + "_taskid");
            if (o != null)
                next = (int)o;
            next++;
            StateManager.Add(UniqueID + "_taskid", next);
            return ClientID + next;
        }

        /// <summary>
        /// Tells each results container a run has started.
        /// </summary>
        protected virtual void StartTaskActivityIndicator(string taskJobID)
        {
            foreach (ITaskResultsContainer container in GetTaskResultsContainers())
            {
                container.StartTaskActivityIndicator(this, taskJobID);
                CallbackResults.CopyFrom(container.CallbackResults);
            }
        }

        /// <summary>
        /// Hands the results of a run to each results container and gathers their callback results.
        /// </summary>
        protected virtual void DisplayResults(string taskJobID, object taskInputs, object taskResults)
        {
            foreach (ITaskResultsContainer container in GetTaskResultsContainers())
            {
                container.DisplayResults(this, taskJobID, taskInputs, taskResults);
                CallbackResults.CopyFrom(container.CallbackResults);
            }
        }

        /// <summary>
        /// Returns the results containers named in TaskResultsContainers that are on the page.
        /// </summary>
        protected List<ITaskResultsContainer> GetTaskResultsContainers()
        {
            List<ITaskResultsContainer> containers = new List<ITaskResultsContainer>();
            if (Page == null)
                return containers;
            for (int i = 0; i < TaskResultsContainers.Count; i++)
            {
                ITaskResultsContainer container = Utility.FindControl(TaskResultsContainers[i].Name, Page) as ITaskResultsContainer;
                if (container != null)
                    containers.Add(container);
            }
            return containers;
        }
    }
}
