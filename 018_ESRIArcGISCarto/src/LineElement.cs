// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Typed only as IElement. `new LineElement()` creates a LineElementClass COM object through
    /// CoClass, and code needing its other interfaces must cast.
    /// </summary>
    [ComImport, Guid("C49B35E6-8EED-4070-938F-2E09DF003374"), CoClass(typeof(LineElementClass))]
    public interface LineElement : IElement
    {
    }
}
