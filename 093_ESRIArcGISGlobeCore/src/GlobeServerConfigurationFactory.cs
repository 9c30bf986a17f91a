// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Declared with CoClass, so writing `new GlobeServerConfigurationFactory()` in C# creates a
    /// GlobeServerConfigurationFactoryClass; it adds nothing to IConfigurationFactory.
    /// </summary>
    [ComImport, Guid("FCA89393-29ED-4844-BB45-1AE48E737572"), CoClass(typeof(GlobeServerConfigurationFactoryClass))]
    public interface GlobeServerConfigurationFactory : IConfigurationFactory
    {
    }
}
