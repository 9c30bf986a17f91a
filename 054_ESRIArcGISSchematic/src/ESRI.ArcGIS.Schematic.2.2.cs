/*
 * Declares the managed side of a COM schematic object model. It has delegate types that .NET code
 * implements to receive project notifications, and ComImport interfaces whose InternalCall members
 * the runtime forwards to native COM objects. Strings cross as BSTR, variant-typed effect values
 * as object, and object arguments as COM interface pointers. The collection interfaces share one
 * shape: an enumerator under DispId -4 that is converted to IEnumerator so foreach works, Add by
 * item, Remove by integer index, and Clear. For ComImport interfaces, the order in which members
 * are declared fixes the vtable slot each early-bound call uses, so members must not be reordered.
 */
namespace ESRI.ArcGIS.Schematic
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handler types are ComVisible(false), so they are not exported to COM. Object arguments are
    /// marshaled as interface pointers and strings as BSTR when the runtime converts a native
    /// notification into a delegate call. This one gets the click kind plus the legend and property
    /// filter involved.
    /// </summary>
    [ComVisible(false)]
    public delegate void INgProjectEvents_OnClickOnPropertyFilterEventHandler([In] esriNgMouseClick click, [In, MarshalAs(UnmanagedType.Interface)] INgLegend Legend, [In, MarshalAs(UnmanagedType.Interface)] INgPropertyFilter propertyFilter);

    /// <summary>
    /// The click position arrives as an INgPoint object rather than as separate coordinate values.
    /// </summary>
    [ComVisible(false)]
    public delegate void INgProjectEvents_OnClickOnViewEventHandler([In] esriNgMouseClick click, [In, MarshalAs(UnmanagedType.Interface)] INgView View, [In, MarshalAs(UnmanagedType.Interface)] INgPoint Point);

    [ComVisible(false)]
    public delegate void INgProjectEvents_OnConnectionChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In, MarshalAs(UnmanagedType.Interface)] INgLink Link);

    /// <summary>
    /// A drop reports both the absolute target position and the displacement, so a handler can use
    /// targetX/targetY or deltaX/deltaY without computing one from the other.
    /// </summary>
    [ComVisible(false)]
    public delegate void INgProjectEvents_OnDropElementsEventHandler([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In, MarshalAs(UnmanagedType.Interface)] INgElements Elements, [In] double targetX, [In] double targetY, [In] double deltaX, [In] double deltaY);

    /// <summary>
    /// Here the key code arrives as a BSTR string, unlike the integer keyCode that
    /// INgProjectTool.KeyDown receives.
    /// </summary>
    [ComVisible(false)]
    public delegate void INgProjectEvents_OnKeyDownOnViewEventHandler([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In, MarshalAs(UnmanagedType.BStr)] string keyCode);

    /// <summary>
    /// A move reports only the displacement of the elements, with no target position.
    /// </summary>
    [ComVisible(false)]
    public delegate void INgProjectEvents_OnMoveElementsEventHandler([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In, MarshalAs(UnmanagedType.Interface)] INgElements Elements, [In] double deltaX, [In] double deltaY);

    [ComVisible(false)]
    public delegate void INgProjectEvents_OnRedrawEventHandler([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In] esriNgRedrawMode redrawMode);

    /// <summary>
    /// Takes no arguments, so a handler must query any state it needs on its own.
    /// </summary>
    [ComVisible(false)]
    public delegate void INgProjectEvents_OnRefreshToolbarEventHandler();

    [ComVisible(false)]
    public delegate void INgProjectEvents_OnSelectionChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] INgView View);

    [ComVisible(false)]
    public delegate void INgProjectEvents_OnStatusChangeEventHandler([In, MarshalAs(UnmanagedType.BStr)] string statusLabel);

    /// <summary>
    /// Carries a severity level together with the message text, so a handler can filter messages by
    /// level.
    /// </summary>
    [ComVisible(false)]
    public delegate void INgProjectEvents_OnTraceEventHandler([In] esriNgTraceLevel level, [In, MarshalAs(UnmanagedType.BStr)] string Message);

    /// <summary>
    /// Receives raw mouse and keyboard input for a view. Each call names the view it concerns, so
    /// one tool object can serve several views.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10c0), Guid("9B334DDC-D75F-11D4-8262-00500487CC1A")]
    public interface INgProjectTool
    {
        /// <summary>
        /// All four mouse calls share this argument list: view, button and shift as integers, then
        /// the pointer position given three ways. These are screen pixels and window pixels as
        /// ints, and user coordinates as doubles, so the tool needs no conversion of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void MouseDown([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In] int button, [In] int shift, [In] int xScreen, [In] int yScreen, [In] int xWindow, [In] int yWindow, [In] double xUser, [In] double yUser);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void MouseMove([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In] int button, [In] int shift, [In] int xScreen, [In] int yScreen, [In] int xWindow, [In] int yWindow, [In] double xUser, [In] double yUser);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void MouseUp([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In] int button, [In] int shift, [In] int xScreen, [In] int yScreen, [In] int xWindow, [In] int yWindow, [In] double xUser, [In] double yUser);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void DblClick([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In] int button, [In] int shift, [In] int xScreen, [In] int yScreen, [In] int xWindow, [In] int yWindow, [In] double xUser, [In] double yUser);
        /// <summary>
        /// Key calls carry only an integer key code and shift state, with no pointer position.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void KeyDown([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In] int keyCode, [In] int shift);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void KeyUp([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In] int keyCode, [In] int shift);
    }

    /// <summary>
    /// Groups operations over a project's set of views: sizing queries, a tile area, session save
    /// and restore, print setup and tiling.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10c0), Guid("E35B2D03-2005-4D98-8861-8C95DFAB0D27")]
    public interface INgProjectViews
    {
        /// <summary>
        /// Results come back through out parameters. The printable area is given in doubles,
        /// whereas GetScreenSize below reports integers.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)]
        void GetPrintableArea(out double Width, out double Height);
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        void GetScreenSize(out int Width, out int Height);
        /// <summary>
        /// The tile area is described by two INgPoint corners, upper-left and lower-right, returned
        /// as interface pointers. SetTileArea takes the same pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        void GetTileArea([MarshalAs(UnmanagedType.Interface), Out] out INgPoint upperLeftCorner, [Out, MarshalAs(UnmanagedType.Interface)] out INgPoint lowerRightCorner);
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)]
        void SetTileArea([In, MarshalAs(UnmanagedType.Interface)] INgPoint upperLeftCorner, [In, MarshalAs(UnmanagedType.Interface)] INgPoint lowerRightCorner);
        /// <summary>
        /// sessionName is optional. C# compiles the declared default into each call site that omits
        /// it, so changing the default here affects only callers that are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        void RestoreSession([In, MarshalAs(UnmanagedType.BStr)] string sessionName = "");
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSession([In, MarshalAs(UnmanagedType.BStr)] string sessionName = "");
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall)]
        void PrintSetup();
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall)]
        void TileViews([In] esriNgTileViewMode mode);
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall)]
        void UnsetTileArea();
    }

    /// <summary>
    /// Collection of INgProperty objects.
    /// </summary>
    [TypeLibType((short) 0x10c0), ComImport, Guid("9B334D36-D75F-11D4-8262-00500487CC1A")]
    public interface INgProperties : IEnumerable
    {
        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator so that this COM slot is the one
        /// called. The custom marshaler wraps the native enumerator as an IEnumerator, which is
        /// what lets foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] INgProperty Item);
        /// <summary>
        /// Removal goes by integer position, while Add takes the item itself, so callers need the
        /// index to remove an item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Remove([In] int index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }

    /// <summary>
    /// Holds display effects keyed by esriNgPropertyEffect, each with a value of variable type.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10c0), Guid("9B334D34-D75F-11D4-8262-00500487CC1A")]
    public interface INgProperty
    {
        /// <summary>
        /// The effect value comes back as a VARIANT converted to object. Its runtime type depends
        /// on the effect requested, so callers must cast accordingly. IsEffectSet lets them check
        /// first whether any value is present.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)][return: MarshalAs(UnmanagedType.Struct)]
        object GetEffect([In] esriNgPropertyEffect effect);
        /// <summary>
        /// effValue is marshaled as a VARIANT, so any value that COM interop can convert to a
        /// VARIANT may be passed.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void SetEffect([In] esriNgPropertyEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveEffect([In] esriNgPropertyEffect effect);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        bool IsEffectSet([In] esriNgPropertyEffect effect);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
    }

    /// <summary>
    /// Effect handling mirrors INgProperty but is keyed by esriNgRasterImageEffect, and this
    /// interface adds Move to reposition the image.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10c0), Guid("9B334D50-D75F-11D4-8262-00500487CC1A")]
    public interface INgRasterImage
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object GetEffect([In] esriNgRasterImageEffect effect);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void SetEffect([In] esriNgRasterImageEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(5)]
        void RemoveEffect([In] esriNgRasterImageEffect effect);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void Delete();
        /// <summary>
        /// Declared before Move although its DispId is higher. In a ComImport interface the
        /// position in this list, not the DispId, selects the vtable slot, so this order must stay
        /// as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        bool IsEffectSet([In] esriNgRasterImageEffect effect);
        /// <summary>
        /// When moveMode is omitted, callers pass esriNgAbsoluteMove, compiled in at the call site.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In] double X, [In] double Y, [In] esriNgMoveMode moveMode = esriNgMoveMode.esriNgAbsoluteMove);
    }

    /// <summary>
    /// Collection of INgRasterImage objects, with the same enumerator, Add, Remove-by-index and
    /// Clear shape as INgProperties.
    /// </summary>
    [TypeLibType((short) 0x10c0), ComImport, Guid("9B334D52-D75F-11D4-8262-00500487CC1A")]
    public interface INgRasterImages : IEnumerable
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] INgRasterImage Item);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Remove([In] int index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }

    /// <summary>
    /// Unlike the other interfaces here, its members carry no DispId attributes, so they are
    /// reached only through the vtable in declaration order.
    /// </summary>
    [ComImport, TypeLibType((short) 0x100), Guid("6A35EF2D-A3B6-4AFB-9FBF-9D76B304FF90"), InterfaceType((short) 1)]
    public interface INgRecordset
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Open();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        /// <summary>
        /// Parameter values and identifier field names are passed as the collection objects
        /// INgValues and INgNames rather than as arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParameterValues([In, MarshalAs(UnmanagedType.Interface)] INgValues values);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetIdentifierFieldNames([In, MarshalAs(UnmanagedType.Interface)] INgNames names);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveFirst();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveNext();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindRecord([MarshalAs(UnmanagedType.BStr)] string Identifier);
    }

    /// <summary>
    /// Exposes read-only views of a recordset's field names, field types and query strings. Alter
    /// is its only member that changes anything, and it replaces the query string and parameters in
    /// one call.
    /// </summary>
    [ComImport, TypeLibType((short) 0xc0), Guid("4ED4B75F-3F1F-4388-92FE-3BCDC033C5EB"), InterfaceType((short) 1)]
    public interface INgRecordsetDesign
    {
        /// <summary>
        /// Getter-only property. The collection is returned as an interface pointer from the COM
        /// object.
        /// </summary>
        [DispId(0x60010000)]
        INgNames FieldNames { [DispId(0x60010000), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010001)]
        INgValues FieldTypes { [DispId(0x60010001), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010002)]
        string QueryString { [DispId(0x60010002), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010003)]
        string QuerySourceString { [DispId(0x60010003), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010004), MethodImpl(MethodImplOptions.InternalCall)]
        void Alter([In, MarshalAs(UnmanagedType.BStr)] string QueryString, [In, MarshalAs(UnmanagedType.Interface)] INgParameters Parameters);
    }

    /// <summary>
    /// Its only member reports the symbol's extent as an upper-left and lower-right INgPoint pair,
    /// the same corner convention used for the tile area.
    /// </summary>
    [TypeLibType((short) 0x10c0), ComImport, Guid("9B334D14-D75F-11D4-8262-00500487CC1A")]
    public interface INgSymbol
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Interface), Out] out INgPoint upperLeftCorner, [Out, MarshalAs(UnmanagedType.Interface)] out INgPoint lowerRightCorner);
    }

    /// <summary>
    /// Collection of INgSymbol objects, using the shared enumerator, Add, Remove-by-index and Clear
    /// shape.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10c0), Guid("9B334D16-D75F-11D4-8262-00500487CC1A")]
    public interface INgSymbols : IEnumerable
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] INgSymbol Item);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Clear();
    }

    /// <summary>
    /// Collection of INgUserAttributeSet objects, following the same collection shape.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10c0), Guid("9B334D8E-D75F-11D4-8262-00500487CC1A")]
    public interface INgUserAttributeSets : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] INgUserAttributeSet Item);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Remove([In] int index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }

    /// <summary>
    /// Collection of INgUserData objects, following the same collection shape.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10c0), Guid("9B334D28-D75F-11D4-8262-00500487CC1A")]
    public interface INgUserDatas : IEnumerable
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] INgUserData Item);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Remove([In] int index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }
}
