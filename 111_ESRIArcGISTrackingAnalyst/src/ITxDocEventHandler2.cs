// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Members are reached by vtable slot in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("78EDA61A-6343-4C08-A63D-2624812A461F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITxDocEventHandler2
    {
        object ParentDocument { get; set; }
        bool IsValid { get; }
        /// <summary>
        /// These four return void, unlike the bool methods of the same names in
        /// ITrackingEngineUtil2, so no answer reaches the caller.
        /// </summary>
        void IsMapControl();
        void IsApplication();
        void IsRunningInCatalog();
        void IsRunningInArcMap();
        /// <summary>
        /// Restricted and hidden in the type library, like LoadTemporalGraphs and
        /// RemoveAllTemporalLayers below.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        void ContainsTrackingFolderObject([In] ESRI.ArcGIS.TrackingAnalyst.enumCatalogAction enumAction);
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        void LoadTemporalGraphs();
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        void RemoveAllTemporalLayers();
    }
}
