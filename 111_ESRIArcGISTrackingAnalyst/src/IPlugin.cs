// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DD4DA490-9CD9-4F15-90DF-8AE2EA7B9C4D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPlugin
    {
    }
}
