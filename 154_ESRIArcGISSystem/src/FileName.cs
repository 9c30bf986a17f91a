// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("6D27CC85-97ED-4D65-976A-FEEDE0B86862"), CoClass(typeof(FileNameClass))]
    public interface FileName : IFileName
    {
    }
}
