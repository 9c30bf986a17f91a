#pragma warning disable 1591

namespace ESRI.ArcGIS.Controls
{
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Delegate ITOCBuddyEvents_ActiveViewChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void ITOCBuddyEvents_ActiveViewChangedEventHandler([System.Runtime.InteropServices.InAttribute()] bool OnlyScaleChange);
    
    /// <summary>
    /// Delegate ITOCBuddyEvents_ActiveViewReplacedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void ITOCBuddyEvents_ActiveViewReplacedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActiveView pNewActiveView);
    
    /// <summary>
    /// Interface ITOCBuddy2
    /// </summary>
    [ComImport()]
    [Guid("05E5F0D1-7983-412A-8496-2B71863C4E0D")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITOCBuddy2 : ESRI.ArcGIS.Controls.ITOCBuddy
    {
		/// <summary>
		/// This interface is bound by vtable only, with no dispatch fallback, so native slot order
		/// follows declaration order. Inserting, removing or moving a member here shifts every
		/// later call onto the wrong slot. The view comes back as a raw COM interface pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Carto.IActiveView GetActiveView();
        
        /// <summary>
        /// The map goes in as an input-only interface pointer, so the callee cannot replace the
        /// caller's reference. The scale returns as a plain double, and its units and range are
        /// whatever the native side defines.
        /// </summary>
        double GetScale([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs((UnmanagedType.Interface))] ESRI.ArcGIS.Carto.IBasicMap pBasicMap);
        
        /// <summary>
        /// Takes three input-only values: the map, a layer and the new visibility. On a COM
        /// interface method a bool marshals by default as a VARIANT_BOOL.
        /// </summary>
        void LayerVisibilityChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs((UnmanagedType.Interface))] ESRI.ArcGIS.Carto.IBasicMap pBasicMap, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs((UnmanagedType.Interface))] ESRI.ArcGIS.Carto.ILayer pLayer, [System.Runtime.InteropServices.In()] bool visibility);

        /// <summary>
        /// Returns the native answer as a bool, using the same default VARIANT_BOOL marshaling.
        /// </summary>
        bool IsLayerValid([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs((UnmanagedType.Interface))] ESRI.ArcGIS.Carto.ILayer pLayer);

        /// <summary>
        /// The scale is passed in by the caller rather than read from the buddy, so the same layer
        /// can be tested against any scale value, for example one returned by GetScale.
        /// </summary>
        bool IsLayerVisibleAtScale([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs((UnmanagedType.Interface))] ESRI.ArcGIS.Carto.ILayer pLayer, [System.Runtime.InteropServices.In()] double scale);
    }
    
    /// <summary>
    /// Interface ITOCBuddyEvents
    /// </summary>
    [ComImport()]
    [Guid("B8C66131-218F-418B-A960-CC0B649487E8")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITOCBuddyEvents
    {
        
        /// <summary>
        /// The single interface-pointer parameter matches
        /// ITOCBuddyEvents_ActiveViewReplacedEventHandler exactly, so an implementation can hand it
        /// on unchanged.
        /// </summary>
        void ActiveViewReplaced([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs((UnmanagedType.Interface))] ESRI.ArcGIS.Carto.IActiveView pNewActiveView);
        
        /// <summary>
        /// The flag matches the OnlyScaleChange parameter of
        /// ITOCBuddyEvents_ActiveViewChangedEventHandler, so a sink can pass it straight through.
        /// </summary>
        void ActiveViewChanged([System.Runtime.InteropServices.In()] bool OnlyScaleChange);
    }
    
    /// <summary>
    /// Interface ITOCControl
    /// </summary>
    [ComImport()]
    [Guid("3B13323E-8CFC-46DC-BEF9-34A95FD484F1")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface ITOCControl
    {
        /// <summary>
        /// ITOCControl is dual. Member order fixes the vtable slots after IDispatch, and each
        /// DispId is what late-bound callers use, so both must stay as they are. The same DispIds
        /// recur in ITOCControl2, so a late-bound call reaches the same member through either
        /// interface.
        /// </summary>
        [DispId(-514)]
        bool Enabled
        {
            // FBindable and FRequestEdit mark the property as one that sends data-binding change
            // notifications and asks permission before a change. Both accessors carry them so the
            // getter and setter agree.
            [DispId(-514)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [DispId(-514)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-only because only a getter is declared, so managed code cannot assign the window
        /// handle. It crosses as a 32-bit int.
        /// </summary>
        [DispId(-515)]
        int hWnd
        {
            [DispId(-515)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
        }
        
        [DispId(-521)]
        esriControlsMousePointer MousePointer
        {
            [DispId(-521)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [DispId(-521)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The picture crosses as an IPictureDisp interface pointer in both directions.
        /// ComAliasName keeps the type-library name for tools that read the metadata.
        /// </summary>
        [DispId(-522)]
        [ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp MouseIcon
        {
            [DispId(-522)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IPictureDisp")]
            get;
            [DispId(-522)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [param: System.Runtime.InteropServices.In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: ComAliasName("stdole.IPictureDisp")]
            set;
        }
        
        [DispId(-520)]
        esriControlsAppearance Appearance
        {
            [DispId(-520)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [DispId(-520)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [DispId(-504)]
        esriControlsBorderStyle BorderStyle
        {
            [DispId(-504)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [DispId(-504)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Nothing crosses the boundary in either direction.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
        
        /// <summary>
        /// Read-only here. The only way this interface offers to change the view is SetActiveView,
        /// at DispId 7.
        /// </summary>
        [DispId(1)]
        ESRI.ArcGIS.Carto.IActiveView ActiveView
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returned as an IDispatch-marshaled object, so callers get a late-bound reference. To use
        /// members such as GetScale they must cast it to an interface like ITOCBuddy2, which
        /// triggers a COM interface query.
        /// </summary>
        [DispId(3)]
        object Buddy
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// X and Y go in by value. The other five are ref in/out, so C# requires each variable to
        /// be assigned before the call, for example a default esriTOCControlItem and four nulls,
        /// and the callee may overwrite any of them. Unk crosses as a raw IUnknown and Data as a
        /// VARIANT, so Data can come back holding any automation value.
        /// </summary>
        [DispId(5)]
        void HitTest([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref esriTOCControlItem ItemType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Carto.IBasicMap BasicMap, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Carto.ILayer Layer, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] ref object Unk, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] ref object Data);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any effect stays on the native side.
        /// </summary>
        [DispId(6)]
        void Update();
        
        /// <summary>
        /// Method counterpart of the read-only ActiveView property. The view goes in as an
        /// interface pointer.
        /// </summary>
        [DispId(7)]
        void SetActiveView([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActiveView ActiveView);
        
        /// <summary>
        /// LayerVisibilityEdit and LabelEdit share the esriTOCControlEdit type but use separate
        /// DispIds, 8 and 9. Unlike the stock properties above, neither carries the bindable or
        /// request-edit flags.
        /// </summary>
        [DispId(8)]
        esriTOCControlEdit LayerVisibilityEdit
        {
            [DispId(8)]
            get;
            [DispId(8)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [DispId(9)]
        esriTOCControlEdit LabelEdit
        {
            [DispId(9)]
            get;
            [DispId(9)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Marshaled as a VARIANT both ways, so any automation-compatible value can be stored and
        /// read back, including null.
        /// </summary>
        [DispId(10)]
        object CustomProperty
        {
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(10)]
            [param: System.Runtime.InteropServices.In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// The buddy goes in as an IDispatch pointer, the same marshaling Buddy uses when it
        /// returns the object.
        /// </summary>
        [DispId(11)]
        void SetBuddyControl([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)] object pTOCBuddy);
        
        /// <summary>
        /// Also returned through IDispatch, so callers must cast before using any specific
        /// interface.
        /// </summary>
        [DispId(12)]
        object Object
        {
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// A plain 32-bit integer in both directions, with no marshaling attribute.
        /// </summary>
        [DispId(13)]
        int KeyIntercept
        {
            [DispId(13)]
            get;
            [DispId(13)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    /// <summary>
    /// Interface ITOCControl2
    /// </summary>
    [ComImport()]
    [Guid("F7B681C9-D60E-453D-915A-C878A2416B27")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface ITOCControl2 : ITOCControl
    {
        /// <summary>
        /// Every ITOCControl member is restated with new, in the same order and with the same
        /// DispIds. The runtime lays out a ComImport interface's vtable only from the members that
        /// interface declares itself, so dropping or reordering one would misalign the two members
        /// added at the end.
        /// </summary>
        [DispId(-514)]
        new bool Enabled
        {
            [DispId(-514)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [DispId(-514)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Still get-only, exactly as in the base declaration, so the slot layout stays the same.
        /// </summary>
        [DispId(-515)]
        new int hWnd
        {
            [DispId(-515)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
        }
        
        [DispId(-521)]
        new esriControlsMousePointer MousePointer
        {
            [DispId(-521)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [DispId(-521)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [DispId(-522)]
        [ComAliasName("stdole.IPictureDisp")]
        new stdole.IPictureDisp MouseIcon
        {
            [DispId(-522)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IPictureDisp")]
            get;
            [DispId(-522)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [param: System.Runtime.InteropServices.In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: ComAliasName("stdole.IPictureDisp")]
            set;
        }
        
        [DispId(-520)]
        new esriControlsAppearance Appearance
        {
            [DispId(-520)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [DispId(-520)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [DispId(-504)]
        new esriControlsBorderStyle BorderStyle
        {
            [DispId(-504)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [DispId(-504)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [DispId(-552)]
        new void AboutBox();
        
        [DispId(1)]
        new ESRI.ArcGIS.Carto.IActiveView ActiveView
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(3)]
        new object Buddy
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Repeated with an identical signature and marshaling, so it keeps the same slot and
        /// DispId as in ITOCControl.
        /// </summary>
        [DispId(5)]
        new void HitTest([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref esriTOCControlItem ItemType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Carto.IBasicMap BasicMap, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Carto.ILayer Layer, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] ref object Unk, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] ref object Data);
        
        [DispId(6)]
        new void Update();
        
        [DispId(7)]
        new void SetActiveView([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActiveView ActiveView);
        
        [DispId(8)]
        new esriTOCControlEdit LayerVisibilityEdit
        {
            [DispId(8)]
            get;
            [DispId(8)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [DispId(9)]
        new esriTOCControlEdit LabelEdit
        {
            [DispId(9)]
            get;
            [DispId(9)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [DispId(10)]
        new object CustomProperty
        {
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(10)]
            [param: System.Runtime.InteropServices.In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [DispId(11)]
        new void SetBuddyControl([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)] object pTOCBuddy);
        
        [DispId(12)]
        new object Object
        {
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(13)]
        new int KeyIntercept
        {
            [DispId(13)]
            get;
            [DispId(13)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// First member new to ITOCControl2. Its vtable slot comes right after the restated
        /// KeyIntercept, so it must stay below all the inherited members.
        /// </summary>
        [DispId(14)]
        bool EnableLayerDragDrop
        {
            [DispId(14)]
            get;
            [DispId(14)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Uses the same five ref in/out parameters as HitTest, without the coordinates. The same
        /// rule applies: assign each variable before the call and expect the callee to overwrite
        /// it.
        /// </summary>
        [DispId(15)]
        void GetSelectedItem([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref esriTOCControlItem ItemType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Carto.IBasicMap BasicMap, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Carto.ILayer Layer, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] ref object Unk, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] ref object Data);
        
        /// <summary>
        /// Both parameters are input-only and use the same marshaling as the last two outputs of
        /// GetSelectedItem: IUnknown for Unk and VARIANT for Data. Data is marked Optional, so
        /// callers may omit it.
        /// </summary>
        [DispId(16)]
        void SelectItem([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] object Unk, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Data);
    }
}
