#pragma warning disable 1591

namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;



    /// <summary>
    /// Interface ICDBToolVersionManager
    /// </summary>
    [Guid("F7326BBE-9A94-42FD-93FB-7B751EEF1216")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface ICDBToolVersionManager : ESRI.Production.Engine.ICDBManager
    {
        /// <summary>
        /// A ComImport interface inherits no vtable slots from the interface it extends, so any
        /// base members have to be declared again here, in the base's order, ahead of the
        /// interface's own members. The runtime builds the slot layout from this list alone.
        /// Adding, removing or reordering any member shifts every later slot, and calls then reach
        /// the wrong native method.
        /// </summary>
        [DispId(1610678272)]
        string ID
        {
            // With InternalCall and no body, the getter runs the native slot directly. The BStr
            // return is marshaled as a COM BSTR and turned into a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Version is get-only on this interface, unlike ICDBVersion.Version, which also has a
        /// setter.
        /// </summary>
        [DispId(1610678273)]
        ESRI.Production.Engine.tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610678274)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Store and Cancel take no arguments, so they act on state that the native manager object
        /// keeps for itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();


        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();


        /// <summary>
        /// Initialize takes a product environment. InitializeWithWorkspace, near the end of this
        /// interface, takes a production workspace instead; nothing here requires a caller to use
        /// one rather than the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IProductEnvironment pProductEnvironment);


        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();


        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] bool bRecycle);


        /// <summary>
        /// CreateTables, UpgradeTables and RemoveTables each act on the workspace passed in. None
        /// of them returns a value, so messages come back only through the IGPMessages argument.
        /// The config keyword string is passed as a BSTR to the first two and is not passed to
        /// RemoveTables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateTables([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);


        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);


        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTables([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);


        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reinitialize();
        /// <summary>
        /// SolutionName ends the first DispId range. LastMod starts a second range and IsCKB a
        /// third. Keep these values as declared, because late-bound callers find members by DispId.
        /// </summary>
        [DispId(1610678284)]
        string SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610743808)]
        string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610743809)]
        bool IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// IsCKB has a setter and no getter, so managed code cannot read back the value it writes.
        /// </summary>
        [DispId(1610809344)]
        bool IsCKB
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Tool versions are looked up by the tool's UID. GetToolVersion returns one object,
        /// GetRelatedToolVersions returns a collection for a tool, and GetAll takes no filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.Production.Engine.ICDBToolVersion GetToolVersion([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipUID);


        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.Production.Engine.ICDBToolVersionCollection GetAll();


        /// <summary>
        /// CreateToolVersion returns the new ICDBToolVersion. It takes the version data, a date
        /// string and a comment string, both as BSTRs, plus the tool's UID. Because the date is a
        /// string, its accepted format is set on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.Production.Engine.ICDBToolVersion CreateToolVersion([In] ESRI.Production.Engine.tagCDBVersionData oCDBVersionData, [In][MarshalAs(UnmanagedType.BStr)] string sVersionDate, [In][MarshalAs(UnmanagedType.BStr)] string sComment, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipToolID);


        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.Production.Engine.ICDBToolVersionCollection GetRelatedToolVersions([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipToolID);


        /// <summary>
        /// DeleteToolVersion needs an existing ICDBToolVersion object. UpdateToolVersion and
        /// UpdateComponentVersion instead identify the tool by UID and carry replacement version
        /// data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteToolVersion([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.ICDBToolVersion pCDBToolVersion);


        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateToolVersion([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pToolID, [In] ESRI.Production.Engine.tagCDBVersionData tNewVersionData);


        /// <summary>
        /// GetToolLastMod and SetToolLastMod take the same UID and bRecycle pair. The setter adds
        /// the new value as a third, BSTR argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetToolLastMod([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipUID, [In] bool bRecycle);


        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetToolLastMod([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipUID, [In] bool bRecycle, [In][MarshalAs(UnmanagedType.BStr)] string sLastMod);


        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeWithWorkspace([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IProductionWorkspace pProductionWorkspace);


        /// <summary>
        /// UpdateComponentVersion takes name and solution strings in addition to the UID and
        /// version data that UpdateToolVersion takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateComponentVersion([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipToolID, [In][MarshalAs(UnmanagedType.BStr)] string strName, [In][MarshalAs(UnmanagedType.BStr)] string strSolution, [In] ESRI.Production.Engine.tagCDBVersionData tNewVersionData);
    }

    /// <summary>
    /// Interface ICDBVersion
    /// </summary>
    [Guid("F12FEEEB-B30E-432E-8C6C-86DA2D7FB0BC")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface ICDBVersion : ESRI.Production.Engine.ICDBObject
    {
        /// <summary>
        /// On this interface, ID through IsEqual fill the first DispId range and Version onward
        /// fill the second. This order fixes the vtable slots.
        /// </summary>
        [DispId(1610678272)]
        ESRI.ArcGIS.esriSystem.UID ID
        {
            // Here ID is a UID object marshaled as an interface pointer, not the string ID that
            // the managers expose.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1610678273)]
        string Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678274)]
        string CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678275)]
        string Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678276)]
        string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// IsEqual accepts any ICDBObject, so it can be given objects of other ICDBObject-derived
        /// interfaces, such as an ICDRInstance, and not only versions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.ICDBObject pCDBObject);
        /// <summary>
        /// Version, VersionDate and Comment can be read and written. Creator, CreationDate, Editor
        /// and LastMod above are read-only.
        /// </summary>
        [DispId(1610743808)]
        ESRI.Production.Engine.tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(1610743810)]
        string VersionDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(1610743812)]
        string Comment
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// CompareToVersion and CompareToVersionData both return a cdbVOCompare. The first compares
        /// against another version object and the second against raw version data, so a caller that
        /// holds only the data does not need to build an ICDBVersion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        ESRI.Production.Engine.cdbVOCompare CompareToVersion([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.ICDBVersion pCDBVersion);


        [MethodImpl(MethodImplOptions.InternalCall)]
        ESRI.Production.Engine.cdbVOCompare CompareToVersionData([In] ESRI.Production.Engine.tagCDBVersionData tCDBVersionData);


        /// <summary>
        /// GetVersionString returns the version as a BSTR. Its text layout is decided by the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersionString();
    }

    /// <summary>
    /// Interface ICDRInstance
    /// </summary>
    [Guid("B63BE10A-8875-4DB4-B96B-D63D50B8DE8A")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface ICDRInstance : ESRI.Production.Engine.ICDBObject
    {
        /// <summary>
        /// ID through IsEqual repeat the ICDBVersion block with the same DispIds in the same order,
        /// so this part of the vtable lines up across both interfaces.
        /// </summary>
        [DispId(1610678272)]
        ESRI.ArcGIS.esriSystem.UID ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1610678273)]
        string Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678274)]
        string CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678275)]
        string Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678276)]
        string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.ICDBObject pCDBObject);
        /// <summary>
        /// PCatInstance can be read and written and links this instance to an IPCatInstance, the
        /// same type that ICDRInstanceManager.CreateInstance takes.
        /// </summary>
        [DispId(1610743808)]
        ESRI.Production.Engine.IPCatInstance PCatInstance
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// IsPopulated has a setter as well as a getter, so callers can change it after the
        /// instance exists.
        /// </summary>
        [DispId(1610743810)]
        bool IsPopulated
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// InstancePath is read-only, and no member on this interface sets it.
        /// </summary>
        [DispId(1610743812)]
        string InstancePath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    /// <summary>
    /// Interface ICDRInstanceCollection
    /// </summary>
    [Guid("E6790D55-B063-4A2D-B167-C582ECF1B2A8")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface ICDRInstanceCollection : ESRI.Production.Engine.ICDBObjectCollection
    {
        /// <summary>
        /// Count and Item are this collection's only members. Read Count, then fetch each
        /// ICDRInstance by its int index; the native collection decides which indexes are valid.
        /// </summary>
        [DispId(1610678272)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Item returns an interface pointer for the instance at lIndex, marshaled as ICDRInstance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.Production.Engine.ICDRInstance Item([In] int lIndex);
    }

    /// <summary>
    /// Interface ICDRInstanceManager
    /// </summary>
    [Guid("274C10E3-7382-49FF-BD0E-7397A6299C5B")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface ICDRInstanceManager : ESRI.Production.Engine.ICDBManager
    {
        /// <summary>
        /// This leading block matches ICDBToolVersionManager member for member, with the same
        /// DispIds, up through SolutionName. Any change to one copy must keep the vtable order
        /// intact.
        /// </summary>
        [DispId(1610678272)]
        string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678273)]
        ESRI.Production.Engine.tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610678274)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();


        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();


        /// <summary>
        /// Initialize is the only initialization entry on this manager. Unlike the tool-version
        /// manager, it has no InitializeWithWorkspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IProductEnvironment pProductEnvironment);


        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();


        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] bool bRecycle);


        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateTables([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);


        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);


        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTables([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);


        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reinitialize();
        [DispId(1610678284)]
        string SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// LastMod, IsEditable and Clear start the second DispId range, matching the tool-version
        /// manager. This interface has no third range and no IsCKB.
        /// </summary>
        [DispId(1610743808)]
        string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610743809)]
        bool IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();


        /// <summary>
        /// GetInstance looks up one CDR instance by UID, and GetAll takes no filter. Both return
        /// interfaces declared earlier in this namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.Production.Engine.ICDRInstance GetInstance([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipUID);


        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.Production.Engine.ICDRInstanceCollection GetAll();


        /// <summary>
        /// CreateInstance builds an ICDRInstance from an IPCatInstance and the bHasData flag, and
        /// returns the new object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.Production.Engine.ICDRInstance CreateInstance([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPCatInstance pPCatInstance, [In] bool bHasData);


        /// <summary>
        /// IsMaintained takes the same IPCatInstance type as CreateInstance and answers with a
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMaintained([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPCatInstance pPCatInstance);


        /// <summary>
        /// DeleteInstance needs the ICDRInstance object itself rather than its UID. Callers holding
        /// only a UID can get that object from GetInstance first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteInstance([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.ICDRInstance pCDRInstance);
    }
}

#pragma warning restore 1591
