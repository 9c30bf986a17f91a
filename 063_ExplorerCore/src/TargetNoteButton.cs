using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGIS.Desktop.Framework;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;
using static ESRI.ArcGISExplorer.Mapping.Symbol;

namespace ExplorerCore
{
    /// <summary>
    /// Button that adds a note to the map at the current camera target.
    /// </summary>
    class TargetNoteButton : Button
    {
        /// <summary>
        /// Adds a red stickpin note at the view target, or at the centre of the visible envelope
        /// when there is no target, then selects it.
        /// </summary>
        protected override void OnClick()
        {
            Map map = AppCore.Current.Map;
            // The note to add to the map
            Note newNote;
            // This viewpoint only decides where the note goes; the note's own viewpoint is read
            // again further down.
            Viewpoint viewpoint = MapView.ActiveView.GetViewpoint();

            // Check to see whether a target exists and create the new note
            // at the target or at the center of the screen.
            if (viewpoint.Target != null)
            {
                newNote = new Note(
                    Properties.Resources.Note,
                    viewpoint.Target,
                    Marker.Stickpin.Red);
            }
            else
            {
                // With no target the centre of the view envelope stands in, so the note is always
                // placed somewhere visible.
                Point centerPoint = viewpoint.Envelope.GetCenter();
                newNote = new Note(
                    Properties.Resources.Note,
                    centerPoint,
                    Marker.Stickpin.Red);
            }

            // Set the new note to the current viewpoint
            newNote.Viewpoint = MapView.ActiveView.GetViewpoint();
            
            // Insert the note into the map
            map.ChildItems.Insert(0, newNote);

            // Select and show the new note
            AppCore.Current.SelectItem(newNote, true);

            // edit popup
            if (E3Environment.EditPopupAfterAddingNote)
            {
                // Only opens the popup editor when the environment setting asks for it; otherwise
                // the note is just added and selected.
                AppCore.PopupManager.Edit(newNote.Popup);
            }
        }
    }
}
