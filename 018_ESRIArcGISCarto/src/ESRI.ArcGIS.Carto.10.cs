/*
 * Declares managed views of COM interfaces for geoprocessing, histograms, maps and label-placement
 * callbacks, plus a delegate that matches that callback. Each interface is ComImport and
 * IUnknown-based, so every call goes through the native object's vtable in the order the members
 * are declared here. Reordering members or their accessors would therefore call the wrong native
 * slot. Marshaling attributes fix the native forms: interface pointers, BSTR strings and VARIANTs.
 * No member has a managed body, so the COM object the runtime wraps handles each call.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Each operation takes input tables and an output name and returns what it created. Tolerance
    /// is passed through as a plain double.
    /// </summary>
    [Guid("4C1FD611-F3A3-11D3-9FDE-00C04F6BC78E"), ComImport(), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBasicGeoprocessor
    {
        /// <summary>
        /// Unlike the other four operations, this one returns an ITable rather than a feature
        /// class. Its output name is an IDatasetName, while the rest take an IFeatureClassName.
        /// Both field arguments cross as BSTR strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITable Dissolve([In, MarshalAs(UnmanagedType.Interface)] ITable InputTable, [In] bool useSelected, [In, MarshalAs(UnmanagedType.BStr)] string dissolveField, [In, MarshalAs(UnmanagedType.BStr)] string summaryFields, [In, MarshalAs(UnmanagedType.Interface)] IDatasetName outputName);
        
        /// <summary>
        /// Takes all its inputs as one IArray rather than as a single table, with fieldsTable as a
        /// separate argument. It has no selection flags and no tolerance.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IFeatureClass Merge([In, MarshalAs(UnmanagedType.Interface)] IArray tables, [In, MarshalAs(UnmanagedType.Interface)] ITable fieldsTable, [MarshalAs(UnmanagedType.Interface), In] IFeatureClassName outputName);
        
        /// <summary>
        /// Clip, Intersect and Union share one parameter shape: the first table and its selection
        /// flag, a second table and its flag, a tolerance, and an output feature-class name. Their
        /// order in this interface fixes their vtable slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClass Clip([In, MarshalAs(UnmanagedType.Interface)] ITable InputTable, [In] bool useSelectedInput, [In, MarshalAs(UnmanagedType.Interface)] ITable clipTable, [In] bool useSelectedClip, [In] double Tolerance, [MarshalAs(UnmanagedType.Interface), In] IFeatureClassName outputName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClass Intersect([In, MarshalAs(UnmanagedType.Interface)] ITable InputTable, [In] bool useSelectedInput, [In, MarshalAs(UnmanagedType.Interface)] ITable OverlayTable, [In] bool useSelectedOverlay, [In] double Tolerance, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClassName outputName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClass Union([In, MarshalAs(UnmanagedType.Interface)] ITable InputTable, [In] bool useSelectedInput, [In, MarshalAs(UnmanagedType.Interface)] ITable OverlayTable, [In] bool useSelectedOverlay, [In] double Tolerance, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClassName outputName);
    }
    [Guid("D7DD57C6-6A35-4DBF-8F64-AFFDCED5C364"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBasicHistogram
    {
        /// <summary>
        /// Both outputs are marshaled as VARIANTs (UnmanagedType.Struct on object), so callers
        /// receive boxed values and must cast them. The bool is the method's own return value; a
        /// failing HRESULT is raised as an exception instead, because PreserveSig is not set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetHistogram([MarshalAs(UnmanagedType.Struct)] out object doubleArrayValues, [MarshalAs(UnmanagedType.Struct)] out object longArrayFrequencies);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any failure surfaces only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetCustomMinMax();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Invalidate();
    }
    /// <summary>
    /// Covers map contents: name, description, layers, spatial reference, graphics layers and
    /// feature selection.
    /// </summary>
    [Guid("B9D60C9E-121E-11D4-AB6C-0008C73FD50C"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport()]
    public interface IBasicMap
    {
        /// <summary>
        /// The DispId numbers are metadata here. Calls through this IUnknown-based interface are
        /// dispatched by vtable position, not by these numbers.
        /// </summary>
        [DispId(1610678272)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1610678274)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Write-only: there is no getter, so the value can be assigned but not read back through
        /// this interface.
        /// </summary>
        [DispId(1610678276)]
        IEnvelope AreaOfInterest { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(1610678277)]
        int LayerCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IndexerName makes this indexer appear as a member called Layer to languages without
        /// indexers. Index is an int handed straight to the native side.
        /// </summary>
        [DispId(1610678278), IndexerName("Layer")]
        ILayer this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// Declared as a SpecialName get_ method rather than a property because it takes arguments.
        /// The uid argument may be omitted, and recursive defaults to true when not given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumLayer get_Layers([In, Optional, MarshalAs(UnmanagedType.Interface)] UID uid, [In] bool recursive = true);
        
        [DispId(1610678280)]
        ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddLayer([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddLayers([In, MarshalAs(UnmanagedType.Interface)] IEnumLayer pLayers, [In] bool autoArrange);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteLayer([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearLayers();
        [DispId(1610678286)]
        IGraphicsLayer BasicGraphicsLayer { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The setter is declared before the getter here, while IBasicMap2 declares them the other
        /// way round. In each interface that order fixes which slot each accessor occupies, so
        /// neither should be rearranged to match.
        /// </summary>
        [DispId(1610678287)]
        ILayer ActiveGraphicsLayer { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610678289)]
        int SelectionCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearSelection();
        [DispId(1610678291)]
        ISelection FeatureSelection { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectByShape([In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape, [In, MarshalAs(UnmanagedType.Interface)] ISelectionEnvironment env, [In] bool justOne);
    }
    /// <summary>
    /// Has the same members as IBasicMap but a different GUID and its own DispId numbering.
    /// ActiveGraphicsLayer and FeatureSelection also use a different accessor order. A COM object
    /// answers each interface ID separately, so obtaining one of these interfaces does not
    /// guarantee the other.
    /// </summary>
    [Guid("47FA77FA-2F59-42B9-9048-7B139DA3FE26"), ComImport(), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBasicMap2
    {
        [DispId(1610678274)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1610678276)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1610678278)]
        IEnvelope AreaOfInterest { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(1610678279)]
        int LayerCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610678280), IndexerName("Layer")]
        ILayer this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumLayer get_Layers([In, Optional, MarshalAs(UnmanagedType.Interface)] UID uid, [In] bool recursive = true);
        
        [DispId(1610678282)]
        ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddLayer([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddLayers([In, MarshalAs(UnmanagedType.Interface)] IEnumLayer pLayers, [In] bool autoArrange);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteLayer([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearLayers();
        [DispId(1610678288)]
        IGraphicsLayer BasicGraphicsLayer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610678289)]
        ILayer ActiveGraphicsLayer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(1610678291)]
        int SelectionCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearSelection();
        /// <summary>
        /// The getter comes before the setter here, the reverse of FeatureSelection in IBasicMap.
        /// Keep this order, since it maps to this interface's own vtable layout.
        /// </summary>
        [DispId(1610678293)]
        ISelection FeatureSelection { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectByShape([In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape, [In, MarshalAs(UnmanagedType.Interface)] ISelectionEnvironment env, [In] bool justOne);
    }
    /// <summary>
    /// Has one method, which receives the placed object and hands back a cancel flag through an out
    /// parameter. A managed class implementing it receives the calls made on it by native code.
    /// </summary>
    [Guid("C4541861-5A4F-11D2-A2C0-080009B6F22B"), ComImport(), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBasicOverposterEvents
    {
        
        /// <summary>
        /// Because cancel is an out parameter, an implementation must assign it on every path
        /// before returning. Its value is sent back to the native caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Label([In, MarshalAs(UnmanagedType.Interface)] IPlacedObject placedObject, out bool cancel);
    }
    /// <summary>
    /// A managed handler type whose signature matches Label exactly. ComVisible(false) keeps it out
    /// of what COM clients see. A handler must assign cancel before returning, just as an
    /// implementation of Label must.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBasicOverposterEvents_LabelEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPlacedObject placedObject, out bool cancel);
}
