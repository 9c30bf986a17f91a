/*
 * Collects the fixed strings the framework uses to name its extensions, solutions, environments,
 * geodatabase tables and settings, and adds an event-argument class that carries hook data.
 * Because the names are compile-time constants, every reference takes the literal value when it is
 * compiled, so changing a value needs referencing code to be rebuilt.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine
{
    /// <summary>
    /// Holds only constants, grouped by the prefix of the table or setting they name.
    /// </summary>
    public sealed class FrameworkConstants
    {
        /// <summary>
        /// Display names of the framework's extensions; the product name here has the same text as
        /// the first solution name below.
        /// </summary>
        public const string ProductionMappingName = "Production Mapping";
        public const string FrameworkExtensionName = "Production Framework";
        public const string ProductionInfoExtensionName = "Production Info Extension";

        public const string MCS_Solution_ProductionMapping = "Production Mapping";
        public const string MCS_Solution_Aviation = "Aviation";
        public const string MCS_Solution_Maritime = "Maritime Charting";

        /// <summary>
        /// Four environment names.
        /// </summary>
        public const string PCatEnvironmentName = "PCatEnvironment";
        public const string PLEnvironmentName = "PLEnvironment";
        public const string PDEnvironmentName = "PDEnvironment";
        public const string PNEnvironmentName = "PNEnvironment";


        /// <summary>
        /// Fragments rather than full table names: one prefix and four suffixes.
        /// </summary>
        public const string Table_Prefix_PL = "PL_";
        public const string Table_Suffix_AOI = "_AOI";
        public const string Table_Suffix_Instance = "_Instance";
        public const string Table_Suffix_Product = "_Product";
        public const string Table_Suffix_Series = "_Series";

        //PL Schema Tables
        public const string Table_PLProductClass = "PL_ProductClass";
        /// <summary>
        /// Every full table name in this group begins with the "PL_" text that Table_Prefix_PL also
        /// holds.
        /// </summary>
        public const string Table_PLClassVersion = "PL_ClassVersion";
        public const string Table_PLSolution = "PL_Solution";
        public const string Table_PLEntryType = "PL_EntryType";
        public const string Table_PLFileVersion = "PL_FileVersion";
        public const string Table_PLFile = "PL_File";
        public const string Table_PLSpatialReference = "PL_SpatialReference";
        public const string Table_PLDataModelVersion = "PL_DataModelVersion";
        public const string Table_PLDataModel = "PL_DataModel";
        public const string Table_PLRelationship = "PL_Relationship";
        public const string Table_PLUser = "PL_User";
        public const string Table_PLDatabase = "PL_Database";
        public const string Table_PLExtractionConfig = "PL_ExtractionConfig";
        public const string Table_PLClassVersionQuery = "PL_ClassVersionQuery";
        public const string Table_PLCustomObject = "PL_CustomObject";
        public const string Table_PLDataset = "PL_Dataset";
        public const string Table_PLExtractionExclusion = "PL_ExtractionExclusion";
        public const string Table_PLReplicationHistory = "PL_ReplicationHistory";
        public const string Table_PLExtractionQuery = "PL_ExtractionQuery";
        public const string Table_PLFileData = "PL_FileData";
        public const string Table_PLProperties = "PL_Properties";
        public const string Table_PLPropertyFolders = "PL_PropertyFolders";
        public const string Table_PLPermission = "PL_Permission";
        public const string Table_PLTemplateInstruction = "PL_TemplateInstruction";
        public const string Table_PLComponents = "PL_Components";

        //PD Schema Tables
        public const string Table_PDComponents = "PD_Components";
        /// <summary>
        /// Each name in this group begins with "PD_".
        /// </summary>
        public const string Table_PDDataModelVersion = "PD_DataModelVersion";
        public const string Table_PDMaintainedInstance = "PD_MaintainedInstance";
        public const string Table_PDProperties = "PD_Properties";
        public const string Table_PDPropertyFolders = "PD_PropertyFolders";
        public const string Table_PDFeatureMetadata = "PD_FeatureMetadata";

        //CKB Schemas
        public const string Table_CKBFile = "CKB_File";

        //CDR Schemas
        public const string Table_CDRDataModelVersion = "CDR_DataModelVersion";

        //PV Schemas
        public const string Table_PVDefQuery = "PV_DefQuery";
        /// <summary>
        /// Each name in this group begins with "PV_".
        /// </summary>
        public const string Table_PVDefQuerySet = "PV_DefQuerySet";
        public const string Table_PVMaskingSet = "PV_MaskingSet";
        public const string Table_PVMaskingSetting = "PV_MaskingSetting";
        public const string Table_PVView = "PV_View";

        //VST Tables
        public const string Table_VSTRepresentation = "VST_Representation";
        /// <summary>
        /// Each name in this group begins with "VST_".
        /// </summary>
        public const string Table_VSTRule = "VST_Rule";
        public const string Table_VSTSpecification = "VST_Specification";

        //Production Mapping Settings
        public const string PM_Category_McsFrameworkSettings = "McsFrameworkSettings";
        /// <summary>
        /// Setting names that belong to the McsFrameworkSettings category above.
        /// </summary>
        public const string PM_Property_AutoSaveDocument = "AutoSaveProductDocument";
        public const string PM_Property_EnablePerformanceLogging = "EnablePerformanceLogging";
        public const string PM_Property_RetrySaveInterval = "RetrySaveInterval";
        public const string PM_Property_NumberOfRetries = "NumberOfRetries";
        public const string PM_Property_EnableAdvancedView = "EnableAdvancedView";
        public const string PM_Property_EnableRemoveAOI = "EnableRemoveAOI";
    }

    /// <summary>
    /// Event data holding an integer hook code and two pointer-sized values; unlike the engine
    /// classes above, it is hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public class HookEventArgs : System.EventArgs
    {
        /// <summary>
        /// Public mutable fields rather than properties.
        /// </summary>
        public int HookCode;
        public IntPtr wParam;
        public IntPtr lParam;
    }
}
