// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// An empty member list means a reference of this type can be obtained by a cast but offers no
    /// call to make.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B0708126-F97A-453D-A7B0-DF072B306903"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEmailPropertiesDialog
    {
    }
}
