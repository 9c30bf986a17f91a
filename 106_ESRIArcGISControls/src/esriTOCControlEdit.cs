/*
 * Edit mode choice: automatic is 0 and the default, manual is 1.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("A30C3ED9-FE9B-4E28-94BB-1E3BFBB8F29F")]
    public enum esriTOCControlEdit
    {
        esriTOCControlAutomatic = 0,
        esriTOCControlManual = 1
    }
}
