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
    /// Has no members. Casting a COM object to it succeeds only if QueryInterface for this Guid
    /// succeeds; otherwise an InvalidCastException is thrown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C7873C90-2180-45CF-B3FA-550D866261CC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IArchiveRegistrationInfo
    {
    }
}
