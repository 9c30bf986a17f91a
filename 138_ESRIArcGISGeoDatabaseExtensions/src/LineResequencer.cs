// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Writing new LineResequencer() instantiates LineResequencerClass and returns it as this
    /// interface, which carries only the ILineResequencer members.
    /// </summary>
    [ComImport, Guid("E9CCDC12-2CC5-4231-8DA3-AB364F0504B6"), CoClass(typeof(LineResequencerClass))]
    public interface LineResequencer : ILineResequencer
    {
    }
}
