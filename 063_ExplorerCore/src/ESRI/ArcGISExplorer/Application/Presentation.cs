using System;
using ESRI.ArcGISExplorer.Mapping;
using ExplorerCore;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The slide show of the current document as add-ins see it: its slides, the slide shown and
    /// the presentation mode. Reads and changes the application's presentation state.
    /// </summary>
    public class Presentation
    {
        private int _currentSlide = -1;

        /// <summary>
        /// Raised when the presentation starts or ends.
        /// </summary>
        public event EventHandler PresentationModeChanged
        {
            add { AppCore.Current.PresentationManager.PresentationModeChanged += value; }
            remove { AppCore.Current.PresentationManager.PresentationModeChanged -= value; }
        }

        /// <summary>
        /// The slides of the current document.
        /// </summary>
        public SlideCollection Slides
        {
            get { return AppCore.Current.PresentationManager.Slides; }
        }

        public PresentationMode PresentationMode
        {
            get { return AppCore.Current.PresentationManager.PresentationMode; }
            set { AppCore.Current.PresentationManager.PresentationMode = value; }
        }

        /// <summary>
        /// Whether the slides are being captured for PowerPoint.
        /// </summary>
        public bool PowerPointMode { get; set; }

        /// <summary>
        /// The index of the slide shown; -1 before any is.
        /// </summary>
        public int CurrentSlideIndex
        {
            get { return _currentSlide; }
        }

        /// <summary>
        /// Shows the slide at the given index.
        /// </summary>
        public void SetCurrentSlide(int index)
        {
            SlideCollection slides = Slides;
            if (slides == null || index < 0 || index >= slides.Count)
                throw new ArgumentOutOfRangeException("index");
            _currentSlide = index;
            PresentationManager manager = AppCore.Current.PresentationManager;
            manager.Selection = new Slide[] { slides[index] };
            manager.ViewSelectedSlide();
        }

        /// <summary>
        /// Shows the next slide; stays on the last one.
        /// </summary>
        public void MoveNextSlide()
        {
            SlideCollection slides = Slides;
            if (slides == null || _currentSlide + 1 >= slides.Count)
                return;
            SetCurrentSlide(_currentSlide + 1);
        }
    }
}
