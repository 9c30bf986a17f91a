/*
 * Declares managed views of COM objects so .NET code can call them. Interfaces marked ComImport
 * and InterfaceIsIDispatch are invoked late-bound through IDispatch, with each member identified
 * by its DispId. The ComImport classes bind their extern members to the COM class named by their
 * Guid. No state or logic lives here: every call crosses into the COM server, which creates and
 * owns the objects it returns. Indexed properties appear as SpecialName get_/set_ method pairs
 * sharing one DispId, because C# cannot declare a property that takes parameters, and the enums
 * follow declaration order from zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.MapObjects2.Core
{

    /// <summary>
    /// The Guid must match the COM interface id, because casting a COM object to this type performs
    /// a QueryInterface with it. TypeLibType 4096 is the FDispatchable flag.
    /// </summary>
    [Guid("9BD6A685-CE75-11D1-AF04-204C4F4F5020")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(4096)]
    public interface IMoTable
    {
        /// <summary>
        /// Getter and setter share DispId 1 because IDispatch tells a property get from a put by
        /// invoke flags, not by separate ids.
        /// </summary>
        [DispId(1)]
        string User { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] set; }

        [DispId(2)]
        string Password
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            set;
        }

        [DispId(3)]
        string Database { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] set; }

        [DispId(4)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            set;
        }

        /// <summary>
        /// DispId 6 appears before 5. For a dispatch interface this order has no effect, since each
        /// call is looked up by DispId rather than by position.
        /// </summary>
        [DispId(6)]
        Recordset Records
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            set;
        }

        [DispId(5)]
        string Server { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] set; }

        /// <summary>
        /// MarshalAs Interface makes the result arrive typed as Recordset instead of a bare object,
        /// and the expression crosses as a BStr.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Recordset SearchExpression
        (
            [MarshalAs(UnmanagedType.BStr)] string expression
        );

        [DispId(8)]
        string Version
        {
            // The string result is marshaled from a COM BStr.
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(8)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(8)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Declared as object but marshaled as IDispatch in both directions, so any value assigned
        /// must be something the runtime can expose through IDispatch.
        /// </summary>
        [DispId(9)]
        object Command
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(9)]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// A C# int maps to a 32-bit COM long here.
        /// </summary>
        [DispId(10)]
        int MaxCachedRelateRecords
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(10)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(10)]
            set;
        }
    }

    /// <summary>
    /// With no explicit values, the members are numbered 0, 1 and 2 in declaration order.
    /// </summary>
    [Guid("5291FA3F-B1AB-11D4-A0A1-00104BB6FC1C")]
    public enum ImageCatalogConstants
    {
        moOpenImagesInDisplay,
        moOpenAllImages,
        moOpenOneImage,
    }

    [Guid("9BD6A684-CE75-11D1-AF04-204C4F4F5020")]
    [ComImport()]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class ImageLayerClass : 
        IMoImageLayer,
        ImageLayer
    {
        /// <summary>
        /// C# callers can omit ImageDirPath. When OpenOptions is omitted, it passes
        /// moOpenImagesInDisplay, which is 0.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void OpenCatalog
        (
            [MarshalAs(UnmanagedType.Interface)][In] Table pTable, 
            [Optional, MarshalAs(UnmanagedType.BStr)][In] string ImageDirPath,
            ImageCatalogConstants OpenOptions = ImageCatalogConstants.moOpenImagesInDisplay
        );
    }


    /// <summary>
    /// Values run 0 through 3 in declaration order, so mgIndexExists is 3.
    /// </summary>
    [Guid("001D2831-6772-11D2-A831-006008E6C7E3")]
    public enum IndexStatusConstants
    {
        mgIndexNonexistant,
        mgIndexInvalid,
        mgIndexUnreadable,
        mgIndexExists,
    }

    /// <summary>
    /// mgIndexTypeSoundex is 0 and mgIndexTypeNormal is 1.
    /// </summary>
    [Guid("001D2832-6772-11D2-A831-006008E6C7E3")]
    public enum IndexTypeConstants
    {
        mgIndexTypeSoundex,
        mgIndexTypeNormal,
    }

    /// <summary>
    /// FieldCount is a plain property, and each per-field attribute is an indexed property split
    /// into a get_/set_ pair taking a short field index.
    /// </summary>
    [Guid("9BD6A68A-CE75-11D1-AF04-204C4F4F5020")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(0x1000)]
    public interface IMoTableDesc
    {
        /// <summary>
        /// A short crosses as a 16-bit COM integer, so values beyond 32767 cannot be expressed
        /// through this property.
        /// </summary>
        [DispId(1)]
        short FieldCount { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] set; }

        [DispId(2)]
        CodePageConstants CodePage { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] set; }

        /// <summary>
        /// This getter and set_FieldName share DispId 3. For example, set_FieldName(0, "A")
        /// followed by get_FieldName(0) addresses the same indexed property with index 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(3)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FieldName([In] short index);

        /// <summary>
        /// A_2 is the value being assigned. It is passed after the index, matching how a COM
        /// indexed property put orders its arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(3)]
        [SpecialName]
        void set_FieldName([In] short index, [In, MarshalAs(UnmanagedType.BStr)] string A_2);

        /// <summary>
        /// The result is an enum, which crosses as its integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(4)]
        [SpecialName]
        FieldTypeConstants get_FieldType([In] short index);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(4)]
        [SpecialName]
        void set_FieldType([In] short index, [In] FieldTypeConstants A_2);

        /// <summary>
        /// Same index-then-value pattern as FieldName, under DispId 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(5)]
        [SpecialName]
        short get_FieldPrecision([In] short index);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(5)]
        [SpecialName]
        void set_FieldPrecision([In] short index, [In] short A_2);

        /// <summary>
        /// DispId 6 is used by both halves of this indexed property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(6)]
        [SpecialName]
        short get_FieldLength([In] short index);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(6)]
        [SpecialName]
        void set_FieldLength([In] short index, [In] short A_2);

        /// <summary>
        /// Attribute order differs from the neighbouring members but has no effect on the call.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(7)]
        short get_FieldScale([In] short index);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(7)]
        void set_FieldScale([In] short index, [In] short A_2);
    }

    /// <summary>
    /// Same dispatch-only layout as the other IMo interfaces; members are listed out of DispId
    /// order, which dispatch calls ignore.
    /// </summary>
    [Guid("9BD6A687-CE75-11D1-AF04-204C4F4F5020")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(0x1000)]
    public interface IMoTextSymbol
    {
        [DispId(5)]
        AlignmentConstants HorizontalAlignment { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] set; }

        [DispId(6)]
        AlignmentConstants VerticalAlignment { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] set; }

        /// <summary>
        /// ComAliasName records the type-library alias, while the value itself crosses as an
        /// unsigned 32-bit integer.
        /// </summary>
        [DispId(1)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint Color { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] set; }

        /// <summary>
        /// Typed with the stdole interop StdFont, so assignments must be such a font object.
        /// </summary>
        [DispId(7)]
        stdole.StdFont Font { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)] set; }

        [DispId(2)]
        double Rotation { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] set; }

        [DispId(3)]
        double Height
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            set;
        }

        /// <summary>
        /// A C# bool crosses dispatch calls as a VARIANT_BOOL.
        /// </summary>
        [DispId(4)]
        bool Fitted { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] set; }
    }

    [Guid("83259D45-4A42-11D2-AF7A-006097DA3688")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(0x0002)]
    public partial class LabelPlacerClass :
        IMoLabelPlacer,
        LabelPlacer
    {
        /// <summary>
        /// DispId 0x11 is 17, and set_Value below uses the same id, so the two form one indexed
        /// property.
        /// </summary>
        [DispId(0x11)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Value([In] short index);

        /// <summary>
        /// The index comes first and the new string second, passed as a BStr.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x11)]
        public virtual extern void set_Value([In] short index, [MarshalAs(UnmanagedType.BStr)][In] string A_2);
    }

    /// <summary>
    /// moMapLayer is 0 and moImageLayer is 1.
    /// </summary>
    [Guid("9BD6A654-CE75-11D1-AF04-204C4F4F5020")]
    public enum LayerTypeConstants
    {
        moMapLayer,
        moImageLayer,
    }

    [Guid("9BD6A653-CE75-11D1-AF04-204C4F4F5020")]
    [ComImport()]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class LayersClass : 
        IMoLayers,
        Layers
    {
        /// <summary>
        /// The index is marshaled as a VARIANT, so any managed value convertible to one can be
        /// passed. The result arrives as an IDispatch object the caller must cast.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Item([In] [MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// The layer is passed as an IDispatch pointer, and the bool result comes back from the COM
        /// call.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool Add([In] [MarshalAs(UnmanagedType.IDispatch)] object layer);

        /// <summary>
        /// Takes a short position, unlike Item, which takes a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(4)]
        public virtual extern void Remove(short index);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Clear();

        /// <summary>
        /// Both positions are shorts; the meaning of the indices is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(6)]
        public virtual extern void MoveTo(short fromIndex, short toIndex);

        /// <summary>
        /// One short position is passed through unchanged.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void MoveToTop(short index);

        /// <summary>
        /// Same call shape as MoveToTop, under DispId 8.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void MoveToBottom(short index);
    }

    /// <summary>
    /// Events are addressed by int index here, whereas the layer collection uses short indices.
    /// </summary>
    [Guid("9BD6A67D-CE75-11D1-AF04-204C4F4F5020")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(0x1000)]
    public interface IMoTrackingLayer
    {
        /// <summary>
        /// Exposed as a get_ method because the Event property needs an index argument.
        /// </summary>
        [SpecialName]
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GeoEvent get_Event([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(4)]
        void RemoveEvent([In] int index);
        
        /// <summary>
        /// The shape crosses as IDispatch and the symbol index as a 32-bit integer. The created
        /// event comes back typed as GeoEvent.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GeoEvent AddEvent([In] [MarshalAs(UnmanagedType.IDispatch)] object shape, [In] int SymbolIndex);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(6)]
        void ClearEvents();

        /// <summary>
        /// When a C# caller omits rect, the runtime passes Type.Missing, which reaches COM as a
        /// missing-parameter VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(7)]
        void Refresh([In] bool erase, [MarshalAs(UnmanagedType.Struct)][In][Optional] object rect);

        /// <summary>
        /// The Tag string crosses as a BStr, and the match comes back typed as GeoEvent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GeoEvent FindEvent([In] [MarshalAs(UnmanagedType.BStr)] string Tag);
    }

    /// <summary>
    /// Declares only the indexed Symbol getter, so this view cannot assign symbols.
    /// </summary>
    [Guid("9BD6A670-CE75-11D1-AF04-204C4F4F5020")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(0x1000)]
    public interface IMoValueMapRenderer
    {
        /// <summary>
        /// Returns a typed Symbol interface, selected by short index.
        /// </summary>
        [DispId(10)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Symbol get_Symbol([In] short index);
    }

    /// <summary>
    /// Dispatch-only interface with two members in this view.
    /// </summary>
    [Guid("0C8392E4-3CC4-11D2-8AF6-0060082D41FB")]
    [ComImport()]
    [TypeLibType(0x1000)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMoZRenderer
    {
        /// <summary>
        /// Unlike the value map renderer, this getter returns a plain IDispatch object, so callers
        /// cast the result themselves.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(7)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        object get_Symbol([In] short index);

        /// <summary>
        /// Both endpoints are OLE_COLOR values carried as unsigned 32-bit integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(5)]
        void RampColors([ComAliasName("stdole.OLE_COLOR")][In] uint startColor, [ComAliasName("stdole.OLE_COLOR")][In] uint endColor);
    }
}
