// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// This is the event source interface that INgProjectEvents_Event is tied to. Being
    /// IUnknown-based, its method order is its vtable layout, so adding, removing or reordering
    /// methods shifts every later slot. With no MarshalAs given, string parameters marshal as BSTR
    /// and bool parameters as 4-byte BOOL.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("658C659D-E444-4727-A453-EA82B3235424"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INgProjectEvents
    {
        void OnKeyDownOnView(ESRI.ArcGIS.Schematic.INgView view, string key);

        void OnClickOnView(ESRI.ArcGIS.Schematic.esriNgMouseClick click, ESRI.ArcGIS.Schematic.INgView view, ESRI.ArcGIS.Schematic.INgPoint point);

        void OnClickOnElement(ESRI.ArcGIS.Schematic.esriNgMouseClick click, ESRI.ArcGIS.Schematic.INgElement element, ESRI.ArcGIS.Schematic.INgView view, ESRI.ArcGIS.Schematic.INgPoint point);

        void OnClickOnElementType(ESRI.ArcGIS.Schematic.esriNgMouseClick click, ESRI.ArcGIS.Schematic.INgLegend legend, ESRI.ArcGIS.Schematic.INgElementType elementType);

        void OnClickOnProperty(ESRI.ArcGIS.Schematic.esriNgMouseClick click, ESRI.ArcGIS.Schematic.INgLegend legend, ESRI.ArcGIS.Schematic.INgProperty property);

        void OnClickOnPropertyFilter(ESRI.ArcGIS.Schematic.esriNgMouseClick click, ESRI.ArcGIS.Schematic.INgLegend legend, ESRI.ArcGIS.Schematic.INgPropertyFilter propertyFilter);

        void OnClickOnFlag(ESRI.ArcGIS.Schematic.esriNgMouseClick click, ESRI.ArcGIS.Schematic.INgFlag flag, ESRI.ArcGIS.Schematic.INgView view, ESRI.ArcGIS.Schematic.INgPoint point);

        void OnSelectionChange(ESRI.ArcGIS.Schematic.INgView view);

        void OnMoveElements(ESRI.ArcGIS.Schematic.INgView view, ESRI.ArcGIS.Schematic.INgElements elements, double value1, double value2);

        void OnDropElements(ESRI.ArcGIS.Schematic.INgView view, ESRI.ArcGIS.Schematic.INgElements elements, double value1, double value2, double value3, double value4);

        void OnConnectionChange(ESRI.ArcGIS.Schematic.INgView view, ESRI.ArcGIS.Schematic.INgLink link);

        void OnAskForSelectInSchematic();

        void OnAskForSelectFromSchematic();

        void OnTrace(ESRI.ArcGIS.Schematic.esriNgTraceLevel level, string message);

        void OnStatusChange(string status);

        void OnRefreshToolbar();

        void BeforeInitProject();

        void BeforeOpenProject();

        void AfterOpenProject();

        void AfterSaveProject();

        void BeforeCloseProject();

        void AfterCloseProject();

        void BeforeOpenDiagram(string value1, string value2);

        void AfterOpenDiagram(ESRI.ArcGIS.Schematic.INgDiagram diagram);

        /// <summary>
        /// result is passed by reference, so the handler sees the incoming value and may overwrite
        /// it to answer the caller.
        /// </summary>
        void BeforeCloseDiagram(ESRI.ArcGIS.Schematic.INgDiagram diagram, bool flag, ref bool result);

        void AfterOpenView(ESRI.ArcGIS.Schematic.INgView view);

        void BeforeCloseView(ESRI.ArcGIS.Schematic.INgView view, bool flag);

        /// <summary>
        /// Both ints are passed by reference and carry the handler's answers back to the caller.
        /// </summary>
        void BeforeOpenView(string value1, string value2, ref int result1, ref int result2);

        /// <summary>
        /// The Is... methods that follow all report back only through their ref bool result. A
        /// handler that leaves it untouched returns the value passed in.
        /// </summary>
        void IsSessionSavedByFramework(ref bool result);

        void IsDiagramSavedByFramework(ESRI.ArcGIS.Schematic.INgDiagram diagram, ref bool result);

        void IsViewDestroyedByFramework(ESRI.ArcGIS.Schematic.INgView view, bool flag, ref bool result);

        void IsPrintMadeByFramework(ESRI.ArcGIS.Schematic.INgView view, ref bool result);

        void IsDiagramOpenedByFramework(ref bool result);

        void IsDigitMadeByFramework(ref bool result);

        void IsElementRemoved(ESRI.ArcGIS.Schematic.INgElement element, ESRI.ArcGIS.Schematic.INgDiagram diagram, ref bool result);

        void IsRemoveEnabledOnDiagram(ESRI.ArcGIS.Schematic.INgDiagram diagram, ref bool result);

        void IsDigitEnabled(ref bool result);

        void IsDigitTypeEnabled(ESRI.ArcGIS.Schematic.INgElementType elementType, ref bool result);

        /// <summary>
        /// name is passed by reference, so the handler may replace it; the same holds for
        /// NameOfDigitLink and NameOfDigitDrawing.
        /// </summary>
        void NameOfDigitNode(ESRI.ArcGIS.Schematic.INgElementType elementType, ESRI.ArcGIS.Schematic.INgDiagram diagram, ESRI.ArcGIS.Schematic.INgPoint point, ref string name);

        void NameOfDigitLink(ESRI.ArcGIS.Schematic.INgElementType elementType, ESRI.ArcGIS.Schematic.INgDiagram diagram, ESRI.ArcGIS.Schematic.INgNode node1, ESRI.ArcGIS.Schematic.INgNode node2, int value1, int value2, ESRI.ArcGIS.Schematic.INgPoints points, ref string name);

        void NameOfDigitDrawing(ESRI.ArcGIS.Schematic.INgElementType elementType, ESRI.ArcGIS.Schematic.INgDiagram diagram, ESRI.ArcGIS.Schematic.INgPoint point, ref string name);

        void OnRedraw(ESRI.ArcGIS.Schematic.INgView view, ESRI.ArcGIS.Schematic.esriNgRedrawMode mode);

        void OnChangeExtent(ESRI.ArcGIS.Schematic.INgView view);
    }
}
