using System.Windows.Media;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Base for the tasks the tablet client lists; Execute runs when the user picks the task. The
    /// image shown for a task comes from GetImageSource, asked once.
    /// </summary>
    public abstract class Task : Extension
    {
        private ImageSource _imageSource;
        private bool _imageSourceRead;

        protected Task()
        {
            Enabled = true;
        }

        /// <summary>
        /// Gets or sets whether the task can be picked.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Gets the image shown for the task.
        /// </summary>
        public ImageSource ImageSource
        {
            get
            {
                if (!_imageSourceRead)
                {
                    _imageSource = GetImageSource();
                    _imageSourceRead = true;
                }
                return _imageSource;
            }
        }

        /// <summary>
        /// Runs the task, usually by moving to its first page.
        /// </summary>
        public abstract void Execute();

        /// <summary>
        /// Returns the image associated with the task; none by default.
        /// </summary>
        protected virtual ImageSource GetImageSource()
        {
            return null;
        }
    }
}
