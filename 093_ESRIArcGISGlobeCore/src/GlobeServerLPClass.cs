/*
 * A runtime-callable wrapper for a COM class, identified by the Guid on the class. Creating it
 * with new asks COM for an instance of that class. Every member is extern with InternalCall, so
 * each call on this class or on one of its interfaces is marshaled straight to that COM object,
 * and no managed logic runs here. The public virtual members form the class's own surface. The
 * regions repeat the same signatures as explicit implementations so that IGlobeServer2,
 * IGlobeServer3 and IGlobeServer4 each have a bound member. A failing COM result surfaces as an
 * exception, because no member uses PreserveSig.
 */
using System;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;


namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// With ComImport, C# requires every method here to stay extern or abstract, so a managed body
    /// cannot be added. ClassInterfaceType.None means no automatic class interface is generated, so
    /// COM clients see only the listed interfaces. The class's members must keep matching those
    /// interfaces' signatures, or a call will bind to the wrong or a missing slot.
    /// </summary>
    [ComImport]
    [Guid("EBB1DF09-D8F6-4094-AEFF-552645E4A967")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GlobeServerLPClass : GlobeServerLP, ESRI.ArcGIS.GISClient.IAGSServerObject2, ESRI.ArcGIS.GISClient.IAGSServerObject, IGlobeServer, IGlobeServer2, IGlobeServer3, IGlobeServer4
    {
        /// <summary>
        /// The returned COM interface pointer is wrapped as an IName. Failures come back as
        /// exceptions rather than a null check.
        /// </summary>
        public virtual extern IName FullName
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// HttpTimeout has both accessors, so a value written through set is stored on the COM
        /// object, not in a managed field. Reading it back costs another interop call.
        /// </summary>
        public virtual extern int HttpTimeout
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The get_ prefix and the parentID argument follow COM property naming, but the member is
        /// declared as a plain method. Callers therefore pass parentID explicitly, for example
        /// get_LayerInfos(0).
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGlobeLayerInfos get_LayerInfos([In] int parentID);

        /// <summary>
        /// LayerIDs is passed in as an ILongArray COM object rather than a managed int[]. Callers
        /// must first fill an ILongArray with the wanted IDs.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGlobeLegendInfos GetLegendInfos([In, MarshalAs(UnmanagedType.Interface)] ILongArray LayerIDs);

        /// <summary>
        /// The byte[] result is marshaled from a COM SAFEARRAY, which is the default for arrays on
        /// COM interop members. The caller receives a fresh managed copy of the returned bytes.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetConfig([In] int LayerID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetMQT([In] int LayerID, [In] int face);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetConfiguration([In] int LayerID);

        /// <summary>
        /// All five integers travel by value, one way. The COM object receives exactly LayerID,
        /// face, level, row and column in this order, so swapping row and column at a call site
        /// still compiles but selects a different tile.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetTile([In] int LayerID, [In] int face, [In] int level, [In] int row, [In] int column);

        /// <summary>
        /// The IDs to fetch go in as an ILongArray, and the answer comes back as one byte array.
        /// Any per-ID boundaries inside that array are set by the COM object, not by this wrapper.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetSymbols([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pSymbolIDs);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetTextures([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pTextureIDs);

        /// <summary>
        /// GetAnimation takes no layer argument, unlike the other byte[] getters around it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetAnimation();

        /// <summary>
        /// The searchShape geometry is handed over as an interface pointer, not copied into managed
        /// memory. Changes the COM side makes through that pointer affect the caller's object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGlobeServerIdentifyResults Identify([In] int LayerID, [In] int oid, [In, MarshalAs(UnmanagedType.Interface)] IGeometry searchShape);

        /// <summary>
        /// Both strings are marshaled as BSTR. The contains flag is a C# bool on a COM method, so
        /// it crosses as a VARIANT_BOOL by default.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGlobeServerFindResults Find([In] int LayerID, [In, MarshalAs(UnmanagedType.BStr)] string searchString, [In] bool contains, [In, MarshalAs(UnmanagedType.BStr)] string searchFields);

        /// <summary>
        /// The BSTR result is converted into a managed string, and the native BSTR is freed by the
        /// marshaler.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVirtualCacheDirectory([In] int LayerID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCacheName([In] int LayerID);

        /// <summary>
        /// The class has no public Version property. Version is reachable only through an
        /// IGlobeServer reference, for example ((IGlobeServer)server).Version.
        /// </summary>
        extern float IGlobeServer.Version
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This explicit indexer returns an int for parentID. It differs from get_LayerInfos, which
        /// returns an IGlobeLayerInfos for the same kind of argument, so the two must not be
        /// swapped.
        /// </summary>
        extern int IGlobeServer.this[[In] int parentID]
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        #region "IGlobeServer2 members"
        /// <summary>
        /// Each later interface gets its own explicit Version and indexer. Because explicit
        /// implementations bind per interface, removing one leaves that interface's member
        /// unimplemented and the class stops compiling.
        /// </summary>
        extern float IGlobeServer2.Version
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IGlobeServer2.this[[In] int parentID]
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// An explicit implementation takes precedence over the same-named public method when
        /// called through an IGlobeServer2 reference. Calls through the class itself still reach
        /// the public GetLegendInfos.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeLegendInfos IGlobeServer2.GetLegendInfos([In, MarshalAs(UnmanagedType.Interface)] ILongArray LayerIDs);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer2.GetConfig([In] int LayerID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer2.GetMQT([In] int LayerID, [In] int face);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer2.GetConfiguration([In] int LayerID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer2.GetTile([In] int LayerID, [In] int face, [In] int level, [In] int row, [In] int column);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer2.GetSymbols([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pSymbolIDs);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer2.GetTextures([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pTextureIDs);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer2.GetAnimation();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeServerIdentifyResults IGlobeServer2.Identify([In] int LayerID, [In] int oid, [In, MarshalAs(UnmanagedType.Interface)] IGeometry searchShape);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeServerFindResults IGlobeServer2.Find([In] int LayerID, [In, MarshalAs(UnmanagedType.BStr)] string searchString, [In] bool contains, [In, MarshalAs(UnmanagedType.BStr)] string searchFields);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IGlobeServer2.GetVirtualCacheDirectory([In] int LayerID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IGlobeServer2.GetCacheName([In] int LayerID);

        #endregion

        #region "IGlobeServer3 members"
        /// <summary>
        /// GetCacheControlInfo is declared publicly and also explicitly for IGlobeServer3 and
        /// IGlobeServer4. A call through either of those interfaces uses its explicit member, while
        /// a direct call on the class uses this one.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICacheControlInfo GetCacheControlInfo();

        /// <summary>
        /// This repeats the Version getter for IGlobeServer3, with the same marshaling as the
        /// IGlobeServer and IGlobeServer2 copies.
        /// </summary>
        extern float IGlobeServer3.Version
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IGlobeServer3.this[[In] int parentID]
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeLegendInfos IGlobeServer3.GetLegendInfos([In, MarshalAs(UnmanagedType.Interface)] ILongArray LayerIDs);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer3.GetConfig([In] int LayerID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer3.GetMQT([In] int LayerID, [In] int face);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer3.GetConfiguration([In] int LayerID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer3.GetTile([In] int LayerID, [In] int face, [In] int level, [In] int row, [In] int column);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer3.GetSymbols([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pSymbolIDs);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer3.GetTextures([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pTextureIDs);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer3.GetAnimation();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeServerIdentifyResults IGlobeServer3.Identify([In] int LayerID, [In] int oid, [In, MarshalAs(UnmanagedType.Interface)] IGeometry searchShape);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeServerFindResults IGlobeServer3.Find([In] int LayerID, [In, MarshalAs(UnmanagedType.BStr)] string searchString, [In] bool contains, [In, MarshalAs(UnmanagedType.BStr)] string searchFields);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IGlobeServer3.GetVirtualCacheDirectory([In] int LayerID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IGlobeServer3.GetCacheName([In] int LayerID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICacheControlInfo IGlobeServer3.GetCacheControlInfo();

        /// <summary>
        /// GetTexturesEx is public with no explicit IGlobeServer3 counterpart in this region. A
        /// matching IGlobeServer3 member therefore binds to it implicitly. getDDT crosses as a
        /// VARIANT_BOOL next to the same ILongArray of IDs that GetTextures takes.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetTexturesEx([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pTextureIDs, [In] bool getDDT);

        #endregion

        #region "IGlobeServer4 members"
        /// <summary>
        /// IGlobeServer4 repeats the full member set explicitly, including the members
        /// IGlobeServer3 added.
        /// </summary>
        extern float IGlobeServer4.Version
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IGlobeServer4.this[[In] int parentID]
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeLegendInfos IGlobeServer4.GetLegendInfos([In, MarshalAs(UnmanagedType.Interface)] ILongArray LayerIDs);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer4.GetConfig([In] int LayerID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer4.GetMQT([In] int LayerID, [In] int face);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer4.GetConfiguration([In] int LayerID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer4.GetTile([In] int LayerID, [In] int face, [In] int level, [In] int row, [In] int column);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer4.GetSymbols([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pSymbolIDs);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer4.GetTextures([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pTextureIDs);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer4.GetAnimation();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeServerIdentifyResults IGlobeServer4.Identify([In] int LayerID, [In] int oid, [In, MarshalAs(UnmanagedType.Interface)] IGeometry searchShape);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeServerFindResults IGlobeServer4.Find([In] int LayerID, [In, MarshalAs(UnmanagedType.BStr)] string searchString, [In] bool contains, [In, MarshalAs(UnmanagedType.BStr)] string searchFields);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IGlobeServer4.GetVirtualCacheDirectory([In] int LayerID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IGlobeServer4.GetCacheName([In] int LayerID);

        /// <summary>
        /// Through an IGlobeServer4 reference this explicit copy is called, not the public
        /// GetCacheControlInfo. Both forward to the COM object the same way.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICacheControlInfo IGlobeServer4.GetCacheControlInfo();

        /// <summary>
        /// IGlobeServer4 has its own explicit GetTexturesEx. Unlike IGlobeServer3, which may fall
        /// back to the public method, calls through an IGlobeServer4 reference always use this
        /// declaration.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer4.GetTexturesEx([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pTextureIDs, [In] bool getDDT);

        #endregion
    }
}
