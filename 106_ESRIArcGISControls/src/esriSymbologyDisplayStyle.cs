/*
 * Display layouts: icon is 0 and the default, report 1, small icon 2, list 3.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("937164A7-7DA8-44DF-BFD1-D28DBC4DA41D")]
    public enum esriSymbologyDisplayStyle
    {
        esriDisplayStyleIcon = 0,
        esriDisplayStyleReport = 1,
        esriDisplayStyleSmallIcon = 2,
        esriDisplayStyleList = 3
    }
}
