// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("E2A4E13A-E8D1-4F0D-B827-C61093ACABBD"), CoClass(typeof(JSONObjectClass))]
    public interface JSONObject : IJSONObject
    {
    }
}
