// Written from its callers.
using System;
using System.Runtime.InteropServices;

namespace System.Windows.Forms
{
    public enum revUnitType
    {
        revUTAll,
        revUTMap,
        // Further names the desktop add-in (123) uses.
        Linear,
        kRevUnitLinear,
        Length,
        HorizontalLinear,
        Area,
        POLYAREA,
        Measure,
        length,
        ZUnitType,
    }
}
