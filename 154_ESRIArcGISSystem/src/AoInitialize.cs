// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("1471C79F-6BC2-4731-8BBB-AAC04ADD41FD"), CoClass(typeof(AoInitializeClass))]
    public interface AoInitialize : IAoInitialize
    {
    }
}
