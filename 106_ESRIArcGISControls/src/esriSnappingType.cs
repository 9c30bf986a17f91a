/*
 * Snap kinds where None is 0 and each other value is one bit from 1 to 64, so Endpoint|Vertex is
 * 6.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("93ADC627-D21F-48CC-AFC1-52218162A270")]
    public enum esriSnappingType
    {
        esriSnappingTypeNone = 0,
        esriSnappingTypePoint = 1,
        esriSnappingTypeEndpoint = 2,
        esriSnappingTypeVertex = 4,
        esriSnappingTypeEdge = 8,
        esriSnappingTypeMidpoint = 16,
        esriSnappingTypeIntersection = 32,
        esriSnappingTypeTangent = 64
    }
}
