// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("0AE28196-3CCC-4274-A5A5-4819A855A5F5"), CoClass(typeof(SetClass))]
    public interface Set : ISet
    {
    }
}
