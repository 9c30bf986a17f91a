/*
 * Defines a time relation enumeration whose only member, overlaps, is zero.
 */
namespace ESRI.ArcGIS.Carto {
    using System;

    [System.Runtime.InteropServices.Guid("AFD6F889-8336-4BA6-ACDC-D3CCA5A63F95")]
    public enum esriTimeRelation {
        esriTimeRelationOverlaps = 0,
    }
}
