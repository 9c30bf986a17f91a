/*
 * Event data for a sketch tool being created: it carries the sketch map action and the geometry,
 * both set once in the constructor and read-only afterwards.
 */
using System;
using ESRI.ArcGIS.Mobile.Client.Controls.MapActions;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    internal class CreatingSketchToolEventArgs : EventArgs
    {
        public CreatingSketchToolEventArgs(SketchToolMapAction mapAction, Geometry geometry)
        {
            MapAction = mapAction;
            Geometry = geometry;
        }

        public Geometry Geometry { get; private set; }

        public SketchToolMapAction MapAction { get; private set; }
    }
}
