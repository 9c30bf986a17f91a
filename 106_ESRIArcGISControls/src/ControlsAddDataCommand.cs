// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Coclass interface: new ControlsAddDataCommand() creates a ControlsAddDataCommandClass
    /// instance, which callers use through ICommand.
    /// </summary>
    [ComImport, Guid("16C2C50C-7B4A-47A4-8C02-E539E98F425C"), CoClass(typeof(ControlsAddDataCommandClass))]
    public interface ControlsAddDataCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
