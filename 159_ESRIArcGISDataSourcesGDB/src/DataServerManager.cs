// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesGDB
{
    [ComImport, Guid("81F20EA6-FBE7-4CF4-9527-29266D8BC89C"), CoClass(typeof(DataServerManagerClass))]
    public interface DataServerManager : IDataServerManager
    {
    }
}
