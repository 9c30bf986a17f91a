/*
 * Exposes a creatable COM coclass to .NET, so managed code can construct it, call its catalog
 * methods and subscribe to the events it raises. Each member is an extern InternalCall that the
 * runtime forwards to the native object, with strings marshalled as BSTRs and interfaces as COM
 * pointers. The lifecycle and component-lookup members exist both as public virtual methods and as
 * explicit IPCatEnvironment implementations, so the reference type the caller holds decides which
 * one runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesGDB;
using stdole;

namespace ESRI.PLTS.Framework.COM {
    /// <summary>
    /// The ComSourceInterfaces string names the source interfaces IPCatEvents and IPCatEntryEvents,
    /// separated by a null character and ended by a double null. Together with the _Event
    /// interfaces implemented below, this lets .NET handlers attached with += be wired to the
    /// native connection points. FCanCreate marks the coclass as creatable, which the entry-type
    /// manager class does not declare.
    /// </summary>
    [ComImport]
    [Guid("4077DC44-49C8-4FE8-A11A-80188AA9E806")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.PLTS.Framework.COM.IPCatEvents\0ESRI.PLTS.Framework.COM.IPCatEntryEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PCatEnvironmentClass : PCatEnvironment, IEnvironment, IPCatEvents_Event, ICDBUpgrade, IPCatEnvironment, IPLTSSuppressEvents, IPCatUtils, IProductLibraryComponent, IPCatEntryEvents_Event {
        /// <summary>
        /// As in the entry-type manager, these public members serve interfaces that have no
        /// explicit implementation here. An IPCatEnvironment reference dispatches to the explicit
        /// versions below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Store();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] bool bRecycle);

        /// <summary>
        /// The CLSID arrives as a BSTR string, unlike the ID lookups below, which take a UID
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComponent FindComponentByCLSID([MarshalAs(UnmanagedType.BStr), In] string sComponentCLSID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComponent FindComponentByName([MarshalAs(UnmanagedType.BStr), In] string sComponentName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare Compare([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [MarshalAs(UnmanagedType.Interface), In] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbUpgradeError Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [MarshalAs(UnmanagedType.Interface), In] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);

        /// <summary>
        /// Reachable only through an IPCatEnvironment reference. These properties have getters
        /// only.
        /// </summary>
        extern string IPCatEnvironment.ID { [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)] get; }

        extern string IPCatEnvironment.Name { [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatEnvironment.Store();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatEnvironment.Cancel();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatEnvironment.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatEnvironment.Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatEnvironment.Refresh([In] bool bRecycle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IComponent IPCatEnvironment.FindComponentByCLSID([MarshalAs(UnmanagedType.BStr), In] string sComponentCLSID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IComponent IPCatEnvironment.FindComponentByName([MarshalAs(UnmanagedType.BStr), In] string sComponentName);

        /// <summary>
        /// Getter only, so callers cannot replace the manager collection through this property.
        /// </summary>
        extern IProductManagerCollection IPCatEnvironment.Managers { [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// GetAscendant returns one entry and GetDescendants returns a collection. Both take a
        /// pcatEntryLevel together with the starting entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntry GetAscendant([In] pcatEntryLevel ePCatEntryLevel, [MarshalAs(UnmanagedType.Interface), In] IPCatEntry pPCatEntry);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntryCollection GetDescendants([In] pcatEntryLevel ePCatEntryLevel, [MarshalAs(UnmanagedType.Interface), In] IPCatEntry pPCatEntry);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntry GetPCatEntryByPath([MarshalAs(UnmanagedType.BStr), In] string sPath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntry GetPCatEntryById([MarshalAs(UnmanagedType.Interface), In] UID pUID);

        /// <summary>
        /// Validate has no parameters and no return value. Under default HRESULT mapping, a failure
        /// it reports reaches the caller as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatSolution GetSolutionById([MarshalAs(UnmanagedType.Interface), In] UID pUID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatSolution GetSolutionByName([MarshalAs(UnmanagedType.BStr), In] string sName);

        /// <summary>
        /// A name can be checked with IsNameValid or repaired with FixName, using the solution
        /// level, before being passed as sName here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatSolution CreateSolution([MarshalAs(UnmanagedType.BStr), In] string sName, [MarshalAs(UnmanagedType.BStr), In] string sDescription, [In] bool bVisible, [MarshalAs(UnmanagedType.Interface), In] ICKBSpatialRef pCKBAOISpatialRef);

        /// <summary>
        /// The bDeleteDescendants flag comes first in the argument order, ahead of the solution.
        /// ITrackCancel is the ArcObjects interface for progress and cancellation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSolution([In] bool bDeleteDescendants, [MarshalAs(UnmanagedType.Interface), In] IPCatSolution pPCatSolution, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);

        /// <summary>
        /// Builds a child ID under pPCatIDParent from an existing entry. CreateChildPCatID builds
        /// one from an explicit name and child UID instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatID CreateChildPCatIDFromEntry([MarshalAs(UnmanagedType.Interface), In] IPCatEntry pPCatEntry, [MarshalAs(UnmanagedType.Interface), In] IPCatID pPCatIDParent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatID CreateChildPCatID([MarshalAs(UnmanagedType.BStr), In] string sName, [MarshalAs(UnmanagedType.Interface), In] UID pChildID, [MarshalAs(UnmanagedType.Interface), In] IPCatID pPCatIDParent);

        /// <summary>
        /// Every result comes back through out parameters: the entry level plus six name strings,
        /// each copied from a BSTR written by the native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ParsePath([MarshalAs(UnmanagedType.BStr), In] string sPath, out pcatEntryLevel ePCatEntryLevel, [MarshalAs(UnmanagedType.BStr)] out string sSolutionName, [MarshalAs(UnmanagedType.BStr)] out string sClassName, [MarshalAs(UnmanagedType.BStr)] out string sSeriesName, [MarshalAs(UnmanagedType.BStr)] out string sProductName, [MarshalAs(UnmanagedType.BStr)] out string sInstanceName, [MarshalAs(UnmanagedType.BStr)] out string sAOIName);

        /// <summary>
        /// IsNameValid only reports a bool, while FixName rewrites the name in place. Because sName
        /// is a ref BSTR marked In and Out, the native side receives the current text, and the
        /// caller's variable holds the replacement afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsNameValid([In] pcatEntryLevel ePCatLevel, [MarshalAs(UnmanagedType.BStr), In] string sName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FixName([In] pcatEntryLevel ePCatLevel, [In][Out()][MarshalAs(UnmanagedType.BStr)] ref string sName);

        /// <summary>
        /// Uses the same in-place ref pattern as FixName but takes no level argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FixFileName([In][Out()][MarshalAs(UnmanagedType.BStr)] ref string sName);
    }
}
