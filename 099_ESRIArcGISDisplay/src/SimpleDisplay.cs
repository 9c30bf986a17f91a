// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Ties IDisplay to SimpleDisplayClass through CoClass, so new SimpleDisplay() in C# creates a
    /// SimpleDisplayClass and yields it as this interface.
    /// </summary>
    [ComImport, Guid("C7D830A7-566E-4202-B760-CE9C1EAAB996"), CoClass(typeof(SimpleDisplayClass))]
    public interface SimpleDisplay : IDisplay
    {
    }
}
