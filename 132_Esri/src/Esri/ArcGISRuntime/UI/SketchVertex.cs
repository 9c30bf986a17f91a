/*
 * Identifies a sketch vertex or mid-vertex by part index plus either a point index or an insertion
 * index, with -1 marking whichever index is unused. The two internal factories each fill one index
 * and pass -1 for the other, and AreIndicesEqual compares only the three indices, ignoring Point.
 */
using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.UI
{
    [Obsolete("Use GeometryEditor with GeometryEditorVertex or GeometryEditorMidVertex instead")]
    public sealed class SketchVertex
    {
        private SketchVertex(int partIndex, int pointIndex, int insertionIndex)
        {
            PartIndex = partIndex;
            // Throws only when both indices are above zero, so a 0 in either one passes this
            // check.
            if (pointIndex > 0 &&
                insertionIndex > 0)
            {
                throw new ArgumentException("pointIndex and insertionIndex cannot both be set.");
            }
            PointIndex = pointIndex;
            InsertionIndex = insertionIndex;
        }

        internal static SketchVertex CreateMidVertex(int partIndex, int insertionIndex)
        {
            return new SketchVertex(partIndex, -1, insertionIndex);
        }

        internal static SketchVertex CreateVertex(int partIndex, int pointIndex)
        {
            return new SketchVertex(partIndex, pointIndex, -1);
        }

        internal static bool AreIndicesEqual([NotNullWhen(true)] SketchVertex? first, [NotNullWhen(true)] SketchVertex? second)
        {
            // Both null also returns false, so a true result means both are non-null, as
            // NotNullWhen declares.
            if (first == null || second == null)
            {
                return false;
            }
            return first.PartIndex == second.PartIndex && first.PointIndex == second.PointIndex && first.InsertionIndex == second.InsertionIndex;
        }

        public MapPoint? Point { get; internal set; }

        public int PartIndex { get; }

        public int PointIndex { get; }

        public int InsertionIndex { get; }
    }
}
