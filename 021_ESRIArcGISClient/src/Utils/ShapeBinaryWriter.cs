/*
 * Encodes a geometry into the binary shape layout that ShapeBinaryReader decodes. WriteShapeBinary
 * picks a branch by runtime type, writing a Null shape for null input and for non-point geometries
 * with no extent. For each shape, ZMInfo scans the Z and M values allowed by the constructor
 * flags, and the resulting ranges choose the type code through GetShapeType and decide whether Z
 * and M blocks are written. All output goes to the constructor's BinaryWriter in the fixed order:
 * type code, envelope, part table, XY pairs, Z block, M block.
 */
using System;
using System.Linq;
using ESRI.ArcGIS.Client.Geometry;
using System.IO;

namespace ESRI.ArcGIS.Client.Utils
{
    /// <summary>
    /// Writes the spatial (shp) portion of a feature in it's binary representation.
    /// </summary>
    /// <remarks>
    /// The <see cref="ShapeBinaryReader"/> class performs the reverse of this class.
    /// </remarks>
    internal class ShapeBinaryWriter
    {
        /// <summary>
        /// This class only writes to the caller's writer and never flushes or closes it.
        /// </summary>
        private BinaryWriter shpWriter;

        public ShapeBinaryWriter(BinaryWriter w, ShapeWriterFlags flags)
        {
            shpWriter = w;
            Flags = flags;
        }

        /// <summary>
        /// Flags decide whether Z and M are considered at all; a flag alone does not force output
        /// when all values are NaN.
        /// </summary>
        private ShapeWriterFlags Flags { get; set; }

        public void WriteShapeBinary(Geometry.Geometry geometry)
        {
            if (geometry == null)
            {
                WriteShapeType(ShapeType.Null);
                return;
            }

            // Points are handled before the extent check, since a point record has no bounding
            // box.
            if (geometry is MapPoint)
            {
                WritePoint(geometry as MapPoint);
                return;
            }

            // Anything that isn't a Point and that doesn't have a valid Extent should just write a Null shape
            var extent = geometry.Extent;
            if (extent == null)
            {
                WriteShapeType(ShapeType.Null);
                return;
            }

            if (geometry is MultiPoint)
            {
                WriteMultiPoint(geometry as MultiPoint);
                return;
            }

            if (geometry is Polyline)
            {
                WritePolyline(geometry as Polyline);
                return;
            }

            if (geometry is Polygon)
            {
                WriteMultiPolygon(geometry as Polygon);
                return;
            }

            if (geometry is Envelope)
            {
                WriteEnvelopeGeometry(geometry as Envelope);
                return;
            }

            // Any other geometry subtype with a non-null extent is rejected.
            throw new System.ArgumentException("Geometry type not supported");
        }

        /// <summary>
        /// Maps which of Z and M have real values onto one of four type codes. Example: HasZ false
        /// and HasM true selects stM, such as PolyLineM.
        /// </summary>
        private ShapeType GetShapeType(ZMInfo zm, ShapeType st, ShapeType stZ, ShapeType stM, ShapeType stZM)
        {
            var shapeWithZandOrM = st;
            if (zm.HasZ && !zm.HasM)
            {
                shapeWithZandOrM = stZ;
            }
            else if (!zm.HasZ && zm.HasM)
            {
                shapeWithZandOrM = stM;
            }
            else if (zm.HasZ && zm.HasM)
            {
                shapeWithZandOrM = stZM;
            }
            return shapeWithZandOrM;
        }

        /// <summary>
        /// Example: with only WriteZ set and Z 12.5, the record is PointZ followed by X, Y, 12.5;
        /// with Z NaN it stays a plain Point with only X and Y.
        /// </summary>
        private void WritePoint(MapPoint p)
        {
            var zm = new ZMInfo();
            
            if (Flags.HasFlag(ShapeWriterFlags.WriteZ))
            {
                zm.UpdateZ(p.Z);
            }
            if (Flags.HasFlag(ShapeWriterFlags.WriteM))
            {
                zm.UpdateM(p.M);
            }

            var shapeWithZandOrM = GetShapeType(zm, ShapeType.Point, ShapeType.PointZ, ShapeType.PointM, ShapeType.PointZM); 

            WriteShapeType(shapeWithZandOrM);
            WriteCoordinate(p);
            if (zm.HasZ)
            {
                shpWriter.Write(p.Z);
            }
            if (zm.HasM)
            {
                shpWriter.Write(p.M);
            }
        }

        /// <summary>
        /// Null parts, or neither flag set, leave zminfo with NaN ranges, so the shape is written
        /// without Z or M blocks.
        /// </summary>
        private void CheckZandM(System.Collections.Generic.IEnumerable<PointCollection> parts, out ZMInfo zminfo)
        {
            zminfo = new ZMInfo();

            if (parts == null) 
            {
                return;
            }

            var writeZ = Flags.HasFlag(ShapeWriterFlags.WriteZ);
            var writeM = Flags.HasFlag(ShapeWriterFlags.WriteM);
            if (!writeZ && !writeM)
            {
                return;
            }

            // Scans every point across all parts, so the min/max written later covers the whole
            // shape.
            foreach (var pc in parts)
            {
                foreach (var p in pc)
                {
                    if (writeZ)
                    {
                        zminfo.UpdateZ(p.Z);
                    }
                    if (writeM)
                    {
                        zminfo.UpdateM(p.M);
                    }
                }
            }           
        }

        private void WritePolyline(Polyline line)
        {
            ZMInfo zm;
            CheckZandM(line.Paths, out zm);

            var shapeWithZandOrM = GetShapeType(zm, ShapeType.PolyLine, ShapeType.PolyLineZ, ShapeType.PolyLineM, ShapeType.PolyLineZM);

            WriteShapeType(shapeWithZandOrM);
            // Extent is non-null here because WriteShapeBinary already checked it.
            WriteEnvelope(line.Extent);
            WriteParts(line.Paths, zm, false);
        }

        private void WriteMultiPolygon(Polygon polygon)
        {
            ZMInfo zm;
            CheckZandM(polygon.Rings, out zm);

            var shapeWithZandOrM = GetShapeType(zm, ShapeType.Polygon, ShapeType.PolygonZ, ShapeType.PolygonM, ShapeType.PolygonZM);

            WriteShapeType(shapeWithZandOrM);
            WriteEnvelope(polygon.Extent);
            WriteParts(polygon.Rings, zm, false);
        }

        private void WriteMultiPoint(MultiPoint multiPoint)
        {
            var pointsAsPointCollections = new System.Collections.Generic.List<PointCollection>();
            // Null Points becomes an empty list rather than a null entry, so CheckZandM can
            // iterate it.
            if (multiPoint.Points != null)
            {
                pointsAsPointCollections.Add(multiPoint.Points);
            }

            ZMInfo zm;
            CheckZandM(pointsAsPointCollections, out zm);

            var shapeWithZandOrM = GetShapeType(zm, ShapeType.MultiPoint, ShapeType.MultiPointZ, ShapeType.MultiPointM, ShapeType.MultiPointZM);

            WriteShapeType(shapeWithZandOrM);
            WriteEnvelope(multiPoint.Extent);
            WriteParts(pointsAsPointCollections, zm, true);
        }

        private void WriteEnvelopeGeometry(Envelope envelope)
        {
            WriteShapeType(ShapeType.Envelope);
            WriteEnvelope(envelope);
        }

        /// <summary>
        /// Writes the part table, coordinates and Z/M blocks. Example: two paths of 4 and 3 points
        /// write count 2, total 7, start indices 0 and 4, then 7 XY pairs. In multipoint mode only
        /// the first collection's count is written, matching the reader's single-count layout.
        /// </summary>
        private void WriteParts(System.Collections.Generic.IEnumerable<PointCollection> parts, ZMInfo zm, bool isMultipoint)
        {
            if (!isMultipoint)
            {
                shpWriter.Write(parts.Count());              
                int numPoints = parts.Sum(a => a.Count);
                shpWriter.Write(numPoints);  
                int index = 0;
                foreach (var part in parts)
                {
                    shpWriter.Write(index);
                    index += part.Count;
                }                              
            }
            else
            {
                var numPoints = parts.First().Count;
                shpWriter.Write(numPoints); 
            }
            // XY pairs for every part come before any Z or M value, as the reader expects.
            foreach (var part in parts)
            {
                foreach (var c in part)
                {
                    WriteCoordinate(c);
                }
            }
            // The Z block starts with the min/max range, then one Z per point in the same order as
            // the XY pairs.
            if (zm.HasZ)
            {
                shpWriter.Write(zm.MinZ);
                shpWriter.Write(zm.MaxZ);
                foreach (var part in parts)
                {
                    foreach (var p in part)
                    {
                        // A point with NaN Z is still written as NaN when other points gave the
                        // shape a Z range.
                        shpWriter.Write(p.Z);
                    }
                }
            }
            // M follows Z with the same layout; the order of the two blocks must match
            // ShapeBinaryReader.
            if (zm.HasM)
            {
                shpWriter.Write(zm.MinM);
                shpWriter.Write(zm.MaxM);
                foreach (var part in parts)
                {
                    foreach (var p in part)
                    {
                        shpWriter.Write(p.M);
                    }
                }
            }
        }

        /// <summary>
        /// The order XMin, YMin, XMax, YMax is the order ReadEnvelope consumes.
        /// </summary>
        private void WriteEnvelope(Envelope envelope)
        {
            shpWriter.Write(envelope.XMin);
            shpWriter.Write(envelope.YMin);
            shpWriter.Write(envelope.XMax);
            shpWriter.Write(envelope.YMax);
        }

        private void WriteCoordinate(MapPoint c)
        {
            shpWriter.Write(c.X);
            shpWriter.Write(c.Y);
        }

        private void WriteShapeType(ShapeType type)
        {
            // Type codes are written as 4-byte ints, the width ReadShapeType reads.
            shpWriter.Write((int) type);
        }

        /// <summary>
        /// Tracks Z and M ranges; NaN in a min means no real value has been seen yet, which is what
        /// HasZ and HasM test.
        /// </summary>
        private class ZMInfo
        {
            public ZMInfo()
            {
                MinZ = Double.NaN;
                MaxZ = Double.NaN;
                MinM = Double.NaN;
                MaxM = Double.NaN;
            }

            public double MinZ { get; private set; }
            public double MaxZ { get; private set; }
            public double MinM { get; private set; }
            public double MaxM { get; private set; }

            /// <summary>
            /// NaN inputs are ignored. Example: Z values NaN, 5, 2 leave MinZ 2 and MaxZ 5.
            /// </summary>
            public void UpdateZ(double z)
            {
                if (!Double.IsNaN(z))
                {
                    if (Double.IsNaN(MinZ) || z < MinZ)
                    {
                        MinZ = z;
                    }
                    if (Double.IsNaN(MaxZ) || z > MaxZ)
                    {
                        MaxZ = z;
                    }
                }
            }

            public void UpdateM(double m)
            {
                if (!Double.IsNaN(m))
                {
                    if (Double.IsNaN(MinM) || m < MinM)
                    {
                        MinM = m;
                    }
                    if (Double.IsNaN(MaxM) || m > MaxM)
                    {
                        MaxM = m;
                    }
                }
            }

            public bool HasZ
            {
                get { return !Double.IsNaN(MinZ); }
            }

            public bool HasM
            {
                get { return !Double.IsNaN(MinM); }
            }
        }
    }
}
