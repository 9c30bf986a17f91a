// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// new CDRInstanceManager() creates a CDRInstanceManagerClass COM object through CoClass, and
    /// this interface declares nothing beyond ICDBManager.
    /// </summary>
    [ComImport, Guid("C2131956-708D-4FDA-99D1-33C149DD2DDC"), CoClass(typeof(CDRInstanceManagerClass))]
    public interface CDRInstanceManager : ICDBManager
    {
    }
}
