// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("769046E9-A919-4438-B83A-66E413A204A4"), CoClass(typeof(UIDClass))]
    public interface UID : IUID
    {
    }
}
