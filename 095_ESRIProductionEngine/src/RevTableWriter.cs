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
    /// COM interface built on IRevTableWriter2 with no members of its own; new RevTableWriter()
    /// creates RevTableWriterClass.
    /// </summary>
    [ComImport, Guid("5B8235F4-EE2A-4C52-A351-672CE3DA29DC"), CoClass(typeof(RevTableWriterClass))]
    public interface RevTableWriter : IRevTableWriter2
    {
    }
}
