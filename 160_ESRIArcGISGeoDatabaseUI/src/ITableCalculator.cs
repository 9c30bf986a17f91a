// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseUI
{
    /// <summary>
    /// The interface declares no members, so a cast to it only checks, through QueryInterface on
    /// this GUID, that the COM object supports it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("702A1B6D-DBB3-4D99-B700-D6BC7F95E8D6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITableCalculator
    {
    }
}
