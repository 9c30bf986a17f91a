/*
 * Toolbar button that drops a numbered green flag note at the current GPS position and adds it to
 * the active map. OnUpdate reads the GPS graphic from AppCore into _graphic and enables the button
 * only when one exists. OnClick then uses that cached graphic, so it relies on OnUpdate having run
 * since the GPS graphic last changed.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    class CaptureWaypointButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        private Graphic _graphic;
        /// <summary>
        /// Number appended to each note title after the GPSWaypoint resource text, giving titles
        /// ending in 1, 2, 3 and so on; it rises only after a note has been added.
        /// </summary>
        private int _waypointNumber = 1;
        MapDisplay _display = ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay;
        GraphicCollection _graphics = ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.Graphics;
        private ESRI.ArcGISExplorer.Geometry.Point _point;

        protected override void OnClick()
        {
            // Uses a clone of the GPS graphic's geometry, so the note does not share that geometry
            // object.
            _point = _graphic.Geometry.Clone() as ESRI.ArcGISExplorer.Geometry.Point;

            Note note = new Note(Properties.Resources.GPSWaypoint + " " + _waypointNumber, _point);
            note.Graphic.Symbol = Symbol.Marker.Flag.Green;
            note.Graphic.Placement3D = _graphic.Placement3D;
            GPSHelper.SystemCoordinatesStrings(note, _graphic);
            _display.Map.ChildItems.Add(note);
            // Passing the current zoom level recentres the view on the new note while keeping the
            // scale.
            _display.ZoomTo(note.Graphic.Geometry, _display.ZoomLevel);
            if (E3Environment.EditPopupAfterAddingNote)
            {
                AppCore.PopupManager.Edit(note.Popup);
            }
            _waypointNumber++;
        }

        private bool CheckForGPSGraphic()
        {
            _graphic = AppCore.GPSGraphic;
            if (_graphic != null)
                return true;
            return false;
        }

        protected override void OnUpdate()
        {
            Enabled = CheckForGPSGraphic();
        }
    }
}
