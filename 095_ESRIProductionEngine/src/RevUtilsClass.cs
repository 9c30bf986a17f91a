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
    /// Creatable COM class implementing both IRevUtils and IPLReviewerUtilities with no generated
    /// class interface. Clients therefore call each member through whichever of those interfaces
    /// declares it. Every member is extern and forwarded to the component. Several members produce
    /// or consume IRevBatchJob objects. One example is GetReviewerBatchJob, which takes the
    /// IPLBatchJob returned by GetPLBatchJob.
    /// </summary>
    [ComImport, Guid("004EE053-3288-4483-B012-69B6A79759CA"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevUtilsClass : RevUtils, IRevUtils, IPLReviewerUtilities
    {
        /// <summary>
        /// Its parameters carry no MarshalAs, so the batch job, the bool and the property set use
        /// default interop marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IRevBatchJob ValidateBatchJob(IRevBatchJob ipBatchJob, bool bUpdateResources, IPropertySet ipValidationErrors);

        /// <summary>
        /// defaultCheckTypes is marshaled as a VARIANT, so any VARIANT-convertible value can be
        /// passed, and null is sent as an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] public virtual extern IRevBatchJob GetDefaultBatchJob([In, MarshalAs(UnmanagedType.Interface)] IResourceRegistry ipRegistry, [In, MarshalAs(UnmanagedType.Struct)] object defaultCheckTypes);

        /// <summary>
        /// Takes the dataset as an input-only interface pointer and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteSetCurrentVersion([In, MarshalAs(UnmanagedType.Interface)] IDataset ipDataset);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void UpdateFilterSetWithDeltaFilters(IRevBatchJob ipBatchJob, IRevResourceFilterSet ipFilterSet);
        /// <summary>
        /// The enum argument crosses as its underlying integral value, and the string return uses
        /// default interop marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern string TopologyRuleTypeToString(esriTopologyRuleType eRuleType);
        /// <summary>
        /// ReviewerSpatialReference has only a getter, so it cannot be assigned from .NET.
        /// </summary>
        public virtual extern ISpatialReference ReviewerSpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IRevCheck GetRevCheckFromConfig(IRevCheckConfig ipConfig);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern string CreateCheckName(IRevCheckConfig ipConfig);
        /// <summary>
        /// LinkRevTableToGrid and UnlinkRevTableFromGrid both take the session and a definition
        /// query string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void LinkRevTableToGrid(IRevSession ipSession, IFeatureClass ipGridFeatureClass, string bstrGridFieldName, string bstrDefinitionQuery);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void UnlinkRevTableFromGrid(IRevSession ipSession, string bstrDefinitionQuery);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool CompareRevCheckConfigs(IRevCheckConfig ipConfig1, IRevCheckConfig ipConfig2);
        /// <summary>
        /// Takes an IRevTableRowEnum and returns a separate IRevResultEnum wrapper from the
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IRevResultEnum RevRowEnumToRevResultEnum(IRevTableRowEnum ipRowEnum);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern string GetDefaultCategoryString();
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool RequireTransformation(ISpatialReference ipFromSpatialReference, ISpatialReference ipToSpatialReference);
        /// <summary>
        /// Takes the geometry, target spatial reference, an IArray and an ILongArray, all as
        /// default-marshaled interface pointers, and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void ProjectWithTransformation(IGeometry ipGeometry, ISpatialReference ipSpatialReference, IArray ipTransformations, ILongArray ipNeedInverse);
        /// <summary>
        /// The two strings are BSTR inputs and the returned IPLBatchJob can be passed to
        /// GetReviewerBatchJob on the next line.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IPLBatchJob GetPLBatchJob([In, MarshalAs(UnmanagedType.Interface)] IProductLibrary ipProductLibrary, [In, MarshalAs(UnmanagedType.Interface)] IProductionDatabase ipProductionDatabase, [In, MarshalAs(UnmanagedType.BStr)] string strBatchJobType, [In, MarshalAs(UnmanagedType.BStr)] string strBatchJobName);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IRevBatchJob GetReviewerBatchJob([In, MarshalAs(UnmanagedType.Interface)] IPLBatchJob ipPLBatchJob);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void UpdateBatchJobResource([In, MarshalAs(UnmanagedType.Interface)] IRevBatchJob ipInRevBatchJob, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        /// <summary>
        /// Takes a single BSTR string and returns a batch job wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IRevBatchJob ReadReviewerBatchJob([In, MarshalAs(UnmanagedType.BStr)] string sLoc);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool IsAttributeBatchJob([In, MarshalAs(UnmanagedType.Interface)] IRevBatchJob ipRevBatchJob);
        /// <summary>
        /// vblnUseVersion is an input-only bool passed after the two workspace pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool IsSame([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace1, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace2, [In] bool vblnUseVersion);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void SaveReviewerBatchJob([In, MarshalAs(UnmanagedType.Interface)] IRevBatchJob ipRevBatchJob);
        /// <summary>
        /// Takes the product environment and model version as interface pointers plus two BSTR
        /// strings, and returns an IRevBatchJob.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IRevBatchJob GetBatchJobFromProductLibrary([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment ipProductEnvironment, [In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion ipModelVersion, [In, MarshalAs(UnmanagedType.BStr)] string sBatchJobType, [In, MarshalAs(UnmanagedType.BStr)] string sBatchJobName);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool CanAssignBatchJobType([In, MarshalAs(UnmanagedType.Interface)] IRevBatchJob pRevBatchJob, [In, MarshalAs(UnmanagedType.BStr)] string strBatchJobType);
        /// <summary>
        /// Takes an IPLBatchJob and returns a string, with no MarshalAs on the return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern string WriteReviewerBatchJob([In, MarshalAs(UnmanagedType.Interface)] IPLBatchJob ipPLBatchJob);
    }
}
