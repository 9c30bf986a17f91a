#pragma warning disable 1591

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// With no InterfaceType attribute the runtime treats the interface as dual, so early-bound
    /// calls use vtable slots in declaration order and late-bound calls use the DispId values.
    /// Members must therefore be neither reordered nor renumbered.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    [System.Runtime.InteropServices.Guid("9B334D5C-D75F-11d4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ComImport()]
    public interface INgDiagram
    {
        /// <summary>
        /// Open takes and returns nothing, so the caller learns of failure only when the COM
        /// object's failing HRESULT turns into a managed exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void Open();

        [System.Runtime.InteropServices.DispId(4)]
        void Save();

        [System.Runtime.InteropServices.DispId(5)]
        void Close();

        [System.Runtime.InteropServices.DispId(6)]
        void NewView();

        [System.Runtime.InteropServices.DispId(7)]
        void Refresh();

        /// <summary>
        /// GetElementsByElementType filters by an INgElementType object, while GetElementsByType
        /// below filters by an esriNgElementTypeEnum value; both return an INgElements collection
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Schematic.INgElements GetElementsByElementType([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgElementType eltType);

        /// <summary>
        /// The DispIds are not contiguous: 13 is followed by 19 and then 21. Late-bound callers
        /// depend on these exact values, so the gaps must stay.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Schematic.INgElements GetElementsByType([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Schematic.esriNgElementTypeEnum Type);

        /// <summary>
        /// Only the two nodes are required. A call GetLinksBetweenNodes(a, b) sends
        /// esriNgNotOriented, FromPort 0 and ToPort 0, so a caller that needs a direction or
        /// particular ports must pass them explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Schematic.INgLinks GetLinksBetweenNodes([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgNode n1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgNode n2, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Schematic.esriNgOrientationMode orientation = ESRI.ArcGIS.Schematic.esriNgOrientationMode.esriNgNotOriented, [System.Runtime.InteropServices.In()] int FromPort = 0, [System.Runtime.InteropServices.In()] int ToPort = 0);

        /// <summary>
        /// The name crosses as a BSTR and the position as two doubles. A call CreateNode(type,
        /// "N1", 10.0, 20.0) sends visualize as false unless the caller passes true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Schematic.INgNode CreateNode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgElementType eltType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string eltName, [System.Runtime.InteropServices.In()] double X, [System.Runtime.InteropServices.In()] double Y, [System.Runtime.InteropServices.In()] bool visualize = false);

        /// <summary>
        /// CreateLink needs both end nodes as existing INgNode references, such as ones returned by
        /// CreateNode or GetNode. Ports default to 0 and visualize defaults to false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Schematic.INgLink CreateLink([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgElementType eltType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string eltName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgNode FromNode, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgNode ToNode, [System.Runtime.InteropServices.In()] int FromPort = 0, [System.Runtime.InteropServices.In()] int ToPort = 0, [System.Runtime.InteropServices.In()] bool visualize = false);

        /// <summary>
        /// CreateSubLink takes CreateLink's arguments plus a reference link between the name and
        /// the end nodes, so every later argument sits one position further right than in
        /// CreateLink.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Schematic.INgSubLink CreateSubLink([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgElementType eltType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string eltName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgLink refLink, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgNode FromNode, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgNode ToNode, [System.Runtime.InteropServices.In()] int FromPort = 0, [System.Runtime.InteropServices.In()] int ToPort = 0, [System.Runtime.InteropServices.In()] bool visualize = false);

        /// <summary>
        /// CreateDrawing has the same parameter list as CreateNode but returns INgDrawing instead
        /// of INgNode.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Schematic.INgDrawing CreateDrawing([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgElementType eltType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string eltName, [System.Runtime.InteropServices.In()] double X, [System.Runtime.InteropServices.In()] double Y, [System.Runtime.InteropServices.In()] bool visualize = false);

        /// <summary>
        /// Unlike the other Create methods, this one takes no coordinates; the element is placed by
        /// a reference link, an esriNgPositionOnLinkMode and a double Position, and only visualize
        /// is optional.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Schematic.INgNodeOnLink CreateNodeOnLink([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgElementType eltType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string eltName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgLink refLink, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Schematic.esriNgPositionOnLinkMode mode, [System.Runtime.InteropServices.In()] double Position, [System.Runtime.InteropServices.In()] bool visualize = false);

        [System.Runtime.InteropServices.DispId(26)]
        void SetModified([System.Runtime.InteropServices.In()] bool modified);

        /// <summary>
        /// Redraw() with no argument sends esriNgRedrawAll.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        void Redraw([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Schematic.esriNgRedrawMode mode = ESRI.ArcGIS.Schematic.esriNgRedrawMode.esriNgRedrawAll);

        /// <summary>
        /// IsLayoutSaved, DeleteSavedLayout and IsModified take no arguments. Each bool result is
        /// fetched from the COM object on every call and is not held on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        bool IsLayoutSaved();

        [System.Runtime.InteropServices.DispId(29)]
        void DeleteSavedLayout();

        [System.Runtime.InteropServices.DispId(30)]
        bool IsModified();

        /// <summary>
        /// Both modes default to esriNgDB, so RestoreInitialPosition() sends esriNgDB twice.
        /// Passing only the first argument still leaves modeIfSet at esriNgDB.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        void RestoreInitialPosition([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Schematic.esriNgInitialPositionMode modeIfNotSet = ESRI.ArcGIS.Schematic.esriNgInitialPositionMode.esriNgDB, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Schematic.esriNgInitialPositionMode modeIfSet = ESRI.ArcGIS.Schematic.esriNgInitialPositionMode.esriNgDB);

        /// <summary>
        /// GetNode, GetLink and GetDrawing each take one name as a BSTR and return the matching
        /// interface wrapper; the COM object decides what comes back for a name it does not know.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Schematic.INgNode GetNode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string nodeName);

        [System.Runtime.InteropServices.DispId(33)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Schematic.INgLink GetLink([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string linkName);

        [System.Runtime.InteropServices.DispId(34)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Schematic.INgDrawing GetDrawing([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string drawingName);

        /// <summary>
        /// RefreshLegend() with no argument sends esriNgLegendCountMode.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        void RefreshLegend([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Schematic.esriNgLegendDisplayMode displayMode = ESRI.ArcGIS.Schematic.esriNgLegendDisplayMode.esriNgLegendCountMode);

        /// <summary>
        /// Both the attribute name and the result cross as BSTRs, so the value arrives as a managed
        /// string whatever its type on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetAttributeValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string attributeName);

        /// <summary>
        /// userDatas and values are passed as two separate collections. eltType defaults to null,
        /// which crosses as a null interface pointer, and the COM object decides what that means.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Schematic.INgElements GetElementsByUserData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgUserDatas userDatas, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgValues values, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgElementType eltType = null);

        /// <summary>
        /// OpenFromStream and SaveToStream take an esriSystem IStream as a COM interface pointer.
        /// Unlike the other parameters here, they carry no [In] attribute, so the marshaler uses
        /// its default direction for an interface parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        void OpenFromStream([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pStream);

        [System.Runtime.InteropServices.DispId(42)]
        void SaveToStream([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pStream);

        /// <summary>
        /// Label is optional and crosses as a BSTR, and the bool result is returned to the caller
        /// without any check on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        bool StartOperation([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Label = "");

        [System.Runtime.InteropServices.DispId(44)]
        void StopOperation();

        /// <summary>
        /// CanUndoLastOperation and CanRedoLastUndo return bools that a caller can test before
        /// UndoLastOperation or RedoLastUndo. Those two return nothing and report failure only by
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        bool CanUndoLastOperation();

        [System.Runtime.InteropServices.DispId(46)]
        bool CanRedoLastUndo();

        [System.Runtime.InteropServices.DispId(47)]
        void UndoLastOperation();

        [System.Runtime.InteropServices.DispId(48)]
        void RedoLastUndo();

        /// <summary>
        /// MoveElements takes a whole INgElements collection with a single X and Y pair, and
        /// computeMode defaults to esriNgKeepLinkPoints.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        void MoveElements([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgElements Elements, [System.Runtime.InteropServices.In()] double X, [System.Runtime.InteropServices.In()] double Y, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Schematic.esriNgComputeLinkPointMode computeMode = ESRI.ArcGIS.Schematic.esriNgComputeLinkPointMode.esriNgKeepLinkPoints);

        /// <summary>
        /// GetNextUndoLabel and GetNextRedoLabel return BSTRs that the marshaler converts to
        /// managed strings.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetNextUndoLabel();

        [System.Runtime.InteropServices.DispId(51)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetNextRedoLabel();
    }
}

#pragma warning restore 1591
