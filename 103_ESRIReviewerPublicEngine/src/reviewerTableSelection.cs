// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Passed as the first argument of SelectionChanged and marshalled as a 32-bit integer.
    /// </summary>
    public enum reviewerTableSelection
    {
    }
}
