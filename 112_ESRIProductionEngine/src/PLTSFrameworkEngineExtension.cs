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
    /// Empty COM interface over IFrameworkExtension; new PLTSFrameworkEngineExtension() creates
    /// PLTSFrameworkEngineExtensionClass, reachable only through the inherited extension members.
    /// </summary>
    [ComImport, Guid("2ED18BA3-C961-4F38-B9D3-A55ACE145B53"), CoClass(typeof(PLTSFrameworkEngineExtensionClass))]
    public interface PLTSFrameworkEngineExtension : IFrameworkExtension
    {
    }
}
