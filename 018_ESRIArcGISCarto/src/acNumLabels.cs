/*
 * Three label-count choices valued 1 to 3, so the default value 0 matches no member.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("D32F3C83-D9BD-4808-838C-39215B71B2EE")]
    public enum acNumLabels
    {
        acOneLabelPerName = 1,
        acOneLabelPerShape,
        acOneLabelPerPart
    }
}
