#pragma warning disable 1591

namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the IID the runtime asks for through QueryInterface when an object is cast to
    /// this interface, so changing it makes the cast fail. Because the interface is IUnknown-based,
    /// no IDispatch slots come first, and the DispId values matter only to late-bound callers, not
    /// to these vtable calls.
    /// </summary>
    [ComImport]
    [Guid("DE76B3D7-E09C-4A73-9E5B-43B9F5945CC3")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(((short)(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)))]
    public interface IPCatEnvironment : IEnvironment
    {
        
        /// <summary>
        /// The runtime lays out only this interface's own declarations after IUnknown's three
        /// slots, so any members of the base COM interface must be declared again here, in order,
        /// before the new ones.
        /// </summary>
        [DispId(1610678272)]
        string ID
        {
            // The marshaler turns the returned BSTR into a managed string and frees the native
            // copy.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This getter has no MarshalAs, so the value comes back through the default marshaling for
        /// its type.
        /// </summary>
        [DispId(1610678273)]
        tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678274)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A method without a DispId still takes a vtable slot. Without PreserveSig, a failing
        /// HRESULT from any of these calls is thrown as an exception, and no return code is handed
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
        
        /// <summary>
        /// In a COM interface, a bool without MarshalAs marshals as a VARIANT_BOOL, so the native
        /// side sees a 2-byte value. The IsAdministrator getter and the bVisible argument of
        /// CreateSolution follow the same rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In()] bool bRecycle);
        
        /// <summary>
        /// CreateTables and UpgradeTables share one argument order: workspace, keyword string, then
        /// message sink. RemoveTables drops the keyword string. Arguments are positional, so
        /// swapping them at a call site silently passes the wrong data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateTables([In()] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpgradeTables([In()] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTables([In()] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reinitialize();
        
        /// <summary>
        /// This getter sits after the members above it, so inserting a member ahead of it shifts
        /// this slot and every later one.
        /// </summary>
        [DispId(1610678284)]
        string SolutionName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The CLSID is passed as a plain BSTR, not as a Guid or UID, so callers supply its text
        /// form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProductComponent FindComponentByCLSID([In()] [MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProductComponent FindComponentByName([In()] [MarshalAs(UnmanagedType.BStr)] string sComponentName);
        
        /// <summary>
        /// Each manager property here is get-only and returns an interface pointer, which the
        /// runtime wraps in a managed object when it is read.
        /// </summary>
        [DispId(1610743810)]
        IProductManagerCollection Managers
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610809344)]
        IPCatClassVersionManager PCatClassVersionManager
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610809345)]
        IPCatRelationshipManager PCatRelationshipManager
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610809346)]
        IPCatEntryTypeManager PCatEntryTypeManager
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610809347)]
        IPCatPermissionManager PCatPermissionManager
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610809348)]
        IPCatClassVersionDatasetRelationshipManager PCatClassVersionDatasetRelationshipManager
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610809349)]
        IPCatEntryFileRelationshipManager PCatEntryFileRelationshipManager
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A property with a setter takes two vtable slots, one for each accessor.
        /// FocusMapPCatInstance, CurrentPCatEntry and ActivePCatEntry follow that pattern.
        /// </summary>
        [DispId(1610809350)]
        IPCatInstance FocusMapPCatInstance
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The incoming value is passed as an interface pointer, and a null reference is passed
            // as a null pointer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1610809352)]
        IPCatEntry CurrentPCatEntry
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// This getter has no setter, so it takes a single slot.
        /// </summary>
        [DispId(1610809354)]
        bool IsAdministrator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610809355)]
        IPCatEntry ActivePCatEntry
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The level enum is passed as its underlying integer, ahead of the entry. GetDescendants
        /// uses the same argument order but returns a collection instead of a single entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntry GetAscendant([In()] pcatEntryLevel ePCatEntryLevel, [In()] [MarshalAs(UnmanagedType.Interface)] IPCatEntry pPCatEntry);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntryCollection GetDescendants([In()] pcatEntryLevel ePCatEntryLevel, [In()] [MarshalAs(UnmanagedType.Interface)] IPCatEntry pPCatEntry);
        
        /// <summary>
        /// Entries can be looked up two ways: by a BSTR path here, or by a UID object in the next
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntry GetPCatEntryByPath([In()] [MarshalAs(UnmanagedType.BStr)] string sPath);
        
        /// <summary>
        /// The UID is passed as an interface pointer to an esriSystem UID object, not as a Guid
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntry GetPCatEntryById([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pUID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
        
        [DispId(1610809362)]
        IPCatSolutionCollection Solutions
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatSolution GetSolutionById([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pUID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatSolution GetSolutionByName([In()] [MarshalAs(UnmanagedType.BStr)] string sName);
        
        /// <summary>
        /// The spatial reference goes last, after the name, the description and the visibility
        /// flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatSolution CreateSolution([In()] [MarshalAs(UnmanagedType.BStr)] string sName, [In()] [MarshalAs(UnmanagedType.BStr)] string sDescription, [In()] bool bVisible, [In()] [MarshalAs(UnmanagedType.Interface)] ICKBSpatialRef pCKBAOISpatialRef);
        
        /// <summary>
        /// Unlike the other methods, the flag comes first here, ahead of the solution and the
        /// cancel tracker.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteSolution([In()] bool bDeleteDescendants, [In()] [MarshalAs(UnmanagedType.Interface)] IPCatSolution pPCatSolution, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    }

    /// <summary>
    /// Exposes read-only, get-only identity data for one catalog item. UIDs and BSTR names come in
    /// pairs, and the path, level and item members follow them.
    /// </summary>
    [ComImport]
    [Guid("9C34D280-5B54-458E-9FC1-99D1CC363B6D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IPCatID
    {
        
        /// <summary>
        /// Each UID getter returns an interface pointer to a UID object, and the matching string
        /// getter is declared next to it. Keeping that pairing is what keeps the slot order
        /// aligned.
        /// </summary>
        [DispId(1610678272)]
        ESRI.ArcGIS.esriSystem.UID SolutionID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678273)]
        string SolutionName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678274)]
        ESRI.ArcGIS.esriSystem.UID ClassID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678275)]
        string ClassName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678276)]
        ESRI.ArcGIS.esriSystem.UID SeriesID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678277)]
        string SeriesName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678278)]
        ESRI.ArcGIS.esriSystem.UID ProductID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678279)]
        string ProductName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678280)]
        ESRI.ArcGIS.esriSystem.UID InstanceID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678281)]
        string InstanceName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678282)]
        ESRI.ArcGIS.esriSystem.UID AOIID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678283)]
        string AOIName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The path is returned as a single BSTR. GetPCatEntryByPath in IPCatEnvironment takes a
        /// path as a BSTR too.
        /// </summary>
        [DispId(1610678284)]
        string Path
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This getter returns the same pcatEntryLevel enum that GetAscendant and GetDescendants
        /// take, so its value can be passed straight to them.
        /// </summary>
        [DispId(1610678285)]
        pcatEntryLevel EntryLevel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678286)]
        ESRI.ArcGIS.esriSystem.UID PCatItemID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This is the final slot of the interface, so any new member has to be declared after it
        /// to leave the existing slots unchanged.
        /// </summary>
        [DispId(1610678287)]
        string PCatItemName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
#pragma warning restore 1591
