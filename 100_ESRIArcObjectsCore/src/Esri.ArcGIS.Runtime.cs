using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core {
    #region Interfaces
    #region interface ILine2
    /// <summary>
    /// ILine2 extends ILine. Since .NET does not lay out base COM members for a derived interop
    /// interface, this declaration must list the whole chain in native order, followed by its own
    /// members.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("A1D604A8-7914-4435-9B26-43E1EA5BAA99")]
    public interface ILine2 : ILine
    {
        /// <summary>
        /// This interface is IUnknown-based, so the runtime calls members by vtable slot, not by
        /// DispId. The inherited geometry, curve and segment members are therefore declared again
        /// here in their base order. Adding, removing or reordering any member shifts every later
        /// slot and calls the wrong native method.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
        [DispId(1610678272)]
        esriGeometryType GeometryType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
            get;
        }
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
        [DispId(1610678273)]
        esriGeometryDimension Dimension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
            get;
        }
        [DispId(1610678274)]
        ISpatialReference SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [DispId(1610678276)]
        bool IsEmpty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        [DispId(1610678279)]
        IEnvelope Envelope
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// Curve members start here, and their DispIds restart in a new range. The values must stay
        /// as declared, or late-bound callers through IDispatch will resolve the wrong member.
        /// </summary>
        [DispId(1610743808)]
        double Length
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610743809)]
        IPoint FromPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        [DispId(1610743812)]
        IPoint ToPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// outPoint is filled in place. The caller must pass an existing point object, and the call
        /// does not return a new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPoint([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        /// <summary>
        /// The three trailing values are in/out by reference. Their values on entry are marshalled
        /// to the callee, and whatever the callee writes back replaces them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPointAndDistance([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In] [Out] ref double DistanceAlongCurve, [In] [Out] ref double distanceFromCurve, [In] [Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTangent([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryNormal([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        /// <summary>
        /// The subcurve comes back through an out parameter. Any earlier value in the caller's
        /// variable is not sent to the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReverseOrientation();
        [DispId(1610743821)]
        bool IsClosed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutCoords([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryCoords([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// Members from this point on belong to the line itself. Their DispIds start a new range
        /// after the curve range that began at Length.
        /// </summary>
        [DispId(1610809346)]
        double Angle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// WKSPoint structs are passed by reference, so the callee reads and writes the caller's
        /// struct storage directly rather than a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutWKSCoords([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint from, [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint to);
        /// <summary>
        /// For a query, the two structs passed by reference receive the coordinates. Their values
        /// on entry are overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryWKSCoords([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint from, [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint to);
    }
    #endregion interface ILine2
    #region interface ILineDecoration
    [ComImport]
    [Guid("533D88F0-0A1A-11D2-B27F-0000F878229E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILineDecoration
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddElement([In] [MarshalAs(UnmanagedType.Interface)] ILineDecorationElement lineDecorationElement);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteElement([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveElement([In] [MarshalAs(UnmanagedType.Interface)] ILineDecorationElement Element, [In] int toIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearElements();
        /// <summary>
        /// hDC is declared as a 32-bit int alias of OLE_HANDLE. A handle wider than 32 bits cannot
        /// be passed through this signature without truncation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryBoundary([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry LineGeometry, [In] [MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry LineGeometry);
    }
    #endregion interface ILineDecoration
    #region interface ILineDecorationEditor
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("8CFB7011-2B19-11D3-80E5-0080C79F0371")]
    public interface ILineDecorationEditor
    {
        /// <summary>
        /// The decoration is passed in and out by reference. After the call, the caller's variable
        /// may refer to a different object than the one passed in. The window handle is marshalled
        /// as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool EditLineDecoration([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ILineDecoration LineDecoration, [In] [MarshalAs(UnmanagedType.Interface)] ILineSymbol previewLine, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }
    #endregion interface ILineDecorationEditor
    #region interface ILineDecorationElement
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("533D88F2-0A1A-11D2-B27F-0000F878229E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILineDecorationElement
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPosition([In] double elementPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeletePosition([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearPositions();
        /// <summary>
        /// PositionAsRatio has a getter and a setter, while the indexed Position values below can
        /// only be read through this interface. The setter is declared In, so nothing is marshalled
        /// back to the caller.
        /// </summary>
        [DispId(1610678275)]
        bool PositionAsRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// COM exposes this indexed getter under the name Position. IndexerName keeps that name for
        /// other .NET languages, while C# still uses this[] syntax.
        /// </summary>
        [IndexerName("Position")]
        [DispId(1610678277)]
        double this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610678278)]
        int PositionCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryBoundary([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry LineGeometry, [In] [MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry LineGeometry);
    }
    #endregion interface ILineDecorationElement
    #region interface ILineMovePointFeedback
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("7A8276CB-5483-11D1-B6CF-080009B996CC")]
    public interface ILineMovePointFeedback : IDisplayFeedback
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// This interface extends IDisplayFeedback but redeclares none of its members here. The
        /// slots of these four methods therefore follow whatever IDisplayFeedback declares.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start([In] [MarshalAs(UnmanagedType.Interface)] IPolyline Polyline, [In] int pointIndex, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// The result is marshalled as a COM interface pointer to a polyline.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolyline Stop();
    }
    #endregion interface ILineMovePointFeedback
    #region interface ILinearUnitEdit
    [ComImport]
    [Guid("3B219F23-D3FF-11D1-BC9B-0000F875BCCE")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILinearUnitEdit
    {
        /// <summary>
        /// This member is hidden from type-library browsers but still takes a vtable slot. Removing
        /// it would shift Define into the wrong slot. MetersPerUnit is passed by reference, so the
        /// callee may write to the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void DefineEx([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Alias, [MarshalAs(UnmanagedType.BStr)] string Abbreviation, [MarshalAs(UnmanagedType.BStr)] string Remarks, ref double MetersPerUnit);
        /// <summary>
        /// Each argument is passed by reference as a VARIANT, and every one is Optional. A caller
        /// can supply only some of them and leave the rest as Type.Missing. Keep this member after
        /// DefineEx, because slot order follows declaration order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Define([Optional] [MarshalAs(UnmanagedType.Struct)] ref object Name, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object Alias, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object Abbreviation, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object Remarks, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object MetersPerUnit);
    }
    #endregion interface ILinearUnitEdit
    #region interface IListDialog
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("5F399A16-0B7D-11D2-8C1E-0000F8774F55")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IListDialog
    {
        /// <summary>
        /// Each call sends one choice as a BSTR. Choices are then available to the dialog shown by
        /// DoModal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddString([MarshalAs(UnmanagedType.BStr)] string Choice);
        /// <summary>
        /// The title is sent as a BSTR, and the owner window is passed as a 32-bit int handle. The
        /// bool result is marshalled from the native return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DoModal([In] [MarshalAs(UnmanagedType.BStr)] string Title, [In] int initialChoice, [In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }
    #endregion interface IListDialog
    #region interface ILocalDatabaseCompact
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("516C0A6D-8021-11D3-80EB-00C04F686238")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILocalDatabaseCompact
    {
        /// <summary>
        /// The workspace is identified by a name object, not an open workspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Compact([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName Name);
    }
    #endregion interface ILocalDatabaseCompact
    #region interface ILocalLocatorLibrary
    /// <summary>
    /// This interface extends ILocatorLibrary without redeclaring its members. It is marked hidden
    /// in the type library but is still callable through interop.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
    [Guid("A7437A75-F3A3-11D3-9F76-00C04F8ED1C4")]
    public interface ILocalLocatorLibrary : ILocatorLibrary
    {
        /// <summary>
        /// Location is marshalled as a VARIANT, so any boxed value or COM object can be passed. The
        /// result comes back as an array interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IArray Locate([In] [MarshalAs(UnmanagedType.Interface)] ILocator Locator, [In] [MarshalAs(UnmanagedType.Struct)] object Location);
        /// <summary>
        /// Field-name lists and the where clause are single BSTRs. The cancel tracker is Optional,
        /// so callers may omit it and a missing value is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MatchTable([In] [MarshalAs(UnmanagedType.Interface)] ILocator pLocator, [In] [MarshalAs(UnmanagedType.Interface)] ITable pAddressTable, [In] [MarshalAs(UnmanagedType.BStr)] string addressFieldNames, [In] [MarshalAs(UnmanagedType.BStr)] string WhereClause, [In] [MarshalAs(UnmanagedType.Interface)] IFeatureClass pOutputFeatureClass, [In] [MarshalAs(UnmanagedType.BStr)] string outputFieldNames, [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet pKeyFields, [In] bool bInsert, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFields GetInputFields([In] [MarshalAs(UnmanagedType.Interface)] ILocator pLocatorProps);
        /// <summary>
        /// Unlike GetInputFields, the fields here are returned through an out parameter rather than
        /// as the return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetOutputFields([In] [MarshalAs(UnmanagedType.Interface)] ILocator pLocatorProps, [MarshalAs(UnmanagedType.Interface)] out IFields ppFields);
        /// <summary>
        /// This takes a property set rather than a locator, unlike the neighbouring members. The
        /// cancel tracker is Optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RebuildIndexes([In] [MarshalAs(UnmanagedType.Interface)] IPropertySet pLocatorProps, [In] [MarshalAs(UnmanagedType.BStr)] string TableName, [In] [MarshalAs(UnmanagedType.BStr)] string ConfigKeyword, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValidateLocator([In] [MarshalAs(UnmanagedType.Interface)] ILocator pLocatorProps);
        /// <summary>
        /// The BSTR string is copied across the boundary in both directions, so changes to the
        /// returned string do not affect the stored value.
        /// </summary>
        [DispId(1610743808)]
        string Directory
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    #endregion interface ILocalLocatorLibrary
    #endregion Interfaces
}
