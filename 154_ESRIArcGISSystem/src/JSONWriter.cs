// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("DEFF0521-7AB6-4C72-BA56-18EA16400E0B"), CoClass(typeof(JSONWriterClass))]
    public interface JSONWriter : IJSONWriter
    {
    }
}
