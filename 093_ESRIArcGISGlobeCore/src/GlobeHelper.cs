// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, Guid("B509BB87-4CDB-4641-8E0F-88465C92A6EE"), CoClass(typeof(GlobeHelperClass))]
    public interface GlobeHelper : ESRI.ArcGIS.GlobeCore.IGlobeHelperPub
    {
    }
}
