/*
 * Value-style key for a vertex location, made of a part index and a coordinate index, where two
 * instances are equal when both indices match, so it can key hash-based collections.
 */
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.UI
{
    internal sealed class VertexPosition
    {
        internal VertexPosition(int partIndex, int coordinateIndex)
        {
            PartIndex = partIndex;
            CoordinateIndex = coordinateIndex;
        }

        internal int PartIndex { get; }

        internal int CoordinateIndex { get; }

        public override bool Equals([NotNullWhen(true)] object? obj)
        {
            return obj is VertexPosition vertexPosition && vertexPosition.PartIndex == PartIndex && vertexPosition.CoordinateIndex == CoordinateIndex;
        }

        public override int GetHashCode()
        {
            // XOR of the two indices: (1,2) and (2,1) both hash to 3, and Equals still tells them
            // apart.
            return PartIndex.GetHashCode() ^ CoordinateIndex.GetHashCode();
        }
    }
}
