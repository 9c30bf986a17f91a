// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Carries CoClass(UXmiModelFactoryClass), so `new UXmiModelFactory()` creates that class and
    /// hands it back through the IUXmiModelFactory members.
    /// </summary>
    [ComImport, Guid("623987BD-D4B2-423A-9570-ADE1C8BA0966"), CoClass(typeof(UXmiModelFactoryClass))]
    public interface UXmiModelFactory : IUXmiModelFactory
    {
    }
}
