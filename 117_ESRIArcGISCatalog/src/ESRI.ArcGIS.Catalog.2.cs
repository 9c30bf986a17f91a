/*
 * Declares twelve managed wrappers for COM classes that filter catalog objects, each exposing the
 * three IGxObjectFilter queries and two of them also exposing INativeType. No method has a managed
 * body: the extern InternalCall declarations make the runtime forward every call through COM
 * interop to the object created from the class's Guid. Object arguments are marshaled as COM
 * interface pointers and strings as BSTRs. A caller creates a wrapper with new, then asks it
 * whether an object can be displayed, chosen or saved. The ref arguments send a value in and may
 * bring an updated one back, and the classes declare no fields, so they share no managed state.
 */
namespace ESRI.ArcGIS.Catalog
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using SYSTEM = System;
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.SystemUI;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.GISClient;
    using ESRI.ArcGIS.Server;
    
    
    /// <summary>
    /// The Guid is the class identifier used to create the COM object when this wrapper is
    /// constructed. ClassInterfaceType.None means no automatic class interface is generated, so COM
    /// clients reach members only through the implemented interfaces. FCanCreate marks the type as
    /// creatable.
    /// </summary>
    [Guid("6E51AF1C-c8AD-4a63-A24F-0E3480AFDED5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class GxFilterTerrainsClass : GxFilterTerrains, IGxObjectFilter
    {
        /// <summary>
        /// Passes the object to the COM implementation and returns its yes-or-no answer. The object
        /// is marshaled in only, as an interface pointer, so the callee cannot hand a different
        /// reference back through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        
        /// <summary>
        /// result is in-out, so the caller must assign it before the call because its current value
        /// is sent. Afterwards it holds whatever the COM side wrote, which may be the unchanged
        /// input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In()] [Out()] ref esriDoubleClickResult result);
        
        /// <summary>
        /// Location is the container and newObjectName the proposed name, sent as a BSTR.
        /// objectAlreadyExists is also in-out: initialize it beforehand and read it only after the
        /// call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In()] [MarshalAs(UnmanagedType.BStr)] string newObjectName, [In()] [Out()] ref bool objectAlreadyExists);
    }
    
    /// <summary>
    /// Same creatable wrapper pattern as above, with INativeType added to the interface list. The
    /// swapped order of the TypeLibType and ClassInterface attributes has no effect.
    /// </summary>
    [Guid("A3D02AF4-10A6-11d4-AE05-00C04FA33A15")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class GxFilterTextFilesClass : GxFilterTextFiles, IGxObjectFilter, INativeType
    {
        /// <summary>
        /// Every call crosses into COM, and a failure HRESULT from the native side surfaces as a
        /// managed exception rather than as a false return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        
        /// <summary>
        /// Same in-out contract for result as in the other filters, so an uninitialized local
        /// cannot be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In()] [Out()] ref esriDoubleClickResult result);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In()] [MarshalAs(UnmanagedType.BStr)] string newObjectName, [In()] [Out()] ref bool objectAlreadyExists);
        
        /// <summary>
        /// TypeID is public and virtual, so it can be called directly on the class. Each read goes
        /// through COM and returns a UID object built from the returned interface pointer.
        /// </summary>
        public virtual extern UID TypeID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Description is an explicit interface implementation, so it is reachable only after
        /// casting to INativeType, and it is not virtual. The getter's BSTR is converted to a
        /// managed string on return.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.INativeType.Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// Implements only IGxObjectFilter, so unlike the text-file wrapper it offers no TypeID or
    /// Description.
    /// </summary>
    [Guid("8d9b3e90-a075-473b-b617-bc19076aa8e3")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class GxFilterToolboxesClass : GxFilterToolboxes, IGxObjectFilter
    {
        /// <summary>
        /// Declared identically to the other filters. Which objects pass is decided by the COM
        /// class behind this wrapper's Guid, not by anything in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In()] [Out()] ref esriDoubleClickResult result);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In()] [MarshalAs(UnmanagedType.BStr)] string newObjectName, [In()] [Out()] ref bool objectAlreadyExists);
    }
    
    /// <summary>
    /// Another filter-only wrapper. Swapping the Guid would silently bind the same methods to a
    /// different COM class, because the signatures are identical across all these types.
    /// </summary>
    [Guid("ab8b13b2-0cc4-43a6-8f15-d669a1b4007b")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class GxFilterToolsClass : GxFilterTools, IGxObjectFilter
    {
        /// <summary>
        /// A true result only reports the COM object's answer. The wrapper does nothing further
        /// with the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In()] [Out()] ref esriDoubleClickResult result);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In()] [MarshalAs(UnmanagedType.BStr)] string newObjectName, [In()] [Out()] ref bool objectAlreadyExists);
    }
    
    /// <summary>
    /// Filter-only wrapper following the same creation and marshaling rules as the ones above.
    /// </summary>
    [Guid("E9F5D571-12DC-47AE-9048-6666D8C95014")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class GxFilterTopologiesClass : GxFilterTopologies, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        
        /// <summary>
        /// Because result is passed by reference, the COM method can both read the caller's value
        /// and overwrite it in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In()] [Out()] ref esriDoubleClickResult result);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In()] [MarshalAs(UnmanagedType.BStr)] string newObjectName, [In()] [Out()] ref bool objectAlreadyExists);
    }
    
    /// <summary>
    /// Filter-only wrapper whose behavior comes entirely from the COM class named by its Guid.
    /// </summary>
    [Guid("BBA46C4C-47B8-4931-8F8A-EB59ECEC90B4")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class GxFilterVerticalCoordinateSystemsClass : GxFilterVerticalCoordinateSystems, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In()] [Out()] ref esriDoubleClickResult result);
        
        /// <summary>
        /// newObjectName travels as a BSTR copy, so changes made by the callee never reach the
        /// caller's string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In()] [MarshalAs(UnmanagedType.BStr)] string newObjectName, [In()] [Out()] ref bool objectAlreadyExists);
    }
    
    /// <summary>
    /// Filter-only wrapper. Constructing it requires the COM class identified by the Guid to be
    /// registered, or creation fails with an exception.
    /// </summary>
    [Guid("C5240D58-2127-4E54-8299-903BC71FE33C")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class GxFilterWCSCoverageClass : GxFilterWCSCoverage, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In()] [Out()] ref esriDoubleClickResult result);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In()] [MarshalAs(UnmanagedType.BStr)] string newObjectName, [In()] [Out()] ref bool objectAlreadyExists);
    }
    
    /// <summary>
    /// Filter-only wrapper with the same three interop methods and no extra interfaces.
    /// </summary>
    [Guid("DE622381-4F00-4555-8200-01D886697C67")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class GxFilterWMSClass : GxFilterWMS, IGxObjectFilter
    {
        /// <summary>
        /// The argument is the object being tested, and the return value is the only answer this
        /// method gives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In()] [Out()] ref esriDoubleClickResult result);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In()] [MarshalAs(UnmanagedType.BStr)] string newObjectName, [In()] [Out()] ref bool objectAlreadyExists);
    }
    
    /// <summary>
    /// Filter-only wrapper. Its methods keep the same parameter names and marshaling as the other
    /// wrappers, so callers can treat all of them through IGxObjectFilter.
    /// </summary>
    [Guid("F69A88E9-DB20-4F90-BB61-A361BDEB4858")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class GxFilterWMSConnectionClass : GxFilterWMSConnection, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In()] [Out()] ref esriDoubleClickResult result);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In()] [MarshalAs(UnmanagedType.BStr)] string newObjectName, [In()] [Out()] ref bool objectAlreadyExists);
    }
    
    /// <summary>
    /// Filter-only wrapper identical in shape to the connection filter above, differing only in its
    /// Guid.
    /// </summary>
    [Guid("E923A09B-10A1-4E45-ADAA-89C30D058C60")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class GxFilterWMTSConnectionClass : GxFilterWMTSConnection, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In()] [Out()] ref esriDoubleClickResult result);
        
        /// <summary>
        /// objectAlreadyExists is the second output of this call, alongside the boolean return
        /// value, so callers should check both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In()] [MarshalAs(UnmanagedType.BStr)] string newObjectName, [In()] [Out()] ref bool objectAlreadyExists);
    }
    
    /// <summary>
    /// Filter-only wrapper. Like the text-file wrapper it lists TypeLibType before ClassInterface,
    /// which does not change how it binds.
    /// </summary>
    [Guid("9E14BC32-19F4-11D3-9F55-00C04F6BC69E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class GxFilterWorkspacesClass : GxFilterWorkspaces, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In()] [Out()] ref esriDoubleClickResult result);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In()] [MarshalAs(UnmanagedType.BStr)] string newObjectName, [In()] [Out()] ref bool objectAlreadyExists);
    }
    
    /// <summary>
    /// The second of the two wrappers that also implement INativeType, mirroring the text-file
    /// wrapper member for member.
    /// </summary>
    [Guid("1EB22543-E960-11D3-A682-0008C7D3AE8D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class GxFilterdBASEFilesClass : GxFilterdBASEFiles, IGxObjectFilter, INativeType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In()] [Out()] ref esriDoubleClickResult result);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In()] [MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In()] [MarshalAs(UnmanagedType.BStr)] string newObjectName, [In()] [Out()] ref bool objectAlreadyExists);
        
        /// <summary>
        /// Public virtual getter forwarded to COM. A derived class could override it, while
        /// Description below cannot be overridden.
        /// </summary>
        public virtual extern UID TypeID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Explicitly implemented, so a reference typed as this class must be cast to INativeType
        /// before Description can be read.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.INativeType.Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
