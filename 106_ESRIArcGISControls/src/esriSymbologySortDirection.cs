/*
 * Sort order choice: none is 0 and the default, followed by ascending and descending.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("4B322702-8B36-49AA-9663-2727415769AB")]
    public enum esriSymbologySortDirection
    {
        esriSortDirectionNone = 0,
        esriSortDirectionAscending = 1,
        esriSortDirectionDescending = 2
    }
}
