// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("13609D8D-F5AB-4F6C-860E-A946D5320F34"), CoClass(typeof(UnitConverterClass))]
    public interface UnitConverter : IUnitConverter
    {
    }
}
