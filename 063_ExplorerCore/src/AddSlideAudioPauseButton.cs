/*
 * Toolbar button that sets a pausing SlideAudio as the audio of the selected presentation slide.
 * OnUpdate enables it only when exactly one slide is selected, which is what lets OnClick index
 * Selection[0].
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Application;

namespace ExplorerCore
{
    class AddSlideAudioPauseButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            SlideAudio audio = new SlideAudio();
            audio.AudioPause = true;
            AppCore.Current.PresentationManager.Selection[0].Audio = audio;
        }

        protected override void OnUpdate()
        {
            Slide[] slides = AppCore.Current.PresentationManager.Selection;
            if (slides.Length > 1 || slides.Length == 0)
            {
                Enabled = false;
                return;
            }
            Enabled = true;
        }
    }
}
