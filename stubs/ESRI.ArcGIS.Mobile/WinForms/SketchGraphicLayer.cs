// Stand-in for the mobile GIS SDK: SketchGraphicLayer (ESRI.ArcGIS.Mobile.WinForms).
using System;
using System.Drawing;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.WinForms
{
    /// <summary>
    /// Shows the geometry being sketched: its parts, its vertices and the current vertex. It
    /// redraws whenever the geometry changes.
    /// </summary>
    public class SketchGraphicLayer : MapGraphicLayer
    {
        private Geometry _geometry;

        public SketchGraphicLayer() : base("SketchGraphicLayer")
        {
            PartSymbol = new CompositeSymbol(new LineSymbol(Color.Red, 2));
            VertexSymbol = new CompositeSymbol(new SimpleMarkerSymbol(Color.Black, 1, Color.Green, 7, SimpleMarkerStyle.Square));
            SelectedVertexSymbol = new CompositeSymbol(new SimpleMarkerSymbol(Color.Black, 1, Color.Red, 9, SimpleMarkerStyle.Square));
        }

        public string LayerName
        {
            get { return Name; }
            set { Name = value; }
        }

        public CompositeSymbol PartSymbol { get; private set; }

        public CompositeSymbol VertexSymbol { get; private set; }

        public CompositeSymbol SelectedVertexSymbol { get; private set; }

        public Geometry Geometry
        {
            get { return _geometry; }
            set
            {
                if (_geometry != null)
                    _geometry.GeometryChanged -= GeometryChanged;
                _geometry = value;
                if (_geometry != null)
                    _geometry.GeometryChanged += GeometryChanged;
                if (Map != null)
                    Map.Invalidate();
            }
        }

        private void GeometryChanged(object sender, GeometryChangedEventArgs e)
        {
            if (Map != null)
                Map.Invalidate();
        }

        protected internal override void Draw(MapSurface mapSurface)
        {
            Geometry geometry = _geometry;
            if (geometry == null || geometry.IsEmpty)
                return;
            if (geometry.GeometryType != GeometryType.Point && geometry.GeometryType != GeometryType.Multipoint)
            {
                foreach (CoordinateCollection part in geometry.Parts)
                    PartSymbol.DrawLine(mapSurface, part);
            }
            foreach (CoordinateCollection part in geometry.Parts)
            {
                foreach (Coordinate coordinate in part)
                    VertexSymbol.DrawPoint(mapSurface, coordinate);
            }
            Coordinate current = geometry.CurrentCoordinate;
            if (current != null)
                SelectedVertexSymbol.DrawPoint(mapSurface, current);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Geometry = null;
            base.Dispose(disposing);
        }
    }
}
