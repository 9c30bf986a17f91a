// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesFile
{
    [ComImport, Guid("69F5BB6C-BDCE-4852-B472-680DEA9848C3"), CoClass(typeof(DEFolderTypeClass))]
    public interface DEFolderType : IGPDataType
    {
    }
}
