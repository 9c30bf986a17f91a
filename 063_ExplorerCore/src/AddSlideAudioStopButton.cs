/*
 * Attaches a stop-audio marker to the single selected presentation slide, and is enabled only
 * while exactly one slide is selected.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;

namespace ExplorerCore
{
    class AddSlideAudioStopButton : Button
    {
        protected override void OnClick()
        {
            SlideAudio audio = new SlideAudio();
            audio.AudioStopMark = true;
            // Indexing Selection[0] relies on OnUpdate having disabled the button unless exactly
            // one slide is selected.
            AppCore.Current.PresentationManager.Selection[0].Audio = audio;
        }

        protected override void OnUpdate()
        {
            Slide[] slides = AppCore.Current.PresentationManager.Selection;
            if (slides.Length > 1 || slides.Length == 0)
            {
                this.Enabled = false;
                return;
            }
            this.Enabled = true;
        }
    }
}
