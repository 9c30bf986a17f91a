// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Casting a COM object to this interface makes the runtime ask the object for the Guid's
    /// identifier, and an InvalidCastException is thrown if the object refuses; construction goes
    /// through ControlsNetworkAnalystWindowCommandClass.
    /// </summary>
    [ComImport, Guid("6890FCE5-627A-4096-8B98-8E35FEC9CC7D"), CoClass(typeof(ControlsNetworkAnalystWindowCommandClass))]
    public interface ControlsNetworkAnalystWindowCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
