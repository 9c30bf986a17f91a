// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.NetworkAnalystUI
{
    /// <summary>
    /// IUnknown-based COM import; its three methods are bound by vtable slot, so members must not
    /// be reordered or inserted.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("76709B0C-F393-4F1C-A774-4262BBE43EC9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INADirectionsWindowManager
    {
        /// <summary>
        /// None of these methods returns a value, so a failing HRESULT arrives as a thrown
        /// exception.
        /// </summary>
        void ShowActiveDirections();

        void UpdateDirections();

        void HideDirections();
    }
}
