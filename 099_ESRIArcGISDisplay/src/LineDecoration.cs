// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets C# code write new LineDecoration() to create a LineDecorationClass object, typed as
    /// this interface, which adds nothing to ILineDecoration.
    /// </summary>
    [ComImport, Guid("65E086AB-A576-4248-9942-11E59F528433"), CoClass(typeof(LineDecorationClass))]
    public interface LineDecoration : ILineDecoration
    {
    }
}
