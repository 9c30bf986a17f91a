/*
 * Declares shared types for the Office mapping add-in: a struct pairing an integer object id with
 * a string global id, a navigate-error delegate, enums for Excel cut/copy mode and the kind of
 * Excel source, a COM event interface for browser navigation errors, and two interfaces, one for
 * the control that hosts the browser and one for a map layer backed by an Excel range. IExcelLayer
 * ties graphics to worksheet rows, so its selection, lookup and range checks all take Excel rows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Excel = Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public struct OidAndGlobalId
    {
        public int oid;
        public string globalId;
    }

    public delegate void WebBrowserNavigateErrorEventHandler(object sender, WebBrowserNavigateErrorEventArgs e);

    /// <summary>
    /// The numeric values are explicit, so casts to and from int keep their meaning if the members
    /// are reordered.
    /// </summary>
    public enum ExcelCutCopyMode { None = 0, Cut = 1, Copy = 2 }

    /// <summary>
    /// Table is the first member and so the default value of any ExcelType field.
    /// </summary>
    public enum ExcelType
    {
        Table,
        NamedRange,
        CellRange,
        PivotTable,
    }

    [System.Runtime.InteropServices.ComImport,
    System.Runtime.InteropServices.Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D"),
    System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden),
    System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface DWebBrowserEvents2
    {
        /// <summary>
        /// Late-bound IDispatch event; cancel is passed by reference both in and out, so a value a
        /// handler assigns to it flows back to the event source.
        /// </summary>
        [System.Runtime.InteropServices.DispId(271)]
        void NavigateError(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            object pDisp,
            [System.Runtime.InteropServices.In]
            ref object URL,
            [System.Runtime.InteropServices.In]
            ref object frame,
            [System.Runtime.InteropServices.In]
            ref object statusCode,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out]
            ref bool cancel
        );
    }

    public interface IM4OMapControl
    {
        M4OWebBrowser WebBrowser { get; set; }

        void SetTitle(string title);

        void SwapWithNewBrowser();

        void SetAnonymousMode(bool anonymous);

        bool IsSignInForm { get; }

        bool IsMapMinimized { get; }

        void ToggleMinimizeRestore();

        void SetOpacity(double opacity);
    }

    public interface IExcelLayer : IRangeLayer
    {
        IExcelRange Range { get; }
        bool StoreShapes { get; }

        string GetAddressFromGraphicAttributes(IDictionary<string, object> attributes);

        Graphic FindGraphicByRowIndex(int rowId);

        void SelectGraphics(Excel.Range rows);

        void ClearSelectedGraphics();

        bool HasUnselectedGraphics(Excel.Range rows);

        bool HasGraphicsInRange(Excel.Range rows);
    }
}
