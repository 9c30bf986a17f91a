// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesFile
{
    [ComImport, Guid("F54ACC23-7775-48B7-AAAD-CE65E0ED19B2"), CoClass(typeof(DEFolderClass))]
    public interface DEFolder : IGPValue
    {
    }
}
