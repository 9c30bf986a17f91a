/*
 * Deletes the selected presentation slides after a Yes/No confirmation, and keeps the button
 * enabled only while at least one slide is selected.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using System.Windows.Forms;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;
using Application = ESRI.ArcGIS.Desktop.Framework.Application;

namespace ExplorerCore
{
  internal class DeleteSlideButton : Button
  {
    protected override void OnClick()
    {
      DeleteSelectedSlides();
    }

    /// <summary>
    /// Public and static so the same confirmation and removal can be called from outside this
    /// button.
    /// </summary>
    public static void DeleteSelectedSlides()
    {
      DialogResult result = MessageBox.Show(Application.Window, Properties.Resources.ConfirmDeleteSlides, Properties.Resources.DeleteSlides, MessageBoxButtons.YesNo);
      if (result != DialogResult.Yes)
      {
        return;
      }

      PresentationManager presentationManager = AppCore.Current.PresentationManager;
      foreach (Slide selectedSlide in presentationManager.Selection)
      {
        presentationManager.Slides.Remove(selectedSlide);
      }
      // Clears the selection after each selected slide has been removed from the presentation.
      presentationManager.Selection = null;
    }

    protected override void OnUpdate()
    {
      Slide[] selection = AppCore.Current.PresentationManager.Selection;
      if (selection.Length == 0)
      {
        Enabled = false;
        return;
      }

      Enabled = true;
    }
  }
}
