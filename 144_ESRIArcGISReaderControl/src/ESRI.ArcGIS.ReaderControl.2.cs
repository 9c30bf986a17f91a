/*
 * Declares managed wrapper classes for seven COM objects of the reader control: one pan tool and
 * six commands (print, show print window, refresh, reload, scrollbars and toggle TOC). Each class
 * carries ComImport and a Guid, so new on the class makes the runtime create the COM object
 * registered under that class ID. Every member is extern with a runtime-implemented body, so each
 * call is forwarded to the matching method of that COM object, and no state is kept on the managed
 * side. The pan tool implements both ICommand and ITool, while each of the six command classes
 * implements only ICommand.
 */
namespace ESRI.ArcGIS.ReaderControl
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.SystemUI;

    /// <summary>
    /// ClassInterface value 0 is ClassInterfaceType.None, so no class interface is generated and
    /// calls reach the object through the interfaces in the base list. TypeLibType value 2 is
    /// TypeLibTypeFlags.FCanCreate, which marks the coclass as creatable. The Guid is the class ID
    /// the runtime uses when the class is constructed.
    /// </summary>
    [ClassInterface((short) 0), ComImport, Guid("69FF5772-3E98-4DC9-852A-83260D1A476D"), TypeLibType((short) 2)]
    public class ControlsReaderPanToolClass : ControlsReaderPanTool, ICommand, ITool
    {
        /// <summary>
        /// Public members that match an interface member by name and signature implement it
        /// implicitly, so Enabled here also serves ICommand.Enabled and ITool callers share the
        /// same COM object. Each get goes to the COM object and is not cached, so the value can
        /// change between reads.
        /// </summary>
        public extern virtual bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual bool Checked { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The returned BSTR is converted to a managed string and the native buffer is released by
        /// the marshaller, so callers never manage BSTR memory themselves.
        /// </summary>
        public extern virtual string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The hook is marshalled as an IDispatch pointer, so whatever object the host passes must
        /// be reachable through IDispatch. A managed object is exposed to COM through a wrapper for
        /// this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object hook);
        public extern virtual string Caption { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Message { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The bitmap arrives as a plain 32-bit handle value. ComAliasName only records the
        /// OLE_HANDLE type name for tools and does not change how the int is marshalled.
        /// </summary>
        public extern virtual int Bitmap { [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Category { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnClick();
        /// <summary>
        /// Cursor is read from the COM object as a handle value stored in an int, like Bitmap, and
        /// is not converted to a managed cursor type.
        /// </summary>
        public extern virtual int Cursor { [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Button, shift and the x and y coordinates are passed by value exactly as the caller
        /// supplies them. Any interpretation of the codes happens inside the COM object, not in
        /// this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
        /// <summary>
        /// OnMouseMove uses the same four by-value arguments as OnMouseDown, so a host can forward
        /// one captured mouse state to each of the three mouse handlers unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
        /// <summary>
        /// OnDblClick takes no arguments, so the COM object must use whatever state its earlier
        /// mouse calls left behind to decide what a double click acts on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnDblClick();
        /// <summary>
        /// The key code and shift state are forwarded by value; OnKeyDown and OnKeyUp share this
        /// signature, so a host can pass the same pair to both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnKeyDown([In] int keyCode, [In] int shift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnKeyUp([In] int keyCode, [In] int shift);
        /// <summary>
        /// The bool result comes from the COM object and is returned unchanged to the caller, which
        /// is the only signal this wrapper gives about the context menu request at x and y.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool OnContextMenu([In] int x, [In] int y);
        /// <summary>
        /// The device context handle is passed in an int with the OLE_HANDLE alias, following the
        /// same convention as Bitmap and Cursor, and is used only for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Refresh([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hdc);
        /// <summary>
        /// Deactivate returns the COM object's bool result directly; the wrapper adds no handling
        /// of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool Deactivate();
    }

    /// <summary>
    /// Print command wrapper. Only ICommand is implemented, so there are no mouse or key handlers,
    /// and OnClick is the single action entry point after OnCreate. The class ID in the Guid
    /// selects which COM object is created.
    /// </summary>
    [TypeLibType((short) 2), Guid("0500199D-4436-4944-B153-5BF01A1E6C2C"), ClassInterface((short) 0), ComImport]
    public class ControlsReaderPrintCommandClass : ControlsReaderPrintCommand, ICommand
    {
        /// <summary>
        /// Enabled and Checked are queried live from the COM object on every read. A toolbar that
        /// polls them sees whatever state the object reports at that moment.
        /// </summary>
        public extern virtual bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual bool Checked { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The name, caption, tooltip, message, help file and category strings all come back as
        /// BSTRs that the marshaller turns into managed strings.
        /// </summary>
        public extern virtual string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Caption { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Message { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// HelpContextID is returned as a plain int from the COM object and pairs with the HelpFile
        /// string above it.
        /// </summary>
        public extern virtual int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual int Bitmap { [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Category { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The hook argument is marshalled as IDispatch, as for the pan tool, so the host must pass
        /// an object that can be exposed that way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnClick();
    }

    /// <summary>
    /// Wrapper for the command that shows the print window. Its member set is identical to the
    /// print command's, so code written against ICommand can drive either one; only the class ID
    /// differs.
    /// </summary>
    [Guid("6CC7D7E1-210E-484A-B509-CE37457FFA7D"), ComImport, ClassInterface((short) 0), TypeLibType((short) 2)]
    public class ControlsReaderPrintShowWindowCommandClass : ControlsReaderPrintShowWindowCommand, ICommand
    {
        public extern virtual bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual bool Checked { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Caption { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Message { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Bitmap is a raw handle value in an int. ComAliasName leaves the marshalling as a plain
        /// 32-bit integer.
        /// </summary>
        public extern virtual int Bitmap { [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Category { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object hook);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnClick();
    }

    /// <summary>
    /// Refresh command wrapper. Like the other command classes it has no managed state, and each
    /// property read or method call is a round trip to its COM object.
    /// </summary>
    [ClassInterface((short) 0), Guid("3E1137EE-02DF-4194-A674-E6D8D283FBEF"), ComImport, TypeLibType((short) 2)]
    public class ControlsReaderRefreshCommandClass : ControlsReaderRefreshCommand, ICommand
    {
        public extern virtual bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual bool Checked { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Caption { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Message { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual int Bitmap { [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Category { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// OnCreate forwards the hook to the COM object as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object hook);
        /// <summary>
        /// OnClick carries no arguments, so the command acts on whatever context the COM object has
        /// from OnCreate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnClick();
    }

    /// <summary>
    /// Reload command wrapper. The attributes hold the same values as the other classes, in a
    /// different order, which does not change their meaning; the Guid alone selects the COM class.
    /// </summary>
    [TypeLibType((short) 2), Guid("515665B4-B1D8-423D-A690-601A16910673"), ComImport, ClassInterface((short) 0)]
    public class ControlsReaderReloadCommandClass : ControlsReaderReloadCommand, ICommand
    {
        /// <summary>
        /// Checked, like Enabled, is read from the COM object on each call and is not stored in the
        /// wrapper.
        /// </summary>
        public extern virtual bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual bool Checked { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Caption { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Message { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual int Bitmap { [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Category { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object hook);
        /// <summary>
        /// OnClick returns nothing, so the wrapper gives the caller no result for the reload
        /// action.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnClick();
    }

    /// <summary>
    /// Scrollbars command wrapper. ICommand is its only interface, and ClassInterfaceType.None
    /// means members are reached through that interface or through these extern declarations.
    /// </summary>
    [ComImport, TypeLibType((short) 2), ClassInterface((short) 0), Guid("50338833-8A23-4EC2-8300-C2C8A7787FEC")]
    public class ControlsReaderScrollbarsCommandClass : ControlsReaderScrollbarsCommand, ICommand
    {
        public extern virtual bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Checked is reported by the COM object, so a toolbar reads the current on or off state
        /// from here rather than tracking it itself.
        /// </summary>
        public extern virtual bool Checked { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Caption { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Message { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual int Bitmap { [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Category { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);
        /// <summary>
        /// Each OnClick call goes straight to the COM object; the wrapper does not suppress
        /// repeated clicks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnClick();
    }

    /// <summary>
    /// Toggle TOC command wrapper, created from its own class ID. It shares the same ICommand
    /// surface as the other five command classes, so a host can hold all six through ICommand
    /// references.
    /// </summary>
    [ClassInterface((short) 0), Guid("5CEAC98F-72B1-43F1-A1A3-67AED8688A3D"), TypeLibType((short) 2), ComImport]
    public class ControlsReaderToggleTOCCommandClass : ControlsReaderToggleTOCCommand, ICommand
    {
        public extern virtual bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Checked is read from the COM object on each call, so after an OnClick a host can read it
        /// again to learn the state the object now reports.
        /// </summary>
        public extern virtual bool Checked { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Caption { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Message { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual int Bitmap { [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public extern virtual string Category { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The hook passed here goes to this command's COM object as IDispatch, just as for the
        /// other commands.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);
        /// <summary>
        /// OnClick is forwarded with no arguments; its effect is decided by the COM object using
        /// the hook it received in OnCreate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void OnClick();
    }
}
