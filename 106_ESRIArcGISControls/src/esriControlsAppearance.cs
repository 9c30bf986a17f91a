/*
 * Two-value appearance choice, with flat as 0 and three-dimensional as 1.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("042A8738-91A2-456B-8ACE-D92F37890F89")]
    public enum esriControlsAppearance
    {
        esriFlat = 0,
        esri3D = 1
    }
}
