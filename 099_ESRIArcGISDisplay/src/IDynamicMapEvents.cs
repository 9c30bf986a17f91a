// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Four callbacks, each receiving an IDisplay followed by an IDynamicDisplay, bound by vtable
    /// slot in the order declared.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("09A4CF04-F5F5-43A0-A9E9-42815D24F7E8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDynamicMapEvents
    {
        /// <summary>
        /// Started and Finished receive the same pair of arguments with no draw phase, unlike the
        /// two draw callbacks below.
        /// </summary>
        void DynamicMapStarted(ESRI.ArcGIS.Display.IDisplay A_1, ESRI.ArcGIS.Display.IDynamicDisplay A_2);

        void DynamicMapFinished(ESRI.ArcGIS.Display.IDisplay A_1, ESRI.ArcGIS.Display.IDynamicDisplay A_2);

        /// <summary>
        /// Both draw callbacks put an esriDynamicMapDrawPhase ahead of the display pair, so one
        /// handler can tell the phases apart.
        /// </summary>
        void BeforeDynamicDraw(ESRI.ArcGIS.Display.esriDynamicMapDrawPhase A_1, ESRI.ArcGIS.Display.IDisplay A_2, ESRI.ArcGIS.Display.IDynamicDisplay A_3);

        void AfterDynamicDraw(ESRI.ArcGIS.Display.esriDynamicMapDrawPhase A_1, ESRI.ArcGIS.Display.IDisplay A_2, ESRI.ArcGIS.Display.IDynamicDisplay A_3);
    }
}
