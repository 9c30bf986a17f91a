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
    /// Empty COM interface over IDERepresentationClass; its CoClass attribute lets C# code write
    /// new DERepresentationClass() to create a DERepresentationClassClass object.
    /// </summary>
    [ComImport, Guid("CB97D338-14A0-4FE7-8B74-C1CE15445363"), CoClass(typeof(DERepresentationClassClass))]
    public interface DERepresentationClass : IDERepresentationClass
    {
    }
}
