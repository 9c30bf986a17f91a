// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// No members are declared, so this interface works only as an IID to cast a COM object to.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1F5ECAAB-684F-40B6-A155-7AF561A41F93"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUniqueValueTextRenderer
    {
    }
}
