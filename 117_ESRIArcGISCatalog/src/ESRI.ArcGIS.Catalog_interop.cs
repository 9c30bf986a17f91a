/*
 * Declares managed wrappers for a set of creatable COM classes, each bound by its Guid attribute
 * to a class ID so that constructing one with new asks COM to create the matching native object.
 * Every class exposes the same three IGxObjectFilter queries, which take a catalog object or
 * location and return a boolean, and every member is extern with InternalCall so the runtime
 * routes each call to the native object. Two classes also implement INativeType for a type
 * identifier and a description. No state is held on the managed side; every result comes from the
 * native objects.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog {
    /// <summary>
    /// The Guid is the COM class ID used when an instance is created. ClassInterface None means no
    /// class interface is generated, so callers reach members through the implemented interfaces.
    /// FCanCreate marks the class as creatable.
    /// </summary>
    [Guid("02B8C7CB-2D83-11D3-9F9F-00C04F6BC6A5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterAnnotationFeatureClassesClass : GxFilterAnnotationFeatureClasses, IGxObjectFilter {
        /// <summary>
        /// Extern with InternalCall means there is no managed body; the runtime forwards the call
        /// to the same method on the native object's IGxObjectFilter interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([MarshalAs(UnmanagedType.Interface), In] IGxObject Location, [MarshalAs(UnmanagedType.BStr), In] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// Same shape as the class above, but it is bound to a different class ID, so a different
    /// native object answers the queries.
    /// </summary>
    [Guid("52F78821-299B-11D3-9F5B-00C04F6BC69E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterBasicTypesClass : GxFilterBasicTypes, IGxObjectFilter {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([MarshalAs(UnmanagedType.Interface), In] IGxObject Location, [MarshalAs(UnmanagedType.BStr), In] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// The attribute order differs from the classes above, but attribute order has no effect; the
    /// same three attributes apply.
    /// </summary>
    [Guid("059C25ED-C7DD-11D4-9BCE-00C04FA33299")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GxFilterCadAnnotationClassesClass : GxFilterCadAnnotationClasses, IGxObjectFilter {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([MarshalAs(UnmanagedType.Interface), In] IGxObject Location, [MarshalAs(UnmanagedType.BStr), In] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// Another wrapper with the identical member set. Only its Guid and its listed type decide
    /// which native class is created.
    /// </summary>
    [Guid("B4EAA08B-2B4F-11D3-9B38-00C04FA33299")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GxFilterCadDrawingDatasetsClass : GxFilterCadDrawingDatasets, IGxObjectFilter {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([MarshalAs(UnmanagedType.Interface), In] IGxObject Location, [MarshalAs(UnmanagedType.BStr), In] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// Creating an instance fails at run time if COM cannot find or create the class registered
    /// under this Guid.
    /// </summary>
    [Guid("71048673-CACF-11D4-A25E-444553547777")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterCadFeatureClassesClass : GxFilterCadFeatureClasses, IGxObjectFilter {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object);
        /// <summary>
        /// The shared ref result works as in every other wrapper here: the native side may
        /// overwrite it before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([MarshalAs(UnmanagedType.Interface), In] IGxObject Location, [MarshalAs(UnmanagedType.BStr), In] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// A creatable wrapper whose three queries all forward to the native object, like the others.
    /// </summary>
    [Guid("D028106A-20F4-4776-9644-BC5BA1E716D8")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GxFilterCadastralFabricsClass : GxFilterCadastralFabrics, IGxObjectFilter {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([MarshalAs(UnmanagedType.Interface), In] IGxObject Location, [MarshalAs(UnmanagedType.BStr), In] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// Same wrapper shape; the Guid alone ties it to its native class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7EB9E472-3A09-489E-9AFB-93AFB1B17881")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterContainersClass : GxFilterContainers, IGxObjectFilter {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([MarshalAs(UnmanagedType.Interface), In] IGxObject Location, [MarshalAs(UnmanagedType.BStr), In] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// This wrapper exposes the same three queries, and the caller's variables again receive the
    /// in-out values after each call.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CAE94A9F-5FBA-11D3-9FBD-00C04F6BC78E")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterCoverageAnnotationClassesClass : GxFilterCoverageAnnotationClasses, IGxObjectFilter {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([MarshalAs(UnmanagedType.Interface), In] IGxObject Location, [MarshalAs(UnmanagedType.BStr), In] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// This class implements INativeType as well as IGxObjectFilter, so it adds two property
    /// getters to the three queries.
    /// </summary>
    [Guid("29652E4D-E65E-11D3-A682-0008C7D3AE8D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterCoverageFeatureClassesClass : GxFilterCoverageFeatureClasses, IGxObjectFilter, INativeType {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([MarshalAs(UnmanagedType.Interface), In] IGxObject Location, [MarshalAs(UnmanagedType.BStr), In] string newObjectName, [In, Out] ref bool objectAlreadyExists);
        /// <summary>
        /// TypeID returns a UID marshaled as a COM interface. Because it is public virtual, it can
        /// be read through a reference to the class itself.
        /// </summary>
        public virtual extern UID TypeID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Description is an explicit interface implementation, so it is reachable only through an
        /// INativeType reference. The native BSTR comes back as a managed string.
        /// </summary>
        extern string INativeType.Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    }

    /// <summary>
    /// Like the previous class, it pairs the filter queries with INativeType.
    /// </summary>
    [Guid("31EFC1A3-E655-11D3-A682-0008C7D3AE8D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterCoveragesClass : GxFilterCoverages, IGxObjectFilter, INativeType {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([MarshalAs(UnmanagedType.Interface), In] IGxObject Location, [MarshalAs(UnmanagedType.BStr), In] string newObjectName, [In, Out] ref bool objectAlreadyExists);
        /// <summary>
        /// The UID object comes from the native getter on each read; nothing is stored in this
        /// class.
        /// </summary>
        public virtual extern UID TypeID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// As above, cast the instance to INativeType to read this property.
        /// </summary>
        extern string INativeType.Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    }

    /// <summary>
    /// The class also lists IGxFilterDataElements, whose members have no declarations in this class
    /// body; only the IGxObjectFilter queries are declared here.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6EFE3D6B-4623-4487-A84B-E2861AEC6A55")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterDataElementsClass : GxFilterDataElements, IGxFilterDataElements, IGxObjectFilter {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([MarshalAs(UnmanagedType.Interface), In] IGxObject Location, [MarshalAs(UnmanagedType.BStr), In] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// Same filter shape, bound to its own class ID.
    /// </summary>
    [Guid("B143159F-098A-11D4-A676-0008C7DF88DB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterDataGraphsClass : GxFilterDataGraphs, IGxObjectFilter {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([MarshalAs(UnmanagedType.Interface), In] IGxObject Location, [MarshalAs(UnmanagedType.BStr), In] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// Same wrapper pattern: it is constructed by class ID, and each of its queries forwards to the
    /// native object.
    /// </summary>
    [Guid("701C66DB-1DD1-11D3-9F56-00C04F6BC69E")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GxFilterDatasetsAndLayersClass : GxFilterDatasetsAndLayers, IGxObjectFilter {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([MarshalAs(UnmanagedType.Interface), In] IGxObject Location, [MarshalAs(UnmanagedType.BStr), In] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// The Guid attribute comes last here; its position changes nothing about how the class is
    /// bound.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("B9EA9FD9-1AB7-11D3-9F55-00C04F6BC69E")]
    public class GxFilterDatasetsClass : GxFilterDatasets, IGxObjectFilter {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([MarshalAs(UnmanagedType.Interface), In] IGxObject Location, [MarshalAs(UnmanagedType.BStr), In] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }

    /// <summary>
    /// Same creatable wrapper shape as the others.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D2DC4AC2-A5AD-42BE-AEE7-93D94DDE9DCA")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterDefaultDatabaseWorkspacesClass : GxFilterDefaultDatabaseWorkspaces, IGxObjectFilter {
        /// <summary>
        /// The caller gets the native object's display answer for the passed object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object);
        /// <summary>
        /// The caller supplies a starting value for result and must read it back after the call,
        /// because the native method may change it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        /// <summary>
        /// The name and location go to the native object unchanged. Both the bool return and
        /// objectAlreadyExists come from the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([MarshalAs(UnmanagedType.Interface), In] IGxObject Location, [MarshalAs(UnmanagedType.BStr), In] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }
}
