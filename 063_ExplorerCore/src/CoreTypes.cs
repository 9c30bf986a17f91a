/*
 * Defines FindResult, the map-ready form of a search or geocode hit, and a toolbar renderer. Each
 * FindResult constructor turns a different input into Name, Location, an optional Extent and a
 * Graphic drawn with the default find symbol. The inputs are a geometry, a Location, a web-service
 * geocode result, or a point or geometry together with an extent. GetViewpoint and CreateNote then
 * turn that stored state into a camera view or a note. ToolStripOverride is a system toolstrip
 * renderer whose border drawing does nothing.
 */
using System.ComponentModel;
using System.Windows.Forms;

using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    //
    // Class representing a geocode result
    //
    class FindResult
    {
        public FindResult(Geometry geometry, string name, Map map)
        {
            this.Name = name;
            this.Location = geometry.Clone();

            this.Graphic = new Graphic(this.Location, E3Environment.DefaultFindSymbol, this.Name);
        }

        /// <summary>
        /// The location's text form becomes the Name, and the converted point is tagged as WGS
        /// 1984.
        /// </summary>
        public FindResult(Location location, Map map)
        {
            this.Name = location.ToString();
            this.Location = location.ToPoint();
            this.Location.CoordinateSystem = CoordinateSystem.GeographicCoordinateSystems.World.WGS1984;

            this.Graphic = new Graphic(this.Location, E3Environment.DefaultFindSymbol, this.Name);
        }

        public FindResult(WebServices.GeocodeResult gr)
        {
            this.Name = gr.Name;

            Point point = null;
            // An ID of 0 makes the point take the active view's current coordinate system, so this
            // path needs MapView.ActiveView to be available. Any other ID builds a
            // CoordinateSystem from that number.
            if (gr.CoordinateSystemID == 0)
            {
                // Using the same srid as the active view, for performance

                point = new Point(gr.Point.X, gr.Point.Y, MapView.ActiveView.MapDisplay.CurrentCoordinateSystem);
            }
            else
            {
                point = new Point(gr.Point.X, gr.Point.Y, new CoordinateSystem(gr.CoordinateSystemID));
            }

            this.Location = point;

            // Extent is set only when the result carries one, and its coordinate system is chosen
            // the same way as the point's.
            if (gr.Extent != null)
            {
                Envelope envelope = null;

                if (gr.CoordinateSystemID == 0)
                {
                    // Using the same srid as the active view, for performance

                    envelope = new Envelope(MapView.ActiveView.MapDisplay.CurrentCoordinateSystem);
                }
                else
                {
                    envelope = new Envelope(new CoordinateSystem(gr.CoordinateSystemID));
                }

                envelope.XMin = gr.Extent.XMin;
                envelope.YMin = gr.Extent.YMin;
                envelope.XMax = gr.Extent.XMax;
                envelope.YMax = gr.Extent.YMax;

                this.Extent = envelope;
            }

            this.Graphic = new Graphic(this.Location, E3Environment.DefaultFindSymbol, this.Name);
        }

        public FindResult(string name, Point point, Envelope envelope, Map map)
        {
            this.Name = name;

            // A null point leaves Location null, and the Graphic is still built from it.
            if (point != null)
            {
                this.Location = point.Clone();
            }

            this.Extent = envelope;
            this.Graphic = new Graphic(this.Location, E3Environment.DefaultFindSymbol, this.Name);
        }

        public FindResult(string name, Geometry geometry, Envelope envelope, Map map)
        {
            this.Name = name;

            this.Location = geometry.Clone();

            this.Extent = envelope;
            this.Graphic = new Graphic(this.Location, E3Environment.DefaultFindSymbol, this.Name);
        }


        public Graphic Graphic { get; set; }
        public string Name { get; set; }
        public Geometry Location { get; set; }
        public Envelope Extent { get; set; }

        /// <summary>
        /// Places the camera 2000 Z units straight above the centre, looking down at it; for
        /// non-point geometry the centre comes from GetCenter. Example: centre (10, 20) with no Z
        /// gives p1 (10, 20, 2000) and p2 (10, 20, 0). Location must be non-null.
        /// </summary>
        public Viewpoint GetViewpoint()
        {
            Point center = null;

            if (this.Location.GeometryType == GeometryType.Point)
            {
                center = this.Location as Point;
            }
            else
            {
                center = this.Location.GetCenter();
            }

            // A NaN Z is treated as 0 so that the 2000 offset yields real heights.
            double z = center.Z;
            if (double.IsNaN(z))
            {
                z = 0.0;
            }

            Point p1 = new Point(center.X, center.Y, z + 2000);
            p1.CoordinateSystem = this.Location.CoordinateSystem;

            Point p2 = new Point(center.X, center.Y, z);
            p2.CoordinateSystem = this.Location.CoordinateSystem;

            return new Viewpoint(p1, p2);
        }

        public Note CreateNote()
        {
            Graphic graphic = this.Graphic.Clone();

            // Point graphics switch to the note marker symbol; line and polygon graphics keep the
            // find symbol.
            if (graphic.Geometry.GeometryType == GeometryType.Point)
            {
                graphic.Symbol = E3Environment.GetNoteSymbol(SymbolType.Marker);
            }

            Note note = new Note(this.Name, graphic);
            // With an extent, the note's viewpoint frames that extent; without one, no viewpoint
            // is assigned here.
            if (this.Extent != null)
            {
                note.Viewpoint = new Viewpoint(this.Extent);
            }

            return note;
        }
    }

    //
    // when the designer loads the Ribbon.designer.cs file, the ArcGISOnline assembly
    // will attemp to override the ToolStripSystemRenderer with ToolStripOverride, then
    // it would crash if ToolStripOverride is not defined.  With this override class
    // defined it will answer its purpose and satisfy the AGOL's overriding, so no more crash.
    //
    [global::ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute()]
    [global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public class ToolStripOverride : System.Windows.Forms.ToolStripSystemRenderer 
    {
        public ToolStripOverride() { }

        /// <summary>
        /// This empty override replaces the system renderer's border drawing, so no toolstrip
        /// border is painted.
        /// </summary>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e) { }
    }
}
