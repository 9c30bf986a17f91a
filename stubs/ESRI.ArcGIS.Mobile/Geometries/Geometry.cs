// Stand-in for the mobile GIS SDK: Geometry (ESRI.ArcGIS.Mobile.Geometries).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Geometries
{
    /// <summary>
    /// A shape held in memory as parts of coordinates, with an edit cursor (current part and
    /// current vertex) that sketching tools move and edit through.
    /// </summary>
    public abstract class Geometry : IGeometry, IGeometryConstruction
    {
        private readonly List<CoordinateCollection> _parts = new List<CoordinateCollection>();
        private int _currentPartIndex = -1;
        private int _currentCoordinateIndex = -1;

        public event EventHandler<GeometryChangedEventArgs> GeometryChanged;
        public event EventHandler CurrentCoordinateIndexChanged;

        public abstract GeometryType GeometryType { get; }

        /// <summary>
        /// Creates an empty geometry of a type.
        /// </summary>
        public static Geometry Create(GeometryType geometryType)
        {
            switch (geometryType)
            {
                case GeometryType.Point:
                    return new Point();
                case GeometryType.Multipoint:
                    return new Multipoint();
                case GeometryType.Polyline:
                    return new Polyline();
                case GeometryType.Polygon:
                    return new Polygon();
                case GeometryType.Envelope:
                    return new Envelope();
                default:
                    throw new ArgumentException("Unsupported geometry type.", "geometryType");
            }
        }

        public IList<CoordinateCollection> Parts
        {
            get { return _parts; }
        }

        public virtual bool IsEmpty
        {
            get
            {
                foreach (CoordinateCollection part in _parts)
                    foreach (Coordinate c in part)
                        if (!c.IsEmpty)
                            return false;
                return true;
            }
        }

        /// <summary>
        /// True when the geometry has enough vertices for its type.
        /// </summary>
        public virtual bool IsValid
        {
            get { return !IsEmpty; }
        }

        public virtual Envelope Extent
        {
            get
            {
                Envelope extent = new Envelope();
                foreach (CoordinateCollection part in _parts)
                    foreach (Coordinate c in part)
                        extent.Include(c);
                return extent;
            }
        }

        #region Edit cursor

        public int CurrentPartIndex
        {
            get { return _currentPartIndex; }
            set { _currentPartIndex = value; }
        }

        public CoordinateCollection CurrentPart
        {
            get { return _currentPartIndex >= 0 && _currentPartIndex < _parts.Count ? _parts[_currentPartIndex] : null; }
        }

        public int CurrentCoordinateIndex
        {
            get { return _currentCoordinateIndex; }
            set
            {
                if (_currentCoordinateIndex == value)
                    return;
                _currentCoordinateIndex = value;
                EventHandler handler = CurrentCoordinateIndexChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        public Coordinate CurrentCoordinate
        {
            get
            {
                CoordinateCollection part = CurrentPart;
                if (part == null || _currentCoordinateIndex < 0 || _currentCoordinateIndex >= part.Count)
                    return null;
                return part[_currentCoordinateIndex];
            }
        }

        /// <summary>
        /// Appends a vertex to the current part (a new part when there is none) and makes it
        /// current.
        /// </summary>
        public virtual void AddCoordinate(Coordinate coordinate)
        {
            if (CurrentPart == null)
            {
                _parts.Add(new CoordinateCollection());
                _currentPartIndex = _parts.Count - 1;
            }
            CurrentPart.Add(coordinate);
            CurrentCoordinateIndex = CurrentPart.Count - 1;
            OnGeometryChanged(GeometryChangedType.VertexInserted, -1, CurrentCoordinateIndex);
        }

        /// <summary>
        /// Appends copies of the vertices to the current part, in order.
        /// </summary>
        public virtual void AddCoordinates(IEnumerable<Coordinate> coordinates)
        {
            foreach (Coordinate coordinate in new List<Coordinate>(coordinates))
                AddCoordinate(new Coordinate(coordinate));
        }

        /// <summary>
        /// Inserts a vertex after the current one and makes it current.
        /// </summary>
        public virtual void InsertCoordinateAfter(Coordinate coordinate)
        {
            if (CurrentPart == null)
            {
                AddCoordinate(coordinate);
                return;
            }
            int index = _currentCoordinateIndex + 1;
            CurrentPart.Insert(index, coordinate);
            CurrentCoordinateIndex = index;
            OnGeometryChanged(GeometryChangedType.VertexInserted, -1, index);
        }

        public virtual void MoveCurrentCoordinate(Coordinate coordinate)
        {
            Coordinate current = CurrentCoordinate;
            if (current == null)
                return;
            current.Assign(coordinate);
            OnGeometryChanged(GeometryChangedType.VertexMoved, _currentCoordinateIndex, _currentCoordinateIndex);
        }

        /// <summary>
        /// Removes the current vertex; the previous one becomes current.
        /// </summary>
        public virtual void DeleteCurrentCoordinate()
        {
            CoordinateCollection part = CurrentPart;
            if (part == null || _currentCoordinateIndex < 0 || _currentCoordinateIndex >= part.Count)
                return;
            int removedIndex = _currentCoordinateIndex;
            part.RemoveAt(_currentCoordinateIndex);
            CurrentCoordinateIndex = Math.Min(_currentCoordinateIndex, part.Count) - 1;
            if (part.Count == 0)
            {
                _parts.Remove(part);
                _currentPartIndex = _parts.Count - 1;
                CurrentCoordinateIndex = CurrentPart == null ? -1 : CurrentPart.Count - 1;
            }
            OnGeometryChanged(GeometryChangedType.VertexRemoved, removedIndex, -1);
        }

        public virtual void Clear()
        {
            _parts.Clear();
            _currentPartIndex = -1;
            CurrentCoordinateIndex = -1;
            OnGeometryChanged(GeometryChangedType.Cleared, -1, -1);
        }

        #endregion

        /// <summary>
        /// Finds the vertex nearest to a coordinate: its part and index, the vertex itself
        /// (written to nearest) and the squared distance to it.
        /// </summary>
        public bool GetNearestVertex(Coordinate coordinate, Coordinate nearest, ref int partIndex, ref int index, ref double distanceSquared)
        {
            bool found = false;
            double best = double.MaxValue;
            for (int p = 0; p < _parts.Count; p++)
            {
                for (int i = 0; i < _parts[p].Count; i++)
                {
                    Coordinate c = _parts[p][i];
                    double dx = c.X - coordinate.X, dy = c.Y - coordinate.Y;
                    double d = dx * dx + dy * dy;
                    if (d < best)
                    {
                        best = d;
                        partIndex = p;
                        index = i;
                        found = true;
                    }
                }
            }
            if (found)
            {
                distanceSquared = best;
                if (nearest != null)
                    nearest.Assign(_parts[partIndex][index]);
            }
            return found;
        }

        /// <summary>
        /// Finds the point on the geometry's segments nearest to a coordinate: the part, the
        /// index of the segment's first vertex, the point (written to nearest) and the squared
        /// distance.
        /// </summary>
        public bool GetNearestCoordinate(Coordinate coordinate, Coordinate nearest, ref int partIndex, ref int index, ref double distanceSquared)
        {
            bool found = false;
            double best = double.MaxValue;
            double bx = double.NaN, by = double.NaN;
            for (int p = 0; p < _parts.Count; p++)
            {
                CoordinateCollection part = _parts[p];
                int segments = ClosedParts ? part.Count : part.Count - 1;
                if (part.Count == 1)
                {
                    segments = 0;
                    double dx = part[0].X - coordinate.X, dy = part[0].Y - coordinate.Y;
                    double d = dx * dx + dy * dy;
                    if (d < best) { best = d; partIndex = p; index = 0; bx = part[0].X; by = part[0].Y; found = true; }
                }
                for (int i = 0; i < segments; i++)
                {
                    Coordinate a = part[i];
                    Coordinate b = part[(i + 1) % part.Count];
                    double vx = b.X - a.X, vy = b.Y - a.Y;
                    double len = vx * vx + vy * vy;
                    double t = len == 0 ? 0 : ((coordinate.X - a.X) * vx + (coordinate.Y - a.Y) * vy) / len;
                    t = Math.Max(0, Math.Min(1, t));
                    double px = a.X + t * vx, py = a.Y + t * vy;
                    double dx = px - coordinate.X, dy = py - coordinate.Y;
                    double d = dx * dx + dy * dy;
                    if (d < best) { best = d; partIndex = p; index = i; bx = px; by = py; found = true; }
                }
            }
            if (found)
            {
                distanceSquared = best;
                if (nearest != null)
                    nearest.Assign(bx, by);
            }
            return found;
        }

        /// <summary>
        /// True when the geometry's extent overlaps an envelope.
        /// </summary>
        public virtual bool Intersects(Envelope envelope)
        {
            Envelope extent = Extent;
            return !extent.IsEmpty && !envelope.IsEmpty &&
                extent.XMin <= envelope.XMax && extent.XMax >= envelope.XMin &&
                extent.YMin <= envelope.YMax && extent.YMax >= envelope.YMin;
        }

        /// <summary>
        /// Whether the last vertex of a part joins its first (rings).
        /// </summary>
        protected virtual bool ClosedParts
        {
            get { return false; }
        }

        public Geometry Clone()
        {
            Geometry copy = Create(GeometryType);
            CopyTo(copy);
            return copy;
        }

        protected virtual void CopyTo(Geometry copy)
        {
            copy._parts.Clear();
            foreach (CoordinateCollection part in _parts)
                copy._parts.Add(part.Clone());
            copy._currentPartIndex = _currentPartIndex;
            copy._currentCoordinateIndex = _currentCoordinateIndex;
        }

        protected void OnGeometryChanged()
        {
            OnGeometryChanged(GeometryChangedType.Changed, -1, -1);
        }

        /// <summary>
        /// Tells listeners what changed: the kind of change and the vertex indexes it concerns.
        /// </summary>
        protected void OnGeometryChanged(GeometryChangedType geometryChangedType, int oldVertexIndex, int newVertexIndex)
        {
            EventHandler<GeometryChangedEventArgs> handler = GeometryChanged;
            if (handler != null)
                handler(this, new GeometryChangedEventArgs(this, geometryChangedType, oldVertexIndex, newVertexIndex));
        }

        internal static double SegmentLength(CoordinateCollection part, bool closed)
        {
            double length = 0;
            for (int i = 1; i < part.Count; i++)
                length += part[i - 1].Distance(part[i]);
            if (closed && part.Count > 2)
                length += part[part.Count - 1].Distance(part[0]);
            return length;
        }
    }
}
