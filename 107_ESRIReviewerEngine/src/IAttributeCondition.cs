/*
 * Declares COM interop interfaces for attribute conditions and their collection, a string array, a
 * batch group of check configurations, a clone helper, coordinate-system lookups and several grid
 * interfaces. Each is IUnknown-based and vtable-bound, so a call goes to the native slot at the
 * member's position. The order of declarations must therefore match the native interface exactly;
 * inserting, removing or reordering a member sends calls to the wrong slot. Strings cross as BSTRs
 * and objects as interface pointers or VARIANTs, and no member has a managed body.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// FNonExtensible marks the interface as closed to members beyond those listed. FOleAutomation
    /// limits its signatures to automation-compatible types such as BSTR, VARIANT and interface
    /// pointers.
    /// </summary>
    [ComImport, Guid("84B36453-AEB2-44B8-9DEA-D4F5B7C8CF8B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IAttributeCondition
    {
        /// <summary>
        /// Both field names are passed as BSTRs, and the comparison operator is passed as a
        /// revComparisonOperator enum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.BStr)] string strPrimaryField, [In, MarshalAs(UnmanagedType.BStr)] string strSecondaryField, [In] revComparisonOperator eComparisonOperator);
    }

    [ComImport, Guid("8D9CF511-E2CF-4614-87EE-3CA86EAEB4B1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IAttributeConditionCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddCondition([In, MarshalAs(UnmanagedType.Interface)] IAttributeCondition ipCondition);
        /// <summary>
        /// GetCondition takes a position as an int; which indexes are valid, and what happens
        /// outside them, is decided by the native collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAttributeCondition GetCondition([In] int lngIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }

    /// <summary>
    /// Unlike the two interfaces above, this one omits FNonExtensible, so its type-library flags
    /// mark only automation compatibility.
    /// </summary>
    [ComImport, Guid("7AC414DE-D350-44DD-B569-3DEABA2B05B2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBSTRArray
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddString([In, MarshalAs(UnmanagedType.BStr)] string bstrString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetString([In] int lngIndex);
        /// <summary>
        /// Count is a read-only property whose getter is the only InternalCall, so it takes a
        /// single vtable slot after GetString.
        /// </summary>
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// FHidden asks type-library browsers not to display this interface; it stays callable from
    /// managed code.
    /// </summary>
    [ComImport, Guid("05A88BE4-822F-4048-AE8A-00B20BA55AA9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
    public interface IBatchJobGroup
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AppendConfig([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipRevCheckConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        /// <summary>
        /// Next takes no arguments and hands back one IRevCheckConfig interface pointer per call,
        /// the same type that AppendConfig accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.Production.Engine.IRevCheckConfig Next();
    }

    /// <summary>
    /// All four members take IPersist references, so every object passed must implement IPersist;
    /// Clone returns its result as an IPersist too.
    /// </summary>
    [ComImport, Guid("E71D330F-5DA5-4C42-9689-98344978147B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ICloneHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IPersist Clone([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipCloner);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipTarget);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipTarget);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipTarget);
    }

    /// <summary>
    /// ZoneFieldName and SpatialReferenceFieldName have no [In] attribute, but as by-value strings
    /// they are still marshaled into the call only, as BSTRs.
    /// </summary>
    [ComImport, Guid("212AEB35-8422-496C-9BA2-518802392C7E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICoordinateSystemRecordSet
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter query, [MarshalAs(UnmanagedType.BStr)] string ZoneFieldName, [MarshalAs(UnmanagedType.BStr)] string SpatialReferenceFieldName);
        /// <summary>
        /// Find yields two results: the spatial reference as the return value, and a polygon
        /// through the out parameter zone, which the native side writes and the marshaler returns
        /// as an IPolygon.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpatialReference Find([In, MarshalAs(UnmanagedType.Interface)] IPolygon areaOfInterest, [MarshalAs(UnmanagedType.Interface)] out IPolygon zone);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClass Export([In, MarshalAs(UnmanagedType.Interface)] IWorkspace workspace);
    }

    /// <summary>
    /// Add accepts the ICoordinateSystemRecordSet declared above and returns an int. Remove takes
    /// an int index, and Find looks up a record set by a BSTR name.
    /// </summary>
    [ComImport, Guid("B4CFCC63-F3DC-447D-AB72-53423FCF79CD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICoordinateSystemZones
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Add([In, MarshalAs(UnmanagedType.Interface)] ICoordinateSystemRecordSet recordSet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICoordinateSystemRecordSet Find([In, MarshalAs(UnmanagedType.BStr)] string name);
    }

    /// <summary>
    /// ReplaceCoordinateSystem takes the spatial reference to find, the one to replace it with and
    /// a polygon area, and reports an int back from the native call.
    /// </summary>
    [ComImport, Guid("D2C41A73-5D74-4A7E-A30D-3DE3A135DF26"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDBGrid
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddNeatline([In, MarshalAs(UnmanagedType.Interface)] IDBGridNeatline neatline);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ReplaceCoordinateSystem([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference findSR, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference replaceSR, [In, MarshalAs(UnmanagedType.Interface)] IPolygon gridAOI);
    }

    [ComImport, Guid("B1B158B1-7CC1-4515-9AA4-858C55EAB9B2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDBGridAnno
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddGroup([In, MarshalAs(UnmanagedType.Interface)] IDBGridAnnoGroup group);
    }

    [ComImport, Guid("71ACD0FE-D2E7-45B1-B24E-1483A6DB3C43"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDBGridComponent
    {
        /// <summary>
        /// The showAncestry bool crosses as a VARIANT_BOOL, and the key comes back as a BSTR
        /// converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GenerateKey(bool showAncestry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumDBGridComponent Flatten();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDBGridComponent FindComponent([In, MarshalAs(UnmanagedType.BStr)] string key);
        /// <summary>
        /// FindComponents returns nothing, so any output must come through the caller-supplied
        /// IArray. [In, Out] asks the marshaler to carry that argument in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindComponents([In, MarshalAs(UnmanagedType.Interface)] IDBGridComponent matchingComponent, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray components);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IPropertySet Validate([In] bool cascading, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel trackCancel);
        /// <summary>
        /// RecreateFeatures, DeleteFeatures and CreateDBSchema take their ITrackCancel without
        /// [In]; as by-value interface references these are still passed in only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RecreateFeatures([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteFeatures([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnvelope GetEnvelope([In] bool cascading, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSpatialReference, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter and return value marshals each as a VARIANT.
        /// vInParam and the result may therefore hold any automation-compatible value, and a null
        /// argument crosses as an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ParentParameter([In, MarshalAs(UnmanagedType.Struct)] object vInParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateDBSchema([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
    }

    [ComImport, Guid("5EC8D23D-D504-4FE4-9227-C2FF044CF478"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDBGridEnvironment
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAreaOfInterest([MarshalAs(UnmanagedType.Interface)] IPolygon pOutlinePoly, [MarshalAs(UnmanagedType.Interface)] ISpatialReference pArcMapSR, [MarshalAs(UnmanagedType.Interface)] ISpatialReference pBoundarySourceSR, double dblMapScale);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolygon get_OutlinePolygon([In, MarshalAs(UnmanagedType.Interface)] IDBGridNeatline pNL);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateLeftLongitude([MarshalAs(UnmanagedType.Interface)] ISpatialReference pSpatialReference);
        /// <summary>
        /// UpdateSegmentOffset and UpdateConversionFactor return their result through an out
        /// double, not the return value. The caller's value goes in as inOffset or inConvFactor,
        /// and the native side writes outOffset or outConvFactor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateSegmentOffset([In, MarshalAs(UnmanagedType.Interface)] IDBGridComponent pParentComponent, [In] double inOffset, out double outOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateConversionFactor([In, MarshalAs(UnmanagedType.Interface)] IDBGridComponent pParentComponent, [In] esriGMDistanceType eDistanceUnits, [In] double inConvFactor, out double outConvFactor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartEditing();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopEditing();
    }

    /// <summary>
    /// AddEndPoint and AddTick each take a single grid interface pointer and return nothing. They
    /// must stay in this order to match the native slots.
    /// </summary>
    [ComImport, Guid("B6CC4390-C80C-45F9-B62D-9C5B3266DC61"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDBGridLine
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddEndPoint([In, MarshalAs(UnmanagedType.Interface)] IDBGridEndPoint endPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddTick([In, MarshalAs(UnmanagedType.Interface)] IDBGridTick tick);
    }
}
