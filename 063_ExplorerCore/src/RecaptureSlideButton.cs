/*
 * Replaces the first selected presentation slide with a freshly captured slide. It copies the old
 * slide's audio, transition and auto-advance settings onto the new one and stores it at the same
 * index in the slide collection. OnUpdate enables the button only while at least one slide is
 * selected, which the Selection[0] reads in OnClick depend on.
 */
using System;
using System.Linq;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    class RecaptureSlideButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            // Save settings from the existing slide
            SlideAudio   slideAudio    = AppCore.Current.PresentationManager.Selection[0].Audio;
            // Only the first selected slide is recaptured, and any other selected slides are left
            // unchanged.
            TransitionType  transition = AppCore.Current.PresentationManager.Selection[0].TransitionType;
            String         transition2 = AppCore.Current.PresentationManager.Selection[0].TransitionTime;
            Boolean        auto        = AppCore.Current.PresentationManager.Selection[0].AdvanceAutomatic;
            int            interval    = AppCore.Current.PresentationManager.Selection[0].AdvanceInterval;

            // Create the new slide
            Slide slide = CaptureSlideButton.CaptureSlide();

            // Copy the settings to the new slide
            slide.Audio = slideAudio;
            slide.TransitionType = transition;
            slide.TransitionTime = transition2;
            slide.AdvanceAutomatic = auto;
            slide.AdvanceInterval = interval;

            // Replace the old slide with the new one, keep the sort order
            PresentationManager    presentation = AppCore.Current.PresentationManager;
            SlideCollection        slides       = presentation.Slides;
            // The index is looked up from the current selection, and assigning through the indexer
            // swaps the slide in place rather than adding a new one.
            int                    index        = slides.IndexOf(presentation.Selection[0]);
            slides[index] = slide;
        }

        protected override void OnUpdate()
        {
            Slide[] selectedSlides = AppCore.Current.PresentationManager.Selection;
            // With nothing selected the button is disabled, so OnClick never runs against an empty
            // Selection array.
            if (selectedSlides.Length == 0)
            {
                Enabled = false;
                return;
            }

            Enabled = true;
        }
    }
}
