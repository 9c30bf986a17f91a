namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Base for the tasks listed on the task page; Execute runs when the user picks the task.
    /// </summary>
    public abstract partial class Task : ProjectExtension
    {
        protected Task()
        {
            Enabled = true;
        }

        /// <summary>
        /// Gets or sets whether the task can be picked.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Runs the task, usually by moving to its first page.
        /// </summary>
        public abstract void Execute();
    }
}
