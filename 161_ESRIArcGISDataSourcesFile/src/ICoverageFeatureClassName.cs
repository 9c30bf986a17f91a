// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesFile
{
    /// <summary>
    /// No members are declared, so this interface is only useful as a QueryInterface target when a
    /// COM object is cast to it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("65873BB4-D8C2-4E79-9D81-322026617C10"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICoverageFeatureClassName
    {
    }
}
