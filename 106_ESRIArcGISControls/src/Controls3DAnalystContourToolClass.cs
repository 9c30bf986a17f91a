/*
 * Declares a COM-created contour tool for .NET. All its command, tool and selected-layer members
 * are extern, so property reads and mouse, key and refresh calls go straight to the COM object.
 * Strings come back as BSTRs, and bitmap, cursor and device-context values are passed as integer
 * OLE handles.
 */
namespace ESRI.ArcGIS.Controls
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.SystemUI;

    /// <summary>
    /// Instantiating this class creates the COM object registered under this GUID. FCanCreate marks
    /// it creatable, and ClassInterfaceType.None leaves only the listed interfaces visible to COM.
    /// </summary>
    [ComImport]
    [Guid("813A66CC-F7C0-4256-9E52-60A1D7D4D864")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Controls3DAnalystContourToolClass : Controls3DAnalystContourTool, ICommand, ITool, IToolSelectedLayer
    {
        public virtual extern bool Enabled
        {
            get;
        }
        public virtual extern bool Checked
        {
            get;
        }
        public virtual extern string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern string Caption
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern string Tooltip
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern string Message
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern string HelpFile
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern int HelpContextID
        {
            get;
        }
        /// <summary>
        /// The OLE_HANDLE alias marks this int as a handle value rather than a count; the same
        /// holds for Cursor and for the hdc passed to Refresh.
        /// </summary>
        public virtual extern int Bitmap
        {
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }
        public virtual extern string Category
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
        public virtual extern void OnClick();
        public virtual extern int Cursor
        {
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }
        /// <summary>
        /// All four integers go to the COM object unchanged; OnMouseMove and OnMouseUp take the
        /// same arguments in the same order.
        /// </summary>
        public virtual extern void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
        public virtual extern void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
        public virtual extern void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
        public virtual extern void OnDblClick();
        public virtual extern void OnKeyDown([In] int keyCode, [In] int shift);
        public virtual extern void OnKeyUp([In] int keyCode, [In] int shift);
        public virtual extern bool OnContextMenu([In] int x, [In] int y);
        public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
        public virtual extern bool Deactivate();
        /// <summary>
        /// LayerIndex is the only member here with a setter, so it is the one value a caller can
        /// push into the tool.
        /// </summary>
        public virtual extern int LayerIndex
        {
            set;
            get;
        }
    }
}
