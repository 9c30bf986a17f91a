// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Declares MensurationFactory as a COM interface that adds nothing to IMensurationFactory;
    /// through its CoClass attribute, new MensurationFactory() in C# creates a
    /// MensurationFactoryClass instance.
    /// </summary>
    [ComImport, Guid("752B45F3-D2EA-41DD-B401-70B0EB96ED47"), CoClass(typeof(MensurationFactoryClass))]
    public interface MensurationFactory : IMensurationFactory
    {
    }
}
