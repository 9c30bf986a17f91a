// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("358351A9-2B91-4251-988B-238743DD7E17"), CoClass(typeof(LineClass))]
    public interface Line : ILine
    {
    }
}
