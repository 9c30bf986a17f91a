// Stand-in for the mobile GIS SDK: CompositeSymbol (ESRI.ArcGIS.Mobile.FeatureCaching).
using System.Collections;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// Several symbols drawn one after another.
    /// </summary>
    public class CompositeSymbol : Symbol, IEnumerable<Symbol>
    {
        private readonly List<Symbol> _symbols = new List<Symbol>();

        public CompositeSymbol(params Symbol[] symbols)
        {
            _symbols.AddRange(symbols);
        }

        public IList<Symbol> Symbols
        {
            get { return _symbols; }
        }

        public override int FringeSize
        {
            get
            {
                int fringe = 0;
                foreach (Symbol symbol in _symbols)
                    fringe = System.Math.Max(fringe, symbol.FringeSize);
                return fringe;
            }
        }

        public override void Draw(MapSurface mapSurface, Geometry geometry)
        {
            foreach (Symbol symbol in _symbols)
                symbol.Draw(mapSurface, geometry);
        }

        public override void DrawPoint(MapSurface mapSurface, Coordinate coordinate)
        {
            foreach (Symbol symbol in _symbols)
                symbol.DrawPoint(mapSurface, coordinate);
        }

        public override void DrawLine(MapSurface mapSurface, CoordinateCollection coordinates)
        {
            foreach (Symbol symbol in _symbols)
                symbol.DrawLine(mapSurface, coordinates);
        }

        public override void DrawArea(MapSurface mapSurface, CoordinateCollection ring)
        {
            foreach (Symbol symbol in _symbols)
                symbol.DrawArea(mapSurface, ring);
        }

        public IEnumerator<Symbol> GetEnumerator()
        {
            return _symbols.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (Symbol symbol in _symbols)
                    symbol.Dispose();
        }
    }
}
