/*
 * Binds the native pen ink tool named by the Guid to .NET. FCanCreate lets `new` activate it. The
 * class has the same members and interfaces as the highlighter tool (ICommand, ICommandSubType and
 * ITool), and every extern member dispatches straight to the COM object. Handles arrive as ints
 * marked OLE_HANDLE, and strings arrive as BSTRs converted to .NET strings.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.SystemUI;
    
    
    /// <summary>
    /// Provides a simple ink tool for your map. The coclass ControlsInkPenTool defines the programmable class name and CLSID for the ControlsInkPenTool object.
    /// </summary>
    [Guid("76C0168C-8185-43FF-AA7F-99F22E7BB7A7")]
	[ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ControlsInkPenToolClass : ControlsInkPenTool, ICommand, ICommandSubType, ITool
    {
        /// <summary>
        /// Each read calls into the native object, because no managed field backs this value.
        /// </summary>
        public virtual extern bool Enabled
        {
            get;
        }
        
        public virtual extern bool Checked
        {
            get;
        }
        
        /// <summary>
        /// Returned as a BSTR and converted to a .NET string, and a null BSTR yields null.
        /// </summary>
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
        /// The int holds a native bitmap handle under the OLE_HANDLE alias, so treat it as a
        /// handle, not as a number to compute with.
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
        
        /// <summary>
        /// Hook is handed over as an IDispatch reference rather than as a typed interface.
        /// </summary>
        public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In()] object Hook);
        
        public virtual extern void OnClick();
        
        /// <summary>
        /// The SubType value goes to the COM object unchanged, so whether a value is accepted is
        /// decided there.
        /// </summary>
        public virtual extern void SetSubType([In()] int SubType);
        
        public virtual extern int GetCount();
        
        /// <summary>
        /// This is another OLE_HANDLE int, a native cursor handle, read fresh from the COM object
        /// each time.
        /// </summary>
        public virtual extern int Cursor
        {
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }
        
        /// <summary>
        /// button, shift, x and y pass by value as plain ints, and the managed side does no
        /// conversion or validation.
        /// </summary>
        public virtual extern void OnMouseDown([In()] int button, [In()] int shift, [In()] int x, [In()] int y);
        
        public virtual extern void OnMouseMove([In()] int button, [In()] int shift, [In()] int x, [In()] int y);
        
        public virtual extern void OnMouseUp([In()] int button, [In()] int shift, [In()] int x, [In()] int y);
        
        public virtual extern void OnDblClick();
        
        public virtual extern void OnKeyDown([In()] int keyCode, [In()] int shift);
        
        public virtual extern void OnKeyUp([In()] int keyCode, [In()] int shift);
        
        public virtual extern bool OnContextMenu([In()] int x, [In()] int y);
        
        /// <summary>
        /// hdc is a device-context handle passed as an int under the OLE_HANDLE alias.
        /// </summary>
        public virtual extern void Refresh([In(), ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
        
        public virtual extern bool Deactivate();
    }
}
#pragma warning restore 1591
