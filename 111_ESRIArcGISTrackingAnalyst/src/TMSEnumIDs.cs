// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, Guid("646C0C04-51B8-499C-8026-198EDBF07F18"), CoClass(typeof(TMSEnumIDsClass))]
    public interface TMSEnumIDs : ESRI.ArcGIS.Geodatabase.IEnumIDs
    {
    }
}
