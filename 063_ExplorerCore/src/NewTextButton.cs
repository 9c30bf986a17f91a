/*
 * Places a text note where the user clicks on the map: the click starts point tracking, and a
 * completed point opens the note form, which creates the note on OK.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Controls;
using ES = ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
  internal class NewTextButton : Button
  {
    protected override void OnClick()
    {
      MapView.ActiveView.MapDisplay.BeginTrackPoint(TrackPoint);
    }

    private void TrackPoint(TrackingInfo trackingInfo)
    {
      // Cancelled or unfinished tracking ends without showing the form.
      if (trackingInfo.Status != TrackStatus.Completed)
        return;

      UpdateResults((Point)trackingInfo.Geometry);
    }

    private void UpdateResults(Point point)
    {
      AddTextNoteForm dialog = new AddTextNoteForm();
      dialog.TrackPoint = point;
      dialog.Text = ExplorerCore.Properties.Resources.MapText;      
      if (dialog.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window) != System.Windows.Forms.DialogResult.OK)
        return;

      dialog.CreateTextNote(dialog.DisplayText);
      return;           
    }
  }
}
