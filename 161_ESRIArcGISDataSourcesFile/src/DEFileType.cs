// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesFile
{
    [ComImport, Guid("6AD92B95-9517-4A30-9DB2-DCB9DB8D1A81"), CoClass(typeof(DEFileTypeClass))]
    public interface DEFileType : IGPDataType
    {
    }
}
