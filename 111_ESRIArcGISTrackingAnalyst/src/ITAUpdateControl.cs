// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// ComImport interface declaring nothing; the GUID has to match the one the COM object answers
    /// to, or every QueryInterface for it fails.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7A85F840-2603-45B6-B329-ABA14A002D39"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITAUpdateControl
    {
    }
}
