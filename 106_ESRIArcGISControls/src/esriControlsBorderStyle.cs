/*
 * Border switch where 0 means no border, which is also the enum's default.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("165D7816-BBCE-4087-96E5-B55D861A5ED6")]
    public enum esriControlsBorderStyle
    {
        esriNoBorder = 0,
        esriBorder = 1
    }
}
