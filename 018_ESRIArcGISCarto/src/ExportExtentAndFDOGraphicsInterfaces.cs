/*
 * Declares managed views of COM interfaces for export-time drawing notifications, an undo and redo
 * stack of envelope extents, and adding elements or features to graphics containers and layers.
 * Nothing is implemented here: every member goes through the runtime's COM wrapper to the native
 * object. That object keeps whatever extent history, export layer or group state and batch of
 * added elements exist. As elsewhere, slot order follows declaration order, and bool results are
 * VARIANT_BOOL return values.
 */
namespace ESRI.ArcGIS.Carto
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("520C94FD-8858-4EAD-B72A-CB36515BDAEE")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExportInfoGenerator
    {
        /// <summary>
        /// Type and Kerning cross as 32-bit integers and the spacing values as doubles, in exactly
        /// this order. Text is copied into a BSTR that the marshaler allocates for the call and
        /// frees afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginText([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In] int Type, [In] int Kerning, [In] double Tracking, [In] double WidthScale, [In] double WordSpace, [In] double LineLeading, [In] [MarshalAs(UnmanagedType.BStr)] string Text);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndText([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay);

        /// <summary>
        /// ComAliasName only records the COM type name, so the colour still crosses as a plain int.
        /// SpotColor and ColorType lack [In], but as value parameters they are still passed in
        /// only, and SpotColor is sent as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCmykColor([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In] [ComAliasName("esriSystem.OLE_COLOR")] int cmykColor, bool SpotColor, int ColorType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginLayer([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In] [MarshalAs(UnmanagedType.BStr)] string Comment);

        /// <summary>
        /// BeginLayerWithName and BeginLayerWithNameAndPhase are separate slots rather than
        /// overloads, so each is its own native entry point. The phase is sent as the enum's
        /// integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginLayerWithName([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In] [MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginLayerWithNameAndPhase([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In] [MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] esriViewDrawPhase viewDrawPhase);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndLayer([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginGroup([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In] [MarshalAs(UnmanagedType.BStr)] string Comment);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndGroup([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginMap([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] IMap pMap);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndMap([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginPageLayout([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] int FocusMap);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndPageLayout([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("8FD414A3-403F-11D2-A2A9-080009B6F22B")]
    public interface IExtentStack
    {
        [DispId(1610678272)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The indexer is exposed to COM as a parameterized property get. Index is passed straight
        /// through, so any range check, or any error for a bad index, comes from the native side as
        /// an exception.
        /// </summary>
        [DispId(1610678273)]
        ESRI.ArcGIS.Geometry.IEnvelope this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();

        /// <summary>
        /// Do, Undo, Redo, Reset, CanUndo and CanRedo hold no history in managed code. The state
        /// they read and change is kept in the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Do([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Undo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Redo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanUndo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanRedo();
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("2F9B6441-ED80-498F-B13F-EA057E7F9832")]
    public interface IFDOGraphicsContainer
    {
        /// <summary>
        /// newAnnotationFeature is an out interface pointer, and its wrapper is created on return.
        /// If the call fails with an error HRESULT, an exception is thrown instead and the out
        /// value should not be used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddElement([In] [MarshalAs(UnmanagedType.Interface)] IElement Element, [In] int zorder, [MarshalAs(UnmanagedType.Interface)] out IAnnotationFeature newAnnotationFeature);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveElementFromGroup([In] [MarshalAs(UnmanagedType.Interface)] IGroupElement group, [In] [MarshalAs(UnmanagedType.Interface)] IElement Element, [In] int zorder, [MarshalAs(UnmanagedType.Interface)] out IAnnotationFeature newAnnotationFeature);
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("48E56B3F-EC3A-11D2-9F5C-00C04F6BC6A5")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFDOGraphicsLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginAddElements();

        /// <summary>
        /// Each [In] ref int passes the address of one int. Because int is blittable, the native
        /// side works on the caller's own variable, pinned for the call. Nothing here says how many
        /// ints lie behind that address.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetupAttributeConversion([In] int numAttributes, [In] ref int inputCols, [In] ref int outputCols);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoAddFeature([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature pFeature, [In] [MarshalAs(UnmanagedType.Interface)] IElement pElement, [In] int zorder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoAddElements([In] [MarshalAs(UnmanagedType.Interface)] IElementCollection pElements, [In] int zorder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndAddElements();
    }

    /// <summary>
    /// Shares its first five members, in the same order, with IFDOGraphicsLayer and adds
    /// DoAddNullElement last. It has its own GUID, so a caller must query for this interface
    /// separately to reach that extra slot.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("8321C2C6-72F9-48A6-BFCB-67EFD7597564")]
    public interface IFDOGraphicsLayer2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginAddElements();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetupAttributeConversion([In] int numAttributes, [In] ref int inputCols, [In] ref int outputCols);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoAddFeature([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature pFeature, [In] [MarshalAs(UnmanagedType.Interface)] IElement pElement, [In] int zorder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoAddElements([In] [MarshalAs(UnmanagedType.Interface)] IElementCollection pElements, [In] int zorder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndAddElements();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoAddNullElement([In] int FeatureId);
    }
}
