/*
 * Clears the audio of the selected slide; the button is enabled only when exactly one slide is
 * selected, so Selection[0] in OnClick exists.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Controls;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
  internal class RemoveSlideAudioButton : Button
  {
    protected override void OnClick()
    {
      AppCore.Current.PresentationManager.Selection[0].Audio = null;
    }

    protected override void OnUpdate()
    {
      Slide[] slideCol =  AppCore.Current.PresentationManager.Selection;
      if (slideCol.Length > 1 || slideCol.Length == 0)
      {
        base.Enabled = false;
        return;
      }

      base.Enabled = true;
    }
  }
}
