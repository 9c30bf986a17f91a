/*
 * Declares managed classes for three COM coclasses of the geodatabase library, so .NET code can
 * create them and call them through their interfaces. Each class is marked ComImport with a Guid,
 * so constructing it makes the COM runtime create the native object with that class ID. Every
 * method is an extern marked InternalCall, so the runtime forwards the call to the native object
 * and no managed body runs. MarshalAs attributes set how each argument crosses the boundary:
 * strings as BSTR, objects as interface pointers, and object parameters marked Struct as VARIANT.
 * The managed classes hold no fields, so any state lives in the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{

    /// <summary>
    /// One creatable native object that carries value, text conversion, stream persistence, XML
    /// serialization and cloning. ClassInterfaceType.None generates no class interface, so callers
    /// reach these members through the listed interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("8B233DBE-0591-459B-BFD1-468D2DB5267D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class GPWorkspaceExtensionClass : GPWorkspaceExtension, IGPWorkspaceExtension, IGPValue, IPersistStream, IXMLSerialize, IClone
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern bool IsEmpty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void Empty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual  extern string GetAsText();

        /// <summary>
        /// The text goes in as a BSTR, and the result comes back as an IGPMessage interface
        /// pointer, not as a flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual  extern IGPMessage SetAsText([In][MarshalAs(UnmanagedType.BStr)] string text);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void GetClassID([Out] out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is an int because it maps to the COM BOOL of IPersistStream.Save, where any
        /// nonzero value clears the dirty state after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// The size comes back in the _ULARGE_INTEGER struct, the 64-bit unsigned size used by
        /// IPersistStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void GetSizeMax([Out] out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual  extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
    }

    /// <summary>
    /// ComSourceInterfaces names IFeatureProgress as the event source, in the null-separated list
    /// format that ends with a double null. Managed handlers subscribe through
    /// IFeatureProgress_Event, which uses the connection point methods below.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5F0A6DA5-E0E7-11D3-8118-00C04F686238")]
    [ComImport]
    [ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IFeatureProgress\0\0")]
    public class GeoDBDataTransferClass : GeoDBDataTransfer, IGeoDBDataTransfer, IFeatureProgress_Event, IGeoDBDataTransfer2, ESRI.ArcGIS.Display.IConnectionPointContainer
    {
        /// <summary>
        /// The name mapping comes back through an out parameter, so callers must read that value as
        /// well as the returned bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern bool GenerateNameMapping([In][MarshalAs(UnmanagedType.Interface)] IEnumName from, [In][MarshalAs(UnmanagedType.Interface)] IName toName, [Out][MarshalAs(UnmanagedType.Interface)] out IEnumNameMapping to);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void Transfer([In][MarshalAs(UnmanagedType.Interface)] IEnumNameMapping from, [In][MarshalAs(UnmanagedType.Interface)] IName toName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern int NumberObjectsToTransfer([In][MarshalAs(UnmanagedType.Interface)] IEnumNameMapping from);

        /// <summary>
        /// These explicit implementations are bound when the object is called through an
        /// IGeoDBDataTransfer2 reference. The public methods above serve the class and
        /// IGeoDBDataTransfer, and both sets forward to the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IGeoDBDataTransfer2.GenerateNameMapping([In][MarshalAs(UnmanagedType.Interface)] IEnumName from, [In][MarshalAs(UnmanagedType.Interface)] IName toName, [Out][MarshalAs(UnmanagedType.Interface)] out IEnumNameMapping to);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoDBDataTransfer2.Transfer([In][MarshalAs(UnmanagedType.Interface)] IEnumNameMapping from, [In][MarshalAs(UnmanagedType.Interface)] IName toName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IGeoDBDataTransfer2.NumberObjectsToTransfer([In][MarshalAs(UnmanagedType.Interface)] IEnumNameMapping from);

        /// <summary>
        /// Delete takes the same mapping and target name pair as Transfer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void Delete([In][MarshalAs(UnmanagedType.Interface)] IEnumNameMapping from, [In][MarshalAs(UnmanagedType.Interface)] IName toName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void EnumConnectionPoints([Out][MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

        /// <summary>
        /// riid is passed by ref because the COM signature takes a pointer to the interface ID, not
        /// a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void FindConnectionPoint([In] ref Guid riid, [Out][MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
    }

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4E35DA0B-C5D1-4AC9-BD62-B36B4155EE4B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class GeoDatabaseHelperClass : GeoDatabaseHelper, IGeoDatabaseBridge, IGeoDatabaseBridge2
    {
        /// <summary>
        /// The id array is passed by ref together with the recycling flag, and the native side
        /// returns a cursor over the feature class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual  extern IFeatureCursor GetFeatures([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In] ref int[] fids, [In] bool Recycling);

        /// <summary>
        /// Calls made through an IGeoDatabaseBridge2 reference reach this explicit declaration, not
        /// the public one above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IFeatureCursor IGeoDatabaseBridge2.GetFeatures([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In] ref int[] fids, [In] bool Recycling);

        /// <summary>
        /// AddList and RemoveList both take a selection set and an id array passed by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void AddList([In][MarshalAs(UnmanagedType.Interface)] ISelectionSet SelectionSet, [In] ref int[] OIDList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void RemoveList([In][MarshalAs(UnmanagedType.Interface)] ISelectionSet SelectionSet, [In] ref int[] OIDList);

        /// <summary>
        /// pCount is written by the native call. Because pRegion is marked In and Out, the caller
        /// passes an array and reads it back through the same variable after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void QueryElevationBand([In][MarshalAs(UnmanagedType.Interface)] ITinTriangle pTinTriangle, [In] double zLowerBound, [In] double zUpperBound, [Out] out int pCount, [In][Out] ref ESRI.ArcGIS.esriSystem.WKSPointZ[] pRegion);

        /// <summary>
        /// valueForNoData and block cross the boundary as VARIANTs. Because block is ref, the
        /// caller supplies a value and gets the native result back in the same variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void QueryPixelBlock([In][MarshalAs(UnmanagedType.Interface)] ISurface pSurface, [In] double xOrigin, [In] double yOrigin, [In] double xPixelSize, [In] double yPixelSize, [In] esriRasterizationType Type, [In][MarshalAs(UnmanagedType.Struct)] object valueForNoData, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object block);

        /// <summary>
        /// The results come back through out parameters: an obstruction point, two polylines and a
        /// visibility flag. pRefractionFactor is an optional VARIANT passed by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void GetLineOfSight([In][MarshalAs(UnmanagedType.Interface)] ISurface pSurface, [In][MarshalAs(UnmanagedType.Interface)] IPoint pObserver, [In][MarshalAs(UnmanagedType.Interface)] IPoint pTarget, [Out][MarshalAs(UnmanagedType.Interface)] out IPoint ppObstruction, [Out][MarshalAs(UnmanagedType.Interface)] out IPolyline ppVisibleLines, [Out][MarshalAs(UnmanagedType.Interface)] out IPolyline ppInvisibleLines, [Out] out bool pbIsVisible, [In] bool bApplyCurvature, [In] bool bApplyRefraction, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object pRefractionFactor);
    }
}
