// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseUI
{
    /// <summary>
    /// With no members, this interface serves only as a QueryInterface target: casting a COM object
    /// to it either succeeds or throws InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6BC805FD-5FF8-49A9-9D65-9F317226E964"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITableCharacteristics
    {
    }
}
