/*
 * Three label weights with the values 0, 2 and 3; no member has the value 1.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("1F078F21-D501-4116-B99D-D205753C73A1")]
    public enum acLabelWeight
    {
        acNoLabelWeight,
        acMediumLabelWeight = 2,
        acHighLabelWeight = 3
    }
}
