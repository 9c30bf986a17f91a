// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// It declares no members, so casting a COM object to it only runs a QueryInterface for this
    /// GUID and leaves nothing to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1838BB53-A6BF-4B6D-9521-8206D574F07D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDirectionalVectorRendererProperties
    {
    }
}
