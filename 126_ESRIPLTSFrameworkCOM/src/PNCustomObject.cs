// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// new PNCustomObject() creates a PNCustomObjectClass COM object, used through ICDBObject; it
    /// declares no members of its own.
    /// </summary>
    [ComImport, Guid("B97106DF-D053-420B-BE8D-6DB37C4DCD5B"), CoClass(typeof(PNCustomObjectClass))]
    public interface PNCustomObject : ICDBObject
    {
    }
}
