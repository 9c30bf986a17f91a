namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.SystemUI;
    using ESRI.ArcGIS.Carto;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The ToolbarControl's visual representation is that of a standard Windows toolbar; 
    /// a horizontal strip containing tools in the form of small pictures (also called icons). 
    /// The ToolbarControl provides interfaces for manipulation of its tools.
    /// The ToolbarControl also has buddying capabilities that make it easy to interact with another 
    /// control. When a buddy control is attached to it, the ToolbarControl manages 
    /// the current tool of the buddy.
    /// </summary>
    [ComImport, Guid("b7d4358d-3cbc-11d6-aa09-00104bb6fc1c"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IToolbarControl
    {
        /// <summary>
        /// Specifies and retrieves the border style of the control.
        /// </summary>
        [DispId(-504)]
        esriControlsBorderStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-504), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-504), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }

        /// <summary>
        /// Specifies and retrieves whether the control is enabled.
        /// </summary>
        [DispId(-514)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-514), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-514), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }

        /// <summary>
        /// Specifies and retrieves how the Toolbar should be displayed.
        /// </summary>
        [DispId(-520)]
        esriControlsAppearance Appearance { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-520), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-520), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }

        /// <summary>
        /// Specifies and retrieves the mouse pointer shape to display when over the control.
        /// </summary>
        [DispId(-521)]
        esriControlsMousePointer MousePointer { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-521), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-521), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }

        /// <summary>
        /// Specifies and retrieves a custom mouse icon to display when the mouse is over the control.
        /// </summary>
        [DispId(-522), ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp MouseIcon { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-522), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-522), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] set; }

        /// <summary>
        /// The window handle of the control.
        /// </summary>
        [DispId(-515)]
        int hWnd { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-515)] get; }

        /// <summary>
        /// Displays the about box.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552)]
        void AboutBox();
        /// <summary>
        /// Adds a menu or command to the toolbar.
        /// </summary>
        /// <param name="item">Menu or Command to add to toolbar</param>
        /// <param name="SubType">Only used for Menus.</param>
        /// <param name="index">Position to add toolbar item.  -1 will add it to the end of the toolbar.</param>
        /// <param name="beginGroup">Specifies whether the item starts a group</param>
        /// <param name="GroupSpacing">Specifies the spacing before the item</param>
        /// <param name="Style">Used only if item is a command. Specifies whether or not 
        /// the command will appear as an icon, text, or both.</param>
        /// <returns>The index of the added item</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        int AddItem([In, MarshalAs(UnmanagedType.Struct)] object item, [In] int SubType = 0, [In] int index = -1, [In] bool beginGroup = false, [In] int GroupSpacing = 0, [In] esriCommandStyles Style = esriCommandStyles.esriCommandStyleIconOnly);
        /// <summary>
        /// Removes the toolbar item at the specified index.
        /// </summary>
        /// <param name="index">The index of the item to be removed.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void Remove([In] int index);
        /// <summary>
        /// Removes all tools from the toolbar.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void RemoveAll();
        /// <summary>
        /// Gets an item at the specified index.
        /// </summary>
        /// <param name="index">The index of the desired item</param>
        /// <returns>The desired item</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)][return: MarshalAs(UnmanagedType.Interface)]
        IToolbarItem GetItem([In] int index);

        /// <summary>
        /// The number of toolbar items on the toolbar.
        /// </summary>
        [DispId(5)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] get; }

        /// <summary>
        /// Updates the user interface state of an item in the toolbar.
        /// </summary>
        /// <param name="index">The index of the item to update.  Default is -1 which will update every item.</param>
        /// <param name="fullUpdate">Specifies whether to force an update. Default is false.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void Update([In] int index = -1, [In] bool fullUpdate = false);
        /// <summary>
        /// The control that the toolbar is a buddy to.
        /// </summary>
        [DispId(7)]
        object Buddy { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// Gets and sets the current tool on the toolbar.
        /// </summary>
        [DispId(8)]
        ITool CurrentTool { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Specifies and retrieves whether or not tooltips will be displayed.
        /// </summary>
        [DispId(9)]
        bool ToolTips { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }

        /// <summary>
        /// Specifies and retrieves how the toolbar items should be displayed.
        /// </summary>
        [DispId(10)]
        esriControlsAppearance ItemAppearance { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }

        /// <summary>
        /// Gets and sets the interval at which the toolbar items are updated.
        /// </summary>
        [DispId(11)]
        int UpdateInterval { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }

        /// <summary>
        /// Finds the specified toolbar item and returns its index.
        /// </summary>
        /// <param name="item">The desired item</param>
        /// <returns>The index of the desired item.  -1 indicates not found</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        int Find([In, MarshalAs(UnmanagedType.Struct)] object item);

        /// <summary>
        /// The command pool used by the toolbar.
        /// </summary>
        [DispId(13)]
        ICommandPool CommandPool { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Adds a user defined toolbar by using the toolbar definition.
        /// </summary>
        /// <param name="ToolbarDef">The toolbar definition to add</param>
        /// <param name="startIndex">The index in the toolbar to add the definition.  Default is -1 which indicates to add the definition to the end of the toolbar.</param>
        /// <param name="Group">True specifies to begin a group with the definition.  False specifies no group.  Default is false.</param>
        /// <param name="GroupSpacing">Spacing of group</param>
        /// <param name="Style">The command style of the added items.</param>
        /// <returns>The index of the first added item</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        int AddToolbarDef([In, MarshalAs(UnmanagedType.Struct)] object ToolbarDef, [In] int startIndex = -1, [In] bool Group = false, [In] int GroupSpacing = 4, [In] esriCommandStyles Style = esriCommandStyles.esriCommandStyleIconOnly);

        /// <summary>
        /// Members of a ComImport dual interface take their vtable slots from declaration order,
        /// and late-bound callers find them by DispId. Adding, removing or reordering any member
        /// here, or changing a DispId, will make calls land on the wrong native method.
        /// TextAlignment keeps DispId 15 between AddToolbarDef (14) and LargeIcons (0x10), so new
        /// members belong at the end. Like the other appearance settings, it is marked bindable and
        /// request-edit, so a host may be told of the change and asked to allow it.
        /// </summary>
        [DispId(15)]
        esriToolbarTextAlignment TextAlignment { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }

        /// <summary>
        /// Specifies if toolbar is using large icons or not
        /// </summary>
        [DispId(0x10)]
        bool LargeIcons { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }

        /// <summary>
        /// Specifies if toolbar allows customization
        /// </summary>
        [DispId(0x11)]
        bool Customize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }

        /// <summary>
        /// Method that moves a toolbar item from one index to another.
        /// </summary>
        /// <param name="startIndex">Original Position</param>
        /// <param name="finalIndex">Desired Position</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        void MoveItem([In] int startIndex, [In] int finalIndex = -1);
        /// <summary>
        /// HitTest takes X and Y by value and returns an int. The nearest flag is optional and
        /// defaults to false, so callers that leave it out get the plain test. DispIds switch to
        /// hexadecimal from 0x10, and 0x13 is 19, which keeps the run after MoveItem (0x12)
        /// unbroken.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        int HitTest([In] int X, [In] int Y, [In] bool nearest = false);
        /// <summary>
        /// GetItemRect returns the rectangle through four ref parameters marked In and Out. C#
        /// needs each variable to be definitely assigned before it is passed by ref, so callers
        /// must set all four first, for example to zero. The order is Top, Left, Bottom, Right, not
        /// the left-top-right-bottom order many APIs use. Passing arguments in the wrong order
        /// compiles without error because all four are int. DispId 20 is the decimal form of 0x14
        /// and fits in the sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        void GetItemRect([In] int index, [In, Out] ref int Top, [In, Out] ref int Left, [In, Out] ref int Bottom, [In, Out] ref int Right);
        /// <summary>
        /// OperationStack can be read and set, and both sides are marshalled as a COM interface
        /// pointer. The setter takes the IOperationStack interface itself, so an object that only
        /// implements it late-bound through IDispatch cannot be assigned. Unlike most settable
        /// properties here, it has no bindable or request-edit flags.
        /// </summary>
        [DispId(0x15)]
        IOperationStack OperationStack { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Any custom properties objects can be set into this property to store dynamically with the control
        /// </summary>
        [DispId(0x16)]
        object CustomProperty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// This method associates a buddy control with the toolbar and listen for events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        void SetBuddyControl([In, MarshalAs(UnmanagedType.IDispatch)] object pToolbarBuddy);
        /// <summary>
        /// Specifies if the Menus should do menu tracking or not.  When doing menu
        /// tracking, the user only have to click once to get the menu, not on mouse down and
        /// up.
        /// </summary>
        [DispId(0x18)]
        bool MenuTracking { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }

        /// <summary>
        /// Method to add a menu item into the menu
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        int AddMenuItem([In, MarshalAs(UnmanagedType.Struct)] object Menu, [In] int index = -1, [In] bool beginGroup = false, [In] int GroupSpacing = 4);
        /// <summary>
        /// Object is read-only and returned as IDispatch, so the result is typed only as object in
        /// managed code. Callers must cast it or use late binding to reach its members. There is no
        /// setter, so assigning to it does not compile.
        /// </summary>
        [DispId(0x1a)]
        object Object { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// KeyIntercept is a plain int, read and set like the other bindable properties. Its value
        /// is passed through as is, with no enum type, so the compiler does not check the range of
        /// what is assigned.
        /// </summary>
        [DispId(0x1b)]
        int KeyIntercept { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }
    }
}
