// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("A79B958F-A3E5-4DE0-B5A9-22140D71ABDA"), CoClass(typeof(JSONReaderClass))]
    public interface JSONReader : IJSONReader
    {
    }
}
