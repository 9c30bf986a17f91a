/*
 * Declares managed wrappers for two COM classes so .NET code can create them with new and call
 * them through their interfaces. No member has a managed body: each one is extern with
 * InternalCall, so the runtime forwards every call to the native object registered under the class
 * GUID, and all state lives there. GlobeServerIPClass declares members that return layer and
 * legend info, byte arrays for configuration, tiles, textures, symbols and animation, and identify
 * and find results, across four IGlobeServer interfaces that each repeat the earlier members.
 * GlobeServerIdentifyObjectClass exposes one identify result through IIdentifyObj. The two classes
 * never call each other.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.AccessControl;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// With ComImport and Guid, new GlobeServerIPClass() creates the COM object with that class ID.
    /// A cast to any listed interface queries the native object. ClassInterfaceType.None means no
    /// class interface is generated. Members taken from IGlobeServer, along with
    /// GetCacheControlInfo and GetTexturesEx, are public virtual, so they can be called on a class
    /// reference. The repeats for IGlobeServer2, 3 and 4 are explicit. By C# interface mapping, a
    /// call through one of those interfaces binds to its explicit declaration, not to the public
    /// member with the same signature.
    /// </summary>
    [ComImport()]
    [Guid("43AC71BE-2D0D-4557-933B-A29FF0CE850A")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GlobeServerIPClass : ESRI.ArcGIS.GlobeCore.GlobeServerIP, IAGSServerObject2, IAGSServerObject, IGlobeServer, IGlobeServer2, IGlobeServer3, IGlobeServer4
    {
        // override IAGSServerObject.FullName
        public virtual extern IName FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// HttpTimeout has no marker naming its interface. Because it is public, it implicitly
        /// implements a matching int property on any listed interface that declares one. The getter
        /// and setter each need their own InternalCall attribute, because the attribute binds to
        /// accessor methods, not to the property. A value set here goes straight to the native
        /// object; no managed field stores it, and the native side decides which values it accepts.
        /// </summary>
        public virtual extern int HttpTimeout { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }


        // override IGlobeServer.LayerInfos
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGlobeLayerInfos get_LayerInfos([In] int parentID);

        // override IGlobeServer.GetLegendInfos
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGlobeLegendInfos GetLegendInfos([In, MarshalAs(UnmanagedType.Interface)] ILongArray LayerIDs);

        // override IGlobeServer.GetConfig
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetConfig([In] int LayerID);

        // override IGlobeServer.GetMQT
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetMQT([In] int LayerID, [In] int face);

        // override IGlobeServer.GetConfiguration
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetConfiguration([In] int LayerID);

        // override IGlobeServer.GetTile
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetTile([In] int LayerID, [In] int face, [In] int level, [In] int row, [In] int column);

        // override IGlobeServer.GetSymbols
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetSymbols([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pSymbolIDs);

        // override IGlobeServer.GetTextures
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetTextures([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pTextureIDs);

        // override IGlobeServer.GetAnimation
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetAnimation();

        // override IGlobeServer.Identify
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGlobeServerIdentifyResults Identify([In] int LayerID, [In] int oid, [In, MarshalAs(UnmanagedType.Interface)] IGeometry searchShape);

        // override IGlobeServer.Find
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGlobeServerFindResults Find([In] int LayerID, [In, MarshalAs(UnmanagedType.BStr)] string searchString, [In] bool contains, [In, MarshalAs(UnmanagedType.BStr)] string searchFields);

        // override IGlobeServer.GetVirtualCacheDirectory
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVirtualCacheDirectory([In] int LayerID);

        // override IGlobeServer.GetCacheName
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCacheName([In] int LayerID);

        // override IGlobeServer.Version
        extern float IGlobeServer.Version
        {
            // Read-only float. The same getter is declared again for each later interface, so
            // every cast resolves to its own declaration, but all of them read from the one native
            // object behind this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        // override IGlobeServer.this[]
        extern int IGlobeServer.this[[In] int parentID]
        {
            // Explicit indexer of IGlobeServer, keyed by parentID. It can only be reached through
            // an interface reference, as ((IGlobeServer)server)[parentID], because C# gives a
            // class no direct syntax for an explicitly implemented indexer. It takes the same
            // parentID argument as get_LayerInfos but returns an int. Which ids are valid, and
            // what happens for an unknown one, is decided by the native object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        // override IGlobeServer2.Version
        extern float IGlobeServer2.Version
        {
            // The InternalCall attribute sits on the getter and not on the property because
            // MethodImplAttribute applies only to methods and constructors. Version has no public
            // form on this class, so it can only be read after a cast to IGlobeServer, 2, 3 or 4.
            // Each of those interfaces needs its own explicit declaration, and dropping one leaves
            // that interface member unimplemented.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        // override IGlobeServer2.this[]
        extern int IGlobeServer2.this[[In] int parentID]
        {
            // Same signature as the IGlobeServer indexer. Since the class lists IGlobeServer2
            // separately, that interface needs this declaration of its own, and a call through an
            // IGlobeServer2 reference lands here, not on the earlier one.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        // override IGlobeServer2.GetLegendInfos
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeLegendInfos IGlobeServer2.GetLegendInfos([In, MarshalAs(UnmanagedType.Interface)] ILongArray LayerIDs);

        // override IGlobeServer2.GetConfig
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer2.GetConfig([In] int LayerID);

        // override IGlobeServer2.GetMQT
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer2.GetMQT([In] int LayerID, [In] int face);

        // override IGlobeServer2.GetConfiguration
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer2.GetConfiguration([In] int LayerID);

        // override IGlobeServer2.GetTile
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer2.GetTile([In] int LayerID, [In] int face, [In] int level, [In] int row, [In] int column);

        // override IGlobeServer2.GetSymbols
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer2.GetSymbols([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pSymbolIDs);

        // override IGlobeServer2.GetTextures
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer2.GetTextures([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pTextureIDs);

        // override IGlobeServer2.GetAnimation
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer2.GetAnimation();

        // override IGlobeServer2.Identify
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeServerIdentifyResults IGlobeServer2.Identify([In] int LayerID, [In] int oid, [In, MarshalAs(UnmanagedType.Interface)] IGeometry searchShape);

        // override IGlobeServer2.Find
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeServerFindResults IGlobeServer2.Find([In] int LayerID, [In, MarshalAs(UnmanagedType.BStr)] string searchString, [In] bool contains, [In, MarshalAs(UnmanagedType.BStr)] string searchFields);

        // override IGlobeServer2.GetVirtualCacheDirectory
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IGlobeServer2.GetVirtualCacheDirectory([In] int LayerID);

        // override IGlobeServer2.GetCacheName
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IGlobeServer2.GetCacheName([In] int LayerID);

        // override IGlobeServer2.GetCacheControlInfo
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICacheControlInfo GetCacheControlInfo();

        // override IGlobeServer3.Version
        extern float IGlobeServer3.Version
        {
            // The IGlobeServer3 block repeats everything from IGlobeServer2 and adds an explicit
            // GetCacheControlInfo. This class has no explicit IGlobeServer2 form of that method,
            // so a call through IGlobeServer2 binds to the public GetCacheControlInfo. Calls
            // through IGlobeServer3 and IGlobeServer4 bind to their own explicit forms.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        // override IGlobeServer3.this[]
        extern int IGlobeServer3.this[[In] int parentID]
        {
            // IGlobeServer3 indexer, again keyed by parentID and returning int. It is reached only
            // as ((IGlobeServer3)server)[parentID], and it forwards to the same native object as
            // the other three indexers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        // override IGlobeServer3.GetLegendInfos
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeLegendInfos IGlobeServer3.GetLegendInfos([In, MarshalAs(UnmanagedType.Interface)] ILongArray LayerIDs);

        // override IGlobeServer3.GetConfig
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer3.GetConfig([In] int LayerID);

        // override IGlobeServer3.GetMQT
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer3.GetMQT([In] int LayerID, [In] int face);

        // override IGlobeServer3.GetConfiguration
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer3.GetConfiguration([In] int LayerID);

        // override IGlobeServer3.GetTile
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer3.GetTile([In] int LayerID, [In] int face, [In] int level, [In] int row, [In] int column);

        // override IGlobeServer3.GetSymbols
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer3.GetSymbols([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pSymbolIDs);

        // override IGlobeServer3.GetTextures
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer3.GetTextures([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pTextureIDs);

        // override IGlobeServer3.GetAnimation
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer3.GetAnimation();

        // override IGlobeServer3.Identify
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeServerIdentifyResults IGlobeServer3.Identify([In] int LayerID, [In] int oid, [In, MarshalAs(UnmanagedType.Interface)] IGeometry searchShape);

        // override IGlobeServer3.Find
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeServerFindResults IGlobeServer3.Find([In] int LayerID, [In, MarshalAs(UnmanagedType.BStr)] string searchString, [In] bool contains, [In, MarshalAs(UnmanagedType.BStr)] string searchFields);

        // override IGlobeServer3.GetVirtualCacheDirectory
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IGlobeServer3.GetVirtualCacheDirectory([In] int LayerID);

        // override IGlobeServer3.GetCacheName
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IGlobeServer3.GetCacheName([In] int LayerID);

        // override IGlobeServer3.GetCacheControlInfo
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICacheControlInfo IGlobeServer3.GetCacheControlInfo();

        // override IGlobeServer3.GetTexturesEx
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetTexturesEx([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pTextureIDs, [In] bool getDDT);

        // override IGlobeServer4.Version
        extern float IGlobeServer4.Version
        {
            // The IGlobeServer4 block adds no member that is new to it; it restates each
            // IGlobeServer3 member, GetTexturesEx included, as another explicit declaration. In
            // GetTexturesEx the getDDT flag goes across as a plain bool. Only the native object
            // decides how it changes the returned bytes. Callers using the public GetTexturesEx or
            // this explicit one pass the same three arguments.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        // override IGlobeServer4.this[]
        extern int IGlobeServer4.this[[In] int parentID]
        {
            // IGlobeServer4 indexer, the last member of the class. Any member added to this class
            // has to follow the same pattern as its neighbours: extern, with MethodImpl
            // InternalCall on the method or on each accessor, and MarshalAs on interface and
            // string parameters where the others use it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        // override IGlobeServer4.GetLegendInfos
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeLegendInfos IGlobeServer4.GetLegendInfos([In, MarshalAs(UnmanagedType.Interface)] ILongArray LayerIDs);

        // override IGlobeServer4.GetConfig
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer4.GetConfig([In] int LayerID);

        // override IGlobeServer4.GetMQT
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer4.GetMQT([In] int LayerID, [In] int face);

        // override IGlobeServer4.GetConfiguration
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer4.GetConfiguration([In] int LayerID);

        // override IGlobeServer4.GetTile
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer4.GetTile([In] int LayerID, [In] int face, [In] int level, [In] int row, [In] int column);

        // override IGlobeServer4.GetSymbols
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer4.GetSymbols([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pSymbolIDs);

        // override IGlobeServer4.GetTextures
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer4.GetTextures([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pTextureIDs);

        // override IGlobeServer4.GetAnimation
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer4.GetAnimation();

        // override IGlobeServer4.Identify
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeServerIdentifyResults IGlobeServer4.Identify([In] int LayerID, [In] int oid, [In, MarshalAs(UnmanagedType.Interface)] IGeometry searchShape);

        // override IGlobeServer4.Find
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeServerFindResults IGlobeServer4.Find([In] int LayerID, [In, MarshalAs(UnmanagedType.BStr)] string searchString, [In] bool contains, [In, MarshalAs(UnmanagedType.BStr)] string searchFields);

        // override IGlobeServer4.GetVirtualCacheDirectory
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IGlobeServer4.GetVirtualCacheDirectory([In] int LayerID);

        // override IGlobeServer4.GetCacheName
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IGlobeServer4.GetCacheName([In] int LayerID);

        // override IGlobeServer4.GetCacheControlInfo
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICacheControlInfo IGlobeServer4.GetCacheControlInfo();

        // override IGlobeServer4.GetTexturesEx
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] IGlobeServer4.GetTexturesEx([In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pTextureIDs, [In] bool getDDT);
    }

    #region ServerConnectionIdentify class

    /// <summary>
    /// This COM class is created with new through its GUID and implements IIdentifyObj and
    /// IIdentifyObject. Its accessors are separate get_ and set_ methods, so callers write
    /// obj.get_Name() and obj.set_Name(value). Name and PropertySet each have a getter and a
    /// setter, while hWnd and Layer have only getters. get_hWnd returns an OLE_HANDLE as a 32-bit
    /// int; ComAliasName records that alias for type-library tools without changing how the value
    /// is marshalled. Strings pass as BSTR, and ILayer, IScreenDisplay and IPropertySet pass as COM
    /// interface pointers. CanIdentify, Flash and PopUpMenu run entirely in the native object.
    /// </summary>
    [ComImport()]
    [Guid("95FC4BF9-9676-43D5-B036-D853ED0FE03D")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GlobeServerIdentifyObjectClass : ESRI.ArcGIS.GlobeCore.GlobeServerIdentifyObject, IIdentifyObj, IIdentifyObject
    {
        // override IIdentifyObj.CanIdentify
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanIdentify([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

        // override IIdentifyObj.hWnd
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:ComAliasName("esriSystem.OLE_HANDLE")]
        public virtual extern int get_hWnd();

        // override IIdentifyObj.Name
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();

        // override IIdentifyObj.Layer
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILayer get_Layer();

        // override IIdentifyObj.Flash
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Flash([In, MarshalAs(UnmanagedType.Interface)] IScreenDisplay pDisplay);

        // override IIdentifyObj.PopUpMenu
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PopUpMenu([In] int x, [In] int y);

        // override IIdentifyObj.Name
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Name([In, MarshalAs(UnmanagedType.BStr)] string Name);

        // override IIdentifyObj.PropertySet
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPropertySet get_PropertySet();

        // override IIdentifyObj.PropertySet
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertySet([In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
    }
    #endregion
}
