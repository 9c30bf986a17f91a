namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Event argument for LayerCollection.Progress
    /// </summary>
    public sealed class ProgressEventArgs : System.EventArgs
    {
        /// <summary>
        /// Progress is a percentage from 0 to 100.
        /// </summary>
        internal ProgressEventArgs(int progress)
        {
            Progress = progress;
        }

        /// <summary>
        /// Gets the progress (0-100) for the layer collection
        /// </summary>
        public int Progress { get; private set; }
    }
}
