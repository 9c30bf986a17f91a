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
    /// Exposes IShields members only; the CoClass attribute lets `new Shields()` create a
    /// ShieldsClass object without naming that class.
    /// </summary>
    [ComImport, Guid("A77C0939-6CCB-4B1B-954B-FF299AF59694"), CoClass(typeof(ShieldsClass))]
    public interface Shields : IShields
    {
    }
}
