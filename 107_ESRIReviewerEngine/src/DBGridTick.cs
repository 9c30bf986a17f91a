// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// new DBGridTick() creates DBGridTickClass and returns it as this interface, which adds
    /// nothing to IDBGridTick.
    /// </summary>
    [ComImport, Guid("6693596B-C80A-4D08-AD10-3D4F86D6EC64"), CoClass(typeof(DBGridTickClass))]
    public interface DBGridTick : IDBGridTick
    {
    }
}
