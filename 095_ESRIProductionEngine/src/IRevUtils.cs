// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Utility contract for batch jobs, checks, filters and spatial references; as an IUnknown
    /// interface its member order is binding, including the ReviewerSpatialReference getter
    /// declared among the methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7D4992AB-C8C4-44ED-A8EB-C63C659B2E58"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevUtils
    {
        /// <summary>
        /// Returns a batch job after validation; the flag chooses whether resources are updated,
        /// and validation problems are put into the supplied property set instead of being thrown.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevBatchJob ValidateBatchJob([In, MarshalAs(UnmanagedType.Interface)] IRevBatchJob ipBatchJob, [In] bool bUpdateResources, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationErrors);
        /// <summary>
        /// defaultCheckTypes is marshalled as a VARIANT, so any boxed value or array the native
        /// side accepts can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] IRevBatchJob GetDefaultBatchJob([In, MarshalAs(UnmanagedType.Interface)] IResourceRegistry ipRegistry, [In, MarshalAs(UnmanagedType.Struct)] object defaultCheckTypes);
        /// <summary>
        /// Declares InternalCall without a MethodCodeType, so this one method carries fewer
        /// attributes than its neighbour.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExecuteSetCurrentVersion([In, MarshalAs(UnmanagedType.Interface)] IDataset ipDataset);
        /// <summary>
        /// This member and the ones after it carry no MarshalAs, so interfaces go as interface
        /// pointers and strings as BSTRs by the default COM rules.
        /// </summary>
        void UpdateFilterSetWithDeltaFilters(IRevBatchJob ipBatchJob, IRevResourceFilterSet ipFilterSet);
        string TopologyRuleTypeToString(esriTopologyRuleType eRuleType);
        ISpatialReference ReviewerSpatialReference { get; }
        IRevCheck GetRevCheckFromConfig(IRevCheckConfig ipConfig);
        string CreateCheckName(IRevCheckConfig ipConfig);
        void LinkRevTableToGrid(IRevSession ipSession, IFeatureClass ipGridFeatureClass, string bstrGridFieldName, string bstrDefinitionQuery);
        void UnlinkRevTableFromGrid(IRevSession ipSession, string bstrDefinitionQuery);
        bool CompareRevCheckConfigs(IRevCheckConfig ipConfig1, IRevCheckConfig ipConfig2);
        /// <summary>
        /// Converts a row cursor from IRevTableRowEnum into the IRevResultEnum that the writers and
        /// checks take.
        /// </summary>
        IRevResultEnum RevRowEnumToRevResultEnum(IRevTableRowEnum ipRowEnum);
        string GetDefaultCategoryString();
        bool RequireTransformation(ISpatialReference ipFromSpatialReference, ISpatialReference ipToSpatialReference);
        /// <summary>
        /// Projects the geometry to the given spatial reference using the supplied transformation
        /// array and a parallel long array of inverse flags.
        /// </summary>
        void ProjectWithTransformation(IGeometry ipGeometry, ISpatialReference ipSpatialReference, IArray ipTransformations, ILongArray ipNeedInverse);
    }
}
