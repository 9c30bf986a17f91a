/*
 * Declares five COM coclass wrappers so managed code can create native objects by the CLSID in
 * each Guid attribute and call them through their platform interfaces. Each class is marked
 * ComImport with ClassInterfaceType.None and has no managed bodies: every extern member is bound
 * by the runtime to the matching method of an implemented interface and forwarded to the native
 * object. Four classes expose ICommand members, two of which also take ITool mouse and keyboard
 * callbacks, and one exposes IPaletteDef members. No fields exist on the managed side, so any
 * state lives in the native object behind each instance.
 */
namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Creating this class with new makes the runtime create the native object registered under the
    /// Guid attribute. Calls then go through ICommand, ICommandSubType and ITool. Because the class
    /// interface is suppressed, late-bound callers see only those interfaces and no merged class
    /// surface. FCanCreate records that the type library marks this coclass as creatable by
    /// clients.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("A46C71D4-B046-4834-8A31-E6B00F293D9B")]
    public class ControlsInkEraserToolClass : global::ESRI.ArcGIS.Controls.ControlsInkEraserTool, global::ESRI.ArcGIS.SystemUI.ICommand, global::ESRI.ArcGIS.SystemUI.ICommandSubType, global::ESRI.ArcGIS.SystemUI.ITool
    {

        /// <summary>
        /// Read-only from managed code. Each read crosses into the native object, since the class
        /// has no field that could hold a cached value.
        /// </summary>
        public virtual extern bool Enabled
        {
            // InternalCall marks the body as supplied by the runtime. For a ComImport class that
            // body is a call into the native object through the interface the member belongs to.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern bool Checked
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The BStr return marshaling copies the native string into a new managed string and frees
        /// the native one, so the caller holds only the managed copy.
        /// </summary>
        public virtual extern string Name
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Uses the same BStr conversion as Name. A null BSTR from the native side arrives as a
        /// null string, so display code that reads this should allow for null.
        /// </summary>
        public virtual extern string Caption
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Each read is a separate native call that allocates a fresh managed string. Reading it in
        /// a tight loop costs one cross-boundary call and one allocation per read.
        /// </summary>
        public virtual extern string Tooltip
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// A string getter like Caption and Tooltip, with no setter, so managed code cannot change
        /// the text through this class.
        /// </summary>
        public virtual extern string Message
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Returns the value as a managed string converted from a BSTR. No path checks or file
        /// lookups happen on the managed side.
        /// </summary>
        public virtual extern string HelpFile
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The int comes back unchanged from the native getter. How it pairs with HelpFile is
        /// decided entirely by the native object.
        /// </summary>
        public virtual extern int HelpContextID
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The OLE_HANDLE alias is only metadata, and the handle travels as a plain 32-bit int. No
        /// SafeHandle or other wrapper takes ownership, so nothing on the managed side ever
        /// releases it.
        /// </summary>
        public virtual extern int Bitmap
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        /// <summary>
        /// Another BStr-marshaled getter. It takes no arguments, so the result depends only on the
        /// native object's own state.
        /// </summary>
        public virtual extern string Category
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Hook is marshaled as IDispatch. The native side receives a dispatch pointer, and a
        /// managed argument is exposed to it through a COM-callable wrapper. The parameter is In
        /// only, so nothing is copied back to the caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Hook);

        /// <summary>
        /// No arguments or result cross the boundary. Whatever the call changes stays inside the
        /// native object and shows only through that object's later answers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();

        /// <summary>
        /// The int is passed as-is, with no range check here; the native object decides which
        /// values it accepts. For example, SetSubType(3) reaches it as exactly 3.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSubType([global::System.Runtime.InteropServices.In()] int SubType);

        /// <summary>
        /// Belongs to ICommandSubType together with SetSubType. The returned int comes straight
        /// from the native object on every call and is not stored here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetCount();

        /// <summary>
        /// Like Bitmap, this is a handle carried as a bare int with only an alias attached. Managed
        /// code that wraps it in a cursor object must not assume it owns the handle.
        /// </summary>
        public virtual extern int Cursor
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        /// <summary>
        /// The four In ints travel unchanged. For example, a call with (1, 0, 120, 45) reaches the
        /// native method as button 1, shift 0, x 120 and y 45, with no coordinate conversion on the
        /// managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseDown([global::System.Runtime.InteropServices.In()] int button, [global::System.Runtime.InteropServices.In()] int shift, [global::System.Runtime.InteropServices.In()] int x, [global::System.Runtime.InteropServices.In()] int y);

        /// <summary>
        /// Has the same four-int shape as OnMouseDown. The managed layer keeps no record of a
        /// pressed button, so any link between a down, a move and an up exists only in native
        /// state.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseMove([global::System.Runtime.InteropServices.In()] int button, [global::System.Runtime.InteropServices.In()] int shift, [global::System.Runtime.InteropServices.In()] int x, [global::System.Runtime.InteropServices.In()] int y);

        /// <summary>
        /// Closes the mouse sequence from the caller's side. This class does not check that a
        /// matching OnMouseDown came first, and it forwards the call regardless.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseUp([global::System.Runtime.InteropServices.In()] int button, [global::System.Runtime.InteropServices.In()] int shift, [global::System.Runtime.InteropServices.In()] int x, [global::System.Runtime.InteropServices.In()] int y);

        /// <summary>
        /// Takes no parameters, so the position of the double click is not passed here. The native
        /// object can rely only on coordinates it received in earlier mouse calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnDblClick();

        /// <summary>
        /// keyCode and shift are forwarded as plain ints. The managed layer applies no translation
        /// between key enumerations.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyDown([global::System.Runtime.InteropServices.In()] int keyCode, [global::System.Runtime.InteropServices.In()] int shift);

        /// <summary>
        /// Mirrors OnKeyDown with the same two In ints. No pairing with an earlier key-down is
        /// enforced here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyUp([global::System.Runtime.InteropServices.In()] int keyCode, [global::System.Runtime.InteropServices.In()] int shift);

        /// <summary>
        /// The bool result is produced by the native method and returned unchanged. The caller
        /// receives x and y back only through the native object's behavior, never as changed
        /// arguments, since both are In.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool OnContextMenu([global::System.Runtime.InteropServices.In()] int x, [global::System.Runtime.InteropServices.In()] int y);

        /// <summary>
        /// The device context arrives as an int aliased to OLE_HANDLE. This wrapper neither creates
        /// nor releases it, so the caller keeps whatever ownership it had before the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hdc);

        /// <summary>
        /// The bool result comes from the native object. This class holds nothing of its own to
        /// reset when the call returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Deactivate();
    }
}

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Implements only ICommand, so its metadata lists the command properties plus OnCreate and
    /// OnClick, and none of the tool or subtype members. Instances are created natively by the Guid
    /// CLSID, just as for the eraser class.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("419ACB7A-A75B-4AFD-8C31-3D1EDF1B0244")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class ControlsInkFindInkCommandClass : global::ESRI.ArcGIS.Controls.ControlsInkFindInkCommand, global::ESRI.ArcGIS.SystemUI.ICommand
    {

        /// <summary>
        /// Forwarded on every read, so a toolbar polling this sees the native object's current
        /// answer and not a snapshot taken at creation.
        /// </summary>
        public virtual extern bool Enabled
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern bool Checked
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Goes through BStr marshaling, so each read yields a fresh managed string even when the
        /// native text is unchanged.
        /// </summary>
        public virtual extern string Name
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Caption
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Tooltip
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Message
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        public virtual extern string HelpFile
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        public virtual extern int HelpContextID
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// An image handle passed as a bare int. Disposing this wrapper or letting it be collected
        /// does not free the handle on the managed side.
        /// </summary>
        public virtual extern int Bitmap
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        public virtual extern string Category
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The hook reaches the native side as an IDispatch pointer. What the object keeps from it
        /// is not visible here, since the class declares no fields.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Hook);

        /// <summary>
        /// Forwarded with no arguments. Any result of running the command is observable only
        /// through the native object's later state.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
    }
}

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Another ICommand-only coclass with its own CLSID. Its member list matches the find-ink
    /// class, and the two differ only in which native object the runtime creates.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("9314F912-1720-45C8-BF82-FD0C179463CA")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class ControlsInkFinishSketchCommandClass : global::ESRI.ArcGIS.Controls.ControlsInkFinishSketchCommand, global::ESRI.ArcGIS.SystemUI.ICommand
    {

        /// <summary>
        /// Same forwarding rule as the other Enabled getters. The value is whatever the native
        /// object reports at the moment of the read.
        /// </summary>
        public virtual extern bool Enabled
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern bool Checked
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern string Name
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Returned as a managed copy of a native BSTR. Later changes on the native side do not
        /// alter a string the caller already holds.
        /// </summary>
        public virtual extern string Caption
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Tooltip
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Message
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        public virtual extern string HelpFile
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        public virtual extern int HelpContextID
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The handle value is passed through without validation. Zero or any other int reaches the
        /// caller exactly as the native getter returned it.
        /// </summary>
        public virtual extern int Bitmap
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        public virtual extern string Category
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The hook parameter is In and marshaled as IDispatch, matching the other command classes.
        /// The same kind of host object can be passed to each of them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Hook);

        /// <summary>
        /// The only action entry point this ICommand-only class exposes. There is no mouse or key
        /// callback through which it could receive input.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
    }
}

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Implements four interfaces, including both ITool and IEngineInkGenericDrawTool. A caller can
    /// cast an instance to any of them and reach the same native object through that interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("C394603F-57FD-45BF-8ED7-48F49AC3765C")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class ControlsInkGenericDrawToolClass : global::ESRI.ArcGIS.Controls.ControlsInkGenericDrawTool, global::ESRI.ArcGIS.SystemUI.ICommand, global::ESRI.ArcGIS.SystemUI.ITool, global::ESRI.ArcGIS.Controls.IEngineInkGenericDrawTool
    {

        public virtual extern bool Enabled
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern bool Checked
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern string Name
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Caption
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Tooltip
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Message
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        public virtual extern string HelpFile
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        public virtual extern int HelpContextID
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern int Bitmap
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        public virtual extern string Category
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Hook);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();

        /// <summary>
        /// The cursor handle is carried as an int, as in the eraser class. No conversion to a
        /// managed cursor type happens in this wrapper.
        /// </summary>
        public virtual extern int Cursor
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        /// <summary>
        /// Forwards button, shift, x and y as unchanged ints. For example, (2, 1, 0, 0) arrives
        /// natively as button 2, shift 1 and the origin.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseDown([global::System.Runtime.InteropServices.In()] int button, [global::System.Runtime.InteropServices.In()] int shift, [global::System.Runtime.InteropServices.In()] int x, [global::System.Runtime.InteropServices.In()] int y);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseMove([global::System.Runtime.InteropServices.In()] int button, [global::System.Runtime.InteropServices.In()] int shift, [global::System.Runtime.InteropServices.In()] int x, [global::System.Runtime.InteropServices.In()] int y);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseUp([global::System.Runtime.InteropServices.In()] int button, [global::System.Runtime.InteropServices.In()] int shift, [global::System.Runtime.InteropServices.In()] int x, [global::System.Runtime.InteropServices.In()] int y);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnDblClick();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyDown([global::System.Runtime.InteropServices.In()] int keyCode, [global::System.Runtime.InteropServices.In()] int shift);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyUp([global::System.Runtime.InteropServices.In()] int keyCode, [global::System.Runtime.InteropServices.In()] int shift);

        /// <summary>
        /// The native method's bool comes back as the return value. The two In coordinates are
        /// never written back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool OnContextMenu([global::System.Runtime.InteropServices.In()] int x, [global::System.Runtime.InteropServices.In()] int y);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hdc);

        /// <summary>
        /// Ends the ITool member list. Like every other member here, it carries no managed logic,
        /// so its behavior is entirely native.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Deactivate();
    }
 }

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Implements IPaletteDef rather than ICommand, so it has no OnCreate, OnClick or mouse
    /// callbacks. Callers enumerate its entries through ItemCount and GetItemInfo.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("80A102AC-45AA-4254-B432-35F379F3A7F2")]
    public class ControlsInkHighlightPaletteClass : global::ESRI.ArcGIS.Controls.ControlsInkHighlightPalette, global::ESRI.ArcGIS.SystemUI.IPaletteDef
    {

        /// <summary>
        /// A read-only BStr getter, forwarded to the native palette object on each read.
        /// </summary>
        public virtual extern string Caption
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Name
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read fresh from the native object on each access. Code that loops over entries should
        /// read it once if it needs the count to stay fixed during the loop.
        /// </summary>
        public virtual extern int ItemCount
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// pos is passed unchanged, with no bounds check on the managed side. itemDef is handed
        /// over as an interface pointer, so any changes the native code makes through it land on
        /// the caller's own object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetItemInfo([global::System.Runtime.InteropServices.In()] int pos, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.SystemUI.IItemDef itemDef);
    }
}
