// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Because of the CoClass attribute, writing new NAClassLoader() creates NAClassLoaderClass.
    /// Its members are inherited from INAClassLoader.
    /// </summary>
    [ComImport, Guid("7F754D83-ED11-43DE-B4ED-311259FC735E"), CoClass(typeof(NAClassLoaderClass))]
    public interface NAClassLoader : INAClassLoader
    {
    }
}
