// Written from its callers; GUID as in part 106's declaration of the same name.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.GlobeCore;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.TOCControl;
using ESRI.ArcGIS.ToolbarControl;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.GlobeControl
{
    /// <summary>
    /// Declares an IUnknown-based COM interface, so calls bind by vtable position in declaration
    /// order. Each property takes a getter slot, then a setter slot if it has one, so reordering or
    /// inserting members would send calls to the wrong native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("ED2F6541-0842-4D2F-AE77-87F46D758F38"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeControl
    {
        /// <summary>
        /// OLE_COLOR crosses as a 32-bit unsigned value; the alias only records the type-library
        /// name.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        uint BackColor { get; set; }
        ESRI.ArcGIS.TOCControl.esriControlsBorderStyle BorderStyle { get; set; }
        bool Enabled { get; set; }
        ESRI.ArcGIS.TOCControl.esriControlsAppearance Appearance { get; set; }
        ESRI.ArcGIS.TOCControl.esriControlsMousePointer MousePointer { get; set; }
        [ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp MouseIcon { get; set; }
        /// <summary>
        /// The property has a getter only, so the window handle can be read but not assigned.
        /// </summary>
        int hWnd { get; }
        void AboutBox();
        /// <summary>
        /// The filename is passed in as a BSTR, the same form Check3dFile takes.
        /// </summary>
        void Load3dFile([MarshalAs(UnmanagedType.BStr), In] string filename);
        IGlobe Globe { get; }
        IGlobeDisplay GlobeDisplay { get; set; }
        IGlobeViewer GlobeViewer { get; }
        IGlobeCamera GlobeCamera { get; set; }
        ITool CurrentTool { get; set; }
        bool Navigate { get; set; }
        bool Check3dFile([MarshalAs(UnmanagedType.BStr), In] string filename);
        object CustomProperty { get; set; }
        string DocumentFilename { get; set; }
        /// <summary>
        /// This property is read-only, like hWnd, Globe and GlobeViewer.
        /// </summary>
        object Object { get; }
        bool OverrideBackColor { get; set; }
        esriGlobeTipsType ShowGlobeTips { get; set; }
        esriTipStyle TipStyle { get; set; }
        int TipDelay { get; set; }
        int KeyIntercept { get; set; }
    }
}
