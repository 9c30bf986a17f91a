// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// new Cursor() creates CursorClass through the CoClass attribute; the interface declares
    /// nothing itself, so its members are those of ICursor.
    /// </summary>
    [ComImport, Guid("8B349D63-3F0F-438E-AB02-015B601CFF85"), CoClass(typeof(CursorClass))]
    public interface Cursor : ICursor
    {
    }
}
