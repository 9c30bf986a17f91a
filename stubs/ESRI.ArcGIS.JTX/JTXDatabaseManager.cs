// Stands in for the workflow manager's database manager coclass interface (not served).
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.JTX
{
    [ComImport, Guid("01241051-1C3B-4076-8C16-8698AB830802"), CoClass(typeof(JTXDatabaseManagerClass))]
    public interface JTXDatabaseManager : IJTXDatabaseManager
    {
    }
}
