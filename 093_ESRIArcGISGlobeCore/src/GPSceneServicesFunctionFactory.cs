// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Coclass interface: new GPSceneServicesFunctionFactory() creates a
    /// GPSceneServicesFunctionFactoryClass, which callers use as an IGPFunctionFactory.
    /// </summary>
    [ComImport, Guid("7EA0F68D-9CB9-43BA-BD63-0DEB313E8EC9"), CoClass(typeof(GPSceneServicesFunctionFactoryClass))]
    public interface GPSceneServicesFunctionFactory : ESRI.ArcGIS.Geoprocessing.IGPFunctionFactory
    {
    }
}
