// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("2BAADF8B-54EE-45AE-80FD-245F67E3CC7D"), CoClass(typeof(StrArrayClass))]
    public interface StrArray : IStringArray
    {
    }
}
