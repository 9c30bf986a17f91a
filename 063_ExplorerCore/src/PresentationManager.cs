using System;
using System.Collections.Generic;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The state of the slide show the ribbon commands share: the slides of the open map, the
    /// slides selected in the slide navigator, the title style new slides get, the presentation
    /// mode and the pen. Made once by ExplorerStartup and handed to AppCore.
    /// </summary>
    internal class PresentationManager
    {
        private Slide[] _selection;
        private SlideTitle _slideTitle = new SlideTitle();
        private PresentationMode _presentationMode = PresentationMode.None;
        private bool _presentationDrawMode;
        private bool _tabActive;

        /// <summary>
        /// Raised when a command changed the title style (the sender is the command).
        /// </summary>
        public event EventHandler SlideTitleChanged;

        /// <summary>
        /// Raised when the time a slide is shown changed.
        /// </summary>
        public event EventHandler SlideTimeChanged;

        /// <summary>
        /// Raised when the selection of slides changed.
        /// </summary>
        public event EventHandler SelectionChanged;

        /// <summary>
        /// Raised when the presentation starts or ends.
        /// </summary>
        public event EventHandler PresentationModeChanged;

        /// <summary>
        /// The slides of the open map; null while no map is open.
        /// </summary>
        public SlideCollection Slides
        {
            get
            {
                NmfDocument document = AppCore.Current.Document;
                return (document == null || document.Presentation == null) ? null : document.Presentation.Slides;
            }
        }

        /// <summary>
        /// The slides that are not hidden, in show order.
        /// </summary>
        public IList<Slide> VisibleSlides
        {
            get
            {
                List<Slide> visible = new List<Slide>();
                SlideCollection slides = Slides;
                if (slides != null)
                {
                    foreach (Slide slide in slides)
                    {
                        if (slide.Visible)
                            visible.Add(slide);
                    }
                }
                return visible;
            }
        }

        /// <summary>
        /// The slides selected in the slide navigator; an empty array when none is.
        /// </summary>
        public Slide[] Selection
        {
            get { return _selection ?? new Slide[0]; }
            set
            {
                _selection = value;
                EventHandler handler = SelectionChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The title style the ribbon shows and new slides copy.
        /// </summary>
        public SlideTitle SlideTitle
        {
            get { return _slideTitle; }
            set { _slideTitle = value ?? new SlideTitle(); }
        }

        public PresentationMode PresentationMode
        {
            get { return _presentationMode; }
            set
            {
                if (_presentationMode == value)
                    return;
                _presentationMode = value;
                if (value == PresentationMode.None)
                    _presentationDrawMode = false;
                EventHandler handler = PresentationModeChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Whether the pen draws on the presentation.
        /// </summary>
        public bool PresentationDrawMode
        {
            get { return _presentationDrawMode; }
            set { _presentationDrawMode = value; }
        }

        /// <summary>
        /// Whether the slides are captured for PowerPoint by hand, one button press each.
        /// </summary>
        public bool ManualPowerPoint { get; set; }

        /// <summary>
        /// Whether the PowerPoint capture toolbar is shown during the presentation.
        /// </summary>
        public bool ShowPowerPointToolbar { get; set; }

        /// <summary>
        /// Whether the Presentation tab is the active ribbon tab.
        /// </summary>
        public bool IsTabActive
        {
            get { return _tabActive; }
        }

        public void ActivateTab(bool activate)
        {
            _tabActive = activate;
        }

        public void RaiseTitleChanged(object sender)
        {
            EventHandler handler = SlideTitleChanged;
            if (handler != null)
                handler(sender, EventArgs.Empty);
        }

        public void RaiseSlideTimeChanged(object sender)
        {
            EventHandler handler = SlideTimeChanged;
            if (handler != null)
                handler(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Starts the slide show, from the first slide or from the selected one.
        /// </summary>
        public void StartPresentationMode(bool fromSelectedSlide)
        {
            IList<Slide> visible = VisibleSlides;
            if (visible.Count == 0)
                return;
            if (!fromSelectedSlide || Selection.Length == 0)
                Selection = new Slide[] { visible[0] };
            PresentationMode = PresentationMode.Presenting;
            ViewSelectedSlide();
        }

        /// <summary>
        /// Shows the first selected slide on the map.
        /// </summary>
        public void ViewSelectedSlide()
        {
            Slide[] selection = Selection;
            if (selection.Length == 0 || MapView.ActiveView == null)
                return;
            MapView.ActiveView.MapDisplay.ZoomTo(selection[0].Viewpoint);
        }

        public void SelectAndViewNextSlide()
        {
            SelectAndViewSlide(1);
        }

        public void SelectAndViewPreviousSlide()
        {
            SelectAndViewSlide(-1);
        }

        /// <summary>
        /// Selects the visible slide the given steps away from the selected one, stopping at the
        /// first and last, and shows it.
        /// </summary>
        private void SelectAndViewSlide(int step)
        {
            IList<Slide> visible = VisibleSlides;
            if (visible.Count == 0)
                return;
            int index = Selection.Length == 0 ? -1 : visible.IndexOf(Selection[0]);
            int next = index < 0 ? 0 : Math.Max(0, Math.Min(visible.Count - 1, index + step));
            Selection = new Slide[] { visible[next] };
            ViewSelectedSlide();
        }
    }
}
