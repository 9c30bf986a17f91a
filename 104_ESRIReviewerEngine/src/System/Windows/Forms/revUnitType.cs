// Written from its callers.
using System;
using System.Runtime.InteropServices;

namespace System.Windows.Forms
{
    public enum revUnitType
    {
        revUTAll,
        revUTMap
    }
}
