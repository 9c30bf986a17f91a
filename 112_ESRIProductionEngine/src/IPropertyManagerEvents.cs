// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Source interface for property-change callbacks that carry two strings and an object, which
    /// marshals as a VARIANT. The matching delegate and event interface copy this exact parameter
    /// list.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EE00700B-31CE-410F-BFD1-2411B1D39537"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPropertyManagerEvents
    {
        [DispId(1)]
        void AfterPropertyChanged(string layerAoProperty, string layerID, object newValue);
    }
}
