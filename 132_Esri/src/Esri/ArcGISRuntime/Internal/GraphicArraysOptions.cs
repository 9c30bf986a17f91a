/*
 * Defines internal flags for geometries, spatial references, attributes, symbols and properties;
 * each is its own bit, so they combine by OR.
 */
using System;

namespace Esri.ArcGISRuntime.Internal
{
    [Flags]
    internal enum GraphicArraysOptions
    {
        None = 0,
        Geometries = 1,
        SpatialReferences = 2,
        Attributes = 4,
        Symbols = 8,
        Properties = 16,
    }
}
