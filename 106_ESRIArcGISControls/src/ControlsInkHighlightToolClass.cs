/*
 * Binds the native COM highlighter ink tool named by the Guid to .NET. Because
 * TypeLibTypeFlags.FCanCreate is set, `new` activates that coclass. Every member is extern, so
 * each property read and each method call goes straight to the native object, and all state stays
 * there. With ClassInterfaceType.None, callers reach the object through ICommand, ICommandSubType
 * and ITool.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.SystemUI;
    
    
    /// <summary>
    /// Provides a highlighter ink tool. The coclass ControlsInkHighlightTool defines the programmable class name and CLSID for the ControlsInkHighlightTool object.
    /// </summary>
    [Guid("E49523D2-4C75-454D-94A5-32CA8ADB7200")]
	[ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ControlsInkHighlightToolClass : ControlsInkHighlightTool, ICommand, ICommandSubType, ITool
    {
        /// <summary>
        /// The value is read from the native object on every access and nothing is cached here, so
        /// two reads can differ if the COM side's state changes between them.
        /// </summary>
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
            // BStr marshaling turns the native BSTR into a .NET string, and a null BSTR arrives as
            // null, so callers should not assume a name is always present.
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
        
        public virtual extern int Bitmap
        {
            // The OLE_HANDLE alias marks this int as a native bitmap handle rather than a count or
            // an index, so convert it before passing it to handle-based APIs.
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }
        
        public virtual extern string Category
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Hook reaches the native object as an IDispatch reference, not as a typed interface.
        /// </summary>
        public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In()] object Hook);
        
        public virtual extern void OnClick();
        
        /// <summary>
        /// The SubType value passes through unchanged, and no range check is done on the managed
        /// side.
        /// </summary>
        public virtual extern void SetSubType([In()] int SubType);
        
        public virtual extern int GetCount();
        
        public virtual extern int Cursor
        {
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }
        
        public virtual extern void OnMouseDown([In()] int button, [In()] int shift, [In()] int x, [In()] int y);
        
        public virtual extern void OnMouseMove([In()] int button, [In()] int shift, [In()] int x, [In()] int y);
        
        public virtual extern void OnMouseUp([In()] int button, [In()] int shift, [In()] int x, [In()] int y);
        
        public virtual extern void OnDblClick();
        
        public virtual extern void OnKeyDown([In()] int keyCode, [In()] int shift);
        
        public virtual extern void OnKeyUp([In()] int keyCode, [In()] int shift);
        
        public virtual extern bool OnContextMenu([In()] int x, [In()] int y);
        
        /// <summary>
        /// hdc is a device-context handle carried as a plain int under the OLE_HANDLE alias.
        /// </summary>
        public virtual extern void Refresh([In(), ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
        
        public virtual extern bool Deactivate();
    }
}
#pragma warning restore 1591
