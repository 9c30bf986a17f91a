/*
 * Declares sixteen creatable COM classes whose filter methods have no managed bodies. Constructing
 * one with new makes the runtime activate the native object registered under its Guid, and each
 * method call is forwarded to that object's IGxObjectFilter implementation. None of the classes
 * holds managed state, and no call order is imposed here: each of the three methods is a separate
 * query whose arguments are marshalled across the COM boundary. The blocks differ only in class
 * name, Guid and first listed interface, so a change to the shared method shape must be repeated
 * in every block.
 */
namespace ESRI.ArcGIS.Catalog
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid means new does not run managed construction code; the runtime
    /// creates the native class by this CLSID and throws a COMException if nothing is registered
    /// under it. ClassInterfaceType.None stops the runtime from generating a class interface, so
    /// callers reach the object through the interfaces listed on the class.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("2A663A7F-A5D5-4FBF-9D0F-A7494793EDFC"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterNetworkDatasetsClass : GxFilterNetworkDatasets, IGxObjectFilter
    {
        /// <summary>
        /// InternalCall on an extern method tells the runtime to supply the body, which dispatches
        /// to the matching IGxObjectFilter slot on the wrapped native object. Because PreserveSig
        /// is not set, a failing HRESULT surfaces as an exception and the bool is the unwrapped
        /// return value. The @ prefix only lets the keyword object serve as a parameter name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        /// <summary>
        /// result is marked In and Out, so the caller's current value is sent to the native side
        /// and whatever it writes back replaces the caller's variable. C# also requires that
        /// variable to be definitely assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        /// <summary>
        /// newObjectName is marshalled as a BSTR that exists only for the call, while
        /// objectAlreadyExists travels in both directions like result above, so the native answer
        /// lands in the caller's bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// A ComImport class cannot name a base class, so the first entry in this list is an interface.
    /// The class therefore satisfies that interface and IGxObjectFilter together.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("402A9394-E951-11D3-A682-0008C7D3AE8D")]
    public class GxFilterPGDBFeatureClassesClass : GxFilterPGDBFeatureClasses, IGxObjectFilter
    {
        /// <summary>
        /// The method is virtual so it can fill the IGxObjectFilter slot declared on the class. Its
        /// signature must match that interface exactly, or the runtime will not map it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// This Guid is separate from the neighbouring blocks' Guids. Editing it silently points the
    /// class at whatever native class that CLSID resolves to, so each value must stay with its own
    /// class.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("402A9395-E951-11D3-A682-0008C7D3AE8D")]
    public class GxFilterPGDBFeatureDatasetsClass : GxFilterPGDBFeatureDatasets, IGxObjectFilter
    {
        /// <summary>
        /// The object argument is passed as a COM interface pointer because of
        /// MarshalAs(UnmanagedType.Interface). The native filter reads it and does not receive a
        /// managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// FCanCreate is type library metadata recording that the coclass may be instantiated.
    /// Activation itself still depends on the ComImport Guid above.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("1EB22542-E960-11D3-A682-0008C7D3AE8D")]
    public class GxFilterPGDBTablesClass : GxFilterPGDBTables, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        /// <summary>
        /// The esriDoubleClickResult value is copied to native code and back again. A caller that
        /// ignores the returned bool should still read result afterwards, because the native side
        /// may have changed it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// The structure is the same as the blocks above; only the identity differs. Adding a member
    /// here without the same member on the native IGxObjectFilter would break interface dispatch.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("402A9393-E951-11D3-A682-0008C7D3AE8D")]
    public class GxFilterPersonalGeodatabasesClass : GxFilterPersonalGeodatabases, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// The Point, Polygon and Polyline blocks that follow share one Guid pattern but are
    /// independent classes. None of them delegates to another, and each is activated separately.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("9E14BC3F-19F4-11D3-9F55-00C04F6BC69E"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterPointFeatureClassesClass : GxFilterPointFeatureClasses, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        /// <summary>
        /// The bool return and the written-back result are two separate outputs of one native call.
        /// The return answers whether the object can be chosen, and result carries the native
        /// decision back through the ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("9E14BC41-19F4-11D3-9F55-00C04F6BC69E"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterPolygonFeatureClassesClass : GxFilterPolygonFeatureClasses, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        /// <summary>
        /// The name string crosses as a BSTR, so an embedded null character does not truncate it
        /// the way a plain C string would.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("9E14BC40-19F4-11D3-9F55-00C04F6BC69E"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterPolylineFeatureClassesClass : GxFilterPolylineFeatureClasses, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// Like every block here, this class has no constructor arguments. Any configuration must come
    /// through interfaces the native object exposes after activation.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("5517B69B-6714-4DF3-AA43-4283382DA5C3"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterRasterCatalogDatasetsClass : GxFilterRasterCatalogDatasets, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// The attribute order on this line differs from some blocks, but attribute order has no effect
    /// on the declaration.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("B9EA9FDB-1AB7-11D3-9F55-00C04F6BC69E")]
    public class GxFilterRasterDatasetsClass : GxFilterRasterDatasets, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// Callers usually hold the object typed as IGxObjectFilter. Calling through the class
    /// reference reaches the same native implementation.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("B3A06038-A008-4F16-B3BC-1B1B78DB68F1")]
    public class GxFilterRelationshipClassesClass : GxFilterRelationshipClasses, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// The runtime creates a separate COM wrapper per activated native object. Releasing it is tied
    /// to garbage collection unless Marshal.ReleaseComObject is called.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("81D3B308-862A-4872-ACAD-4F45B17259D7"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterRemoteMetadataClass : GxFilterRemoteMetadata, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// This is the same filter shape as the others, with its own CLSID and first interface.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A1C7449C-CEAB-427B-A10D-E92618E4F634"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterRemoteMetadataContainerClass : GxFilterRemoteMetadataContainer, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// This block repeats the shared three-method contract, so it must stay in step with
    /// IGxObjectFilter.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("ABD56605-A1E3-4784-99B9-FA8B442A2691")]
    public class GxFilterRouteClass : GxFilterRoute, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        /// <summary>
        /// The ref on result cannot be replaced with out without changing the marshalled direction,
        /// because the native side also reads the incoming value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// This is a creatable coclass that reaches its native implementation solely through the Guid
    /// on this line.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("8D26A3F8-CA7F-433D-9BEE-A20A5234B497"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterRunningCachedServiceClass : GxFilterRunningCachedService, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// This is the last class in the namespace block and follows the same pattern. Copying it for a
    /// new filter means giving the copy its own registered Guid.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("48AF8B11-64F8-47B4-B9B6-8826F5EFE4B0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterRunningMapServersClass : GxFilterRunningMapServers, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        /// <summary>
        /// Every parameter keeps the In or In,Out marking shown, and removing Out from result would
        /// stop the native value from reaching the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }
}
