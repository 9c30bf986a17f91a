namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    public partial class SynchronizeTask
    {
        /// <summary>
        /// The automatic posting of edits, read and set through the task's upload settings.
        /// </summary>
        public PostUpdateSettings PostUpdateSettings
        {
            get { return new PostUpdateSettings(UploadSettings); }
        }
    }
}
