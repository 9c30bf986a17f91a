// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("A37C9184-C788-4183-94E9-5612DB80E1EC"), CoClass(typeof(ZipArchiveClass))]
    public interface ZipArchive : IZipArchive
    {
    }
}
