// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("53F582AC-B718-4BA8-A33B-16D742C494F8"), CoClass(typeof(DblPntClass))]
    public interface DblPnt : IPnt
    {
    }
}
