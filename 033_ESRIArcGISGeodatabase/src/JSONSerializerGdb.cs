// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// new JSONSerializerGdb() creates JSONSerializerGdbClass, and the result is typed as
    /// IExternalSerializerGdb.
    /// </summary>
    [ComImport, Guid("11659CFB-EC73-43DD-9A38-359F9D45D204"), CoClass(typeof(JSONSerializerGdbClass))]
    public interface JSONSerializerGdb : IExternalSerializerGdb
    {
    }
}
