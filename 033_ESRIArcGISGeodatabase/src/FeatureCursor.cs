// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// new FeatureCursor() creates FeatureCursorClass; only ICursor members are visible here.
    /// </summary>
    [ComImport, Guid("9CA5ECE1-1E54-4084-B13B-5C4C28AABA6E"), CoClass(typeof(FeatureCursorClass))]
    public interface FeatureCursor : ICursor
    {
    }
}
