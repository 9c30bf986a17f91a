// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Links IOutputContext to OutputContextClass with CoClass, so new OutputContext() in C# builds
    /// an OutputContextClass and hands it back as this interface.
    /// </summary>
    [ComImport, Guid("6CA6E911-893F-4146-B85E-11E87F8E957D"), CoClass(typeof(OutputContextClass))]
    public interface OutputContext : IOutputContext
    {
    }
}
