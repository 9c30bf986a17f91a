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
    /// Writing new LasWriter() creates a LasWriterClass instance; this interface adds nothing to
    /// ILasWriter, so all calls go through its members.
    /// </summary>
    [ComImport, Guid("02CA4803-797E-456D-B8B1-3ED044634E0F"), CoClass(typeof(LasWriterClass))]
    public interface LasWriter : ILasWriter
    {
    }
}
