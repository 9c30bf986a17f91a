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
    /// Writing new StandaloneTableDescriptions() constructs StandaloneTableDescriptionsClass
    /// through CoClass, and only the IStandaloneTableDescriptions members are exposed on the
    /// reference.
    /// </summary>
    [ComImport, Guid("B35F4EA7-2E34-4B15-9E97-72B6916395AC"), CoClass(typeof(StandaloneTableDescriptionsClass))]
    public interface StandaloneTableDescriptions : IStandaloneTableDescriptions
    {
    }
}
