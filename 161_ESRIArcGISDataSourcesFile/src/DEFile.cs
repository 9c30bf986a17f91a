// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesFile
{
    [ComImport, Guid("1C1745A5-C78E-4842-AD70-27E2FD75B188"), CoClass(typeof(DEFileClass))]
    public interface DEFile : IGPValue
    {
    }
}
