// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// For the COM vtable the CLR does not flatten inherited members, so this interface's slots
    /// hold IUnknown and then IsValidConfig. The IComPropertyPage members are reached by a separate
    /// cast to that interface.
    /// </summary>
    [Guid("1F356A71-4C44-4AAB-8F2A-516A2B151B55")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IReviewerPropertyPage : IComPropertyPage
    {
        bool IsValidConfig();
    }
}
