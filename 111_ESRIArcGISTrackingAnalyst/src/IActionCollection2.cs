// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Member order sets the COM vtable slots, and each property accessor takes its own slot.
    /// Adding, removing or reordering members shifts later slots and sends calls to the wrong
    /// native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A6BDC195-C2B9-496F-9F5E-BDCCE52D5155"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IActionCollection2
    {
        /// <summary>
        /// MarshalAs Interface passes the action as a raw COM interface pointer. The index is
        /// handed through without any check on the managed side.
        /// </summary>
        void Add([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IAction piAction, [In] int nIndex);
        void Remove([In] int nIndex);
        void Move([In] int nSourceIndex, [In] int nDestinationIndex);
        void RemoveAll();
        int Count { get; }
        int Find([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IAction piAction);
        int MaximumDepth { get; set; }
        int NextActionNumber { get; set; }
        ESRI.ArcGIS.Carto.enumActionCategory ExclusionCategory { get; set; }
        int ActionCount { get; }
        int EnabledActionCount { get; }
        bool DependsUponFeatureClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass piFeatureClass);
        bool DisableActionsUsingLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer piLayer);
        bool ReenableActionsUsingLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer piLayer);
        void CheckLayers([In] bool bRebuildGeometry);
        /// <summary>
        /// The indexer is declared last, so its getter holds the final slot. C# exposes it as an
        /// indexer named Item.
        /// </summary>
        ESRI.ArcGIS.Carto.IAction this[[In] int nIndex] { get; }
    }
}
