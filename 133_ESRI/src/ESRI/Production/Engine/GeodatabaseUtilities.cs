/*
 * Provides static helpers over geodatabase objects such as tables, rows, features, workspaces,
 * datasets and replica descriptions. Each helper passes its arguments unchanged to one shared
 * IPLTSUtils object created from PLTSUtilsClass and returns that object's result. No method adds
 * checks or logic of its own, so results, out values, nulls and thrown COM errors all come
 * straight from that shared object. The object lives in a static field that is built when the type
 * is first touched. InitializeInternalUtilities swaps in a fresh instance, and every later call
 * uses the new one.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.GeoDatabaseDistributed;
using ESRI.ArcGIS.Geometry;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections.Generic;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Display;
using ESRI.PLTS.Framework.COM;


namespace ESRI.Production.Engine
{
    /// <summary>
    /// General Purpose Geodatabase Utilities
    /// </summary>
	[ComVisible(false)]
    public class GeodatabaseUtilities
    {
		/// <summary>
		/// Shared by every caller in the application domain. The initializer runs once, before the
		/// first use of any static member. If creating the COM object throws there, the type
		/// initializer fails, and every later call to any member of this class throws
		/// TypeInitializationException.
		/// </summary>
		static private IPLTSUtils m_ipUtils = new PLTSUtilsClass();

        #region Global methods

        /// <summary>
        /// Replaces the shared instance, so every wrapper called afterwards uses the new object.
        /// Touching this method first also runs the field initializer, so two instances get created
        /// and the first is dropped at once. This class keeps no reference to a replaced instance,
        /// and the runtime decides when it is released.
        /// </summary>
        static public void InitializeInternalUtilities()
        {
            m_ipUtils = new PLTSUtilsClass();
        }

        /// <summary>
        /// Takes the geometry as a plain IGeometry, so no polygon type check happens on this side.
        /// Any mismatch is left to the shared instance.
        /// </summary>
        static public IFeatureCursor Polygon_FindSharedFeatures(IGeometry ipGeometry, IFeatureClass ipFeatureClass)
        {
            return m_ipUtils.Polygon_FindSharedFeatures(ipGeometry, ipFeatureClass);
        }

        /// <summary>
        /// Differs from Polygon_FindSharedFeatures only by the extra spatial reference, which goes
        /// to a separate method on the shared instance rather than being applied here.
        /// </summary>
        static public IFeatureCursor Polygon_FindSharedFeaturesInSpatialReference(IGeometry ipGeometry, IFeatureClass ipFeatureClass, ISpatialReference ipSpatialReference)
        {
            return m_ipUtils.Polygon_FindSharedFeaturesInSpatialReference(ipGeometry, ipFeatureClass, ipSpatialReference);
        }

        /// <summary>
        /// Mirrors the polygon wrapper with a polyline method on the shared instance. The returned
        /// cursor belongs to the caller, who walks it from there.
        /// </summary>
        static public IFeatureCursor Polyline_FindSharedFeatures(IGeometry ipGeometry, IFeatureClass ipFeatureClass)
        {
            return m_ipUtils.Polyline_FindSharedFeatures(ipGeometry, ipFeatureClass);
        }

        static public IFeatureCursor Polyline_FindSharedFeaturesInSpatialReference(IGeometry ipGeometry, IFeatureClass ipFeatureClass, ISpatialReference ipSpatialReference)
        {
            return m_ipUtils.Polyline_FindSharedFeaturesInSpatialReference(ipGeometry, ipFeatureClass, ipSpatialReference);
        }

        /// <summary>
        /// Declared as returning C# long, a 64-bit value. The count comes from the shared instance.
        /// </summary>
        static public long EnumFeature_GetSelectionCount(IEnumFeature ipEnumFeature)
        {
            return m_ipUtils.EnumFeature_GetSelectionCount(ipEnumFeature);
        }

        /// <summary>
        /// Returns the shared instance's verdict on the feature's shape directly. No result is
        /// cached, so each call asks it again.
        /// </summary>
        static public bool Feature_ValidateShape(IFeature pFeature)
        {
            return m_ipUtils.Feature_ValidateShape(pFeature);
        }

        static public IElement Feature_ConvertToGraphic(IFeature pFeature)
        {
            return m_ipUtils.Feature_ConvertToGraphic(pFeature);
        }

        /// <summary>
        /// The four name helpers below all take only the table. Each asks the shared instance for
        /// one part of the name separately, so a caller needing several parts makes one call per
        /// part.
        /// </summary>
        static public string Table_GetModelName(ITable pTable)
        {
            return m_ipUtils.Table_GetModelName(pTable);
        }

        static public string Table_GetName(ITable pTable)
        {
            return m_ipUtils.Table_GetName(pTable);
        }

        static public string Table_GetQualifiedName(ITable pTable)
        {
            return m_ipUtils.Table_GetQualifiedName(pTable);
        }

        static public string Table_GetOwner(ITable pInputTable)
        {
            return m_ipUtils.Table_GetOwner(pInputTable);
        }

        static public string Table_GetDatabase(ITable pInputTable)
        {
            return m_ipUtils.Table_GetDatabase(pInputTable);
        }

        /// <summary>
        /// Takes a second table's name and finds it using the first table as a reference. A null or
        /// unmatched result is passed back to the caller unchanged.
        /// </summary>
        static public ITable Table_GetTableFromTable(ITable pInputTable, string bstrTableName)
        {
            return m_ipUtils.Table_GetTableFromTable(pInputTable, bstrTableName);
        }

        /// <summary>
        /// Forwards the field name and match string as given. Whatever escaping or quoting the
        /// match needs is left to the shared instance.
        /// </summary>
        static public IEnumIDs Table_GetIDsByFieldMatch(ITable ipTable, string bstrField, string bstrMatch)
        {
            return m_ipUtils.Table_GetIDsByFieldMatch(ipTable, bstrField, bstrMatch);
        }

        static public bool Workspace_FeatureClassExists(IFeatureWorkspace pFeatureWorkspace, string sClassName)
        {
            return m_ipUtils.Workspace_FeatureClassExists(pFeatureWorkspace, sClassName);
        }

        /// <summary>
        /// Compared with Workspace_GetQualifiedName, this leaves out the database argument and
        /// calls a different method on the shared instance.
        /// </summary>
        static public string Workspace_GetQualifiedNameLessDatabase(IWorkspace pWorkspace, string bstrTableName, string bstrOwnerName)
        {
            return m_ipUtils.Workspace_GetQualifiedNameLessDatabase(pWorkspace, bstrTableName, bstrOwnerName);
        }

        static public string Workspace_GetQualifiedName(IWorkspace pWorkspace, string bstrTableName, string bstrOwnerName, string bstrDatabaseName)
        {
            return m_ipUtils.Workspace_GetQualifiedName(pWorkspace, bstrTableName, bstrOwnerName, bstrDatabaseName);
        }

        static public bool Workspace_TableExists(IFeatureWorkspace pFeatureWorkspace, string sTableName)
        {
            return m_ipUtils.Workspace_TableExists(pFeatureWorkspace, sTableName);
        }

        /// <summary>
        /// The table is found by name and returned as is. Failures to open surface as whatever the
        /// shared instance returns or throws.
        /// </summary>
        static public ITable Workspace_OpenTable(IWorkspace pWorkspace, string bstrTable)
        {
            return m_ipUtils.Workspace_OpenTable(pWorkspace, bstrTable);
        }

        static public IFeatureClass Workspace_OpenFeatureClass(IWorkspace pWorkspace, string bstrFeatureClass)
        {
            return m_ipUtils.Workspace_OpenFeatureClass(pWorkspace, bstrFeatureClass);
        }

        static public string Workspace_FindQualifiedDatasetName(IWorkspace pWorkspace, esriDatasetType eType, string bstrName)
        {
            return m_ipUtils.Workspace_FindQualifiedDatasetName(pWorkspace, eType, bstrName);
        }

        /// <summary>
        /// Addresses the field by position, not by name; the Row_Find* wrappers below take a field
        /// name instead. bAllowNull is passed through unchanged, and its handling happens in the
        /// shared instance.
        /// </summary>
        static public string Row_GetValueBSTR(IRow ipRow, int lFieldIndex, bool bAllowNull)
        {
            return m_ipUtils.Row_GetValueBSTR(ipRow, lFieldIndex, bAllowNull);
        }

        static public double Row_GetValueDOUBLE(IRow ipRow, int lFieldIndex, bool bAllowNull)
        {
            return m_ipUtils.Row_GetValueDOUBLE(ipRow, lFieldIndex, bAllowNull);
        }

        /// <summary>
        /// Declared as C# long, while Row_GetValueSHORT is declared as int. Each wrapper's own
        /// return type sets the width the caller receives.
        /// </summary>
        static public long Row_GetValueLONG(IRow ipRow, int lFieldIndex, bool bAllowNull)
        {
            return m_ipUtils.Row_GetValueLONG(ipRow, lFieldIndex, bAllowNull);
        }

        static public int Row_GetValueSHORT(IRow ipRow, int lFieldIndex, bool bAllowNull)
        {
            return m_ipUtils.Row_GetValueSHORT(ipRow, lFieldIndex, bAllowNull);
        }

        static public string Feature_GetUnqualifiedFeatureClassName(IFeature pFeature)
        {
            return m_ipUtils.Feature_GetUnqualifiedFeatureClassName(pFeature);
        }

        /// <summary>
        /// Workspace_IsEditingDefault and Workspace_IsEditing call two separate methods on the
        /// shared instance. Neither wrapper consults the other.
        /// </summary>
        static public bool Workspace_IsEditingDefault(IWorkspace pWorkspace)
        {
            return m_ipUtils.Workspace_IsEditingDefault(pWorkspace);
        }

        static public bool Feature_HasFieldValueBeenModified(IFeature pFeature, string sFieldName)
        {
            return m_ipUtils.Feature_HasFieldValueBeenModified(pFeature, sFieldName);
        }

        static public bool Feature_IsShapeOfType(IFeature pFeature, esriGeometryType eGeomType)
        {
            return m_ipUtils.Feature_IsShapeOfType(pFeature, eGeomType);
        }

        /// <summary>
        /// bCompareMandZ is forwarded as given, so whether M and Z values count in the comparison
        /// is decided by the caller's flag.
        /// </summary>
        static public bool Feature_IsOriginalGeometryCoincident(IFeature pFeature1, IFeature pFeature2, bool bCompareMandZ)
        {
            return m_ipUtils.Feature_IsOriginalGeometryCoincident(pFeature1, pFeature2, bCompareMandZ);
        }

        static public bool Workspace_IsEditing(IWorkspace pWorkspace)
        {
            return m_ipUtils.Workspace_IsEditing(pWorkspace);
        }

        static public bool Feature_IsShapeChanged(IFeature pFeature)
        {
            return m_ipUtils.Feature_IsShapeChanged(pFeature);
        }

        static public string Workspace_GetTime(IWorkspace pWorkspace)
        {
            return m_ipUtils.Workspace_GetTime(pWorkspace);
        }

        /// <summary>
        /// The privilege mask is a plain int passed straight through. Combining flag values into it
        /// is the caller's job.
        /// </summary>
        static public bool DatasetName_CheckPrivileges(IName ipName, int lPrivilegesChecked)
        {
            return m_ipUtils.DatasetName_CheckPrivileges(ipName, lPrivilegesChecked);
        }

        static public bool FeatureClass_IsEqual(IFeatureClass ipFC1, IFeatureClass ipFC2)
        {
            return m_ipUtils.FeatureClass_IsEqual(ipFC1, ipFC2);
        }

        static public bool Table_IsEqual(ITable ipTable1, ITable ipTable2)
        {
            return m_ipUtils.Table_IsEqual(ipTable1, ipTable2);
        }

        static public bool Table_IsEditable(ITable ipTable)
        {
            return m_ipUtils.Table_IsEditable(ipTable);
        }

        static public bool Feature_IsEqual(IFeature ipFeature1, IFeature ipFeature2)
        {
            return m_ipUtils.Feature_IsEqual(ipFeature1, ipFeature2);
        }

        /// <summary>
        /// Forwards the out parameter directly. bHasSubtype is always assigned by the time this
        /// returns normally, as C# out parameters require, and the value comes from the shared
        /// instance.
        /// </summary>
        static public long Row_GetSubtypeCode(IRow ipRow, out bool bHasSubtype)
        {
            return m_ipUtils.Row_GetSubtypeCode(ipRow, out bHasSubtype);
        }

        static public bool Table_IsFieldEditable(ITable ipTable, string sFieldName)
        {
            return m_ipUtils.Table_IsFieldEditable(ipTable, sFieldName);
        }

        static public ICodedValueDomain Row_GetCodedValueDomain(IRow ipRow, string sFieldName)
        {
            return m_ipUtils.Row_GetCodedValueDomain(ipRow, sFieldName);
        }

        static public bool Row_IsEqual(IRow ipRow1, IRow ipRow2)
        {
            return m_ipUtils.Row_IsEqual(ipRow1, ipRow2);
        }

        /// <summary>
        /// Returns nothing. Any change to the rows is made by the shared instance, with bCopyShape
        /// and bCopyGuids forwarded unchanged.
        /// </summary>
        static public void Row_CopyAttributes(IRow ipSourceRow, IRow ipDestinationRow, bool bCopyShape, bool bCopyGuids)
        {
            m_ipUtils.Row_CopyAttributes(ipSourceRow, ipDestinationRow, bCopyShape, bCopyGuids);
        }

        static public IFeatureClass FeatureClass_GetFeatureClassFromFeatureClass(IFeatureClass ipInputFeatureClass,
                                                                    string bstrFindFeatureClassName)
        {
            return m_ipUtils.FeatureClass_GetFeatureClassFromFeatureClass(ipInputFeatureClass, bstrFindFeatureClassName);
        }

        static public bool FeatureClass_IsZAware(IFeatureClass ipFeatureClass)
        {
            return m_ipUtils.FeatureClass_IsZAware(ipFeatureClass);
        }

        static public bool FeatureClass_IsMAware(IFeatureClass ipFeatureClass)
        {
            return m_ipUtils.FeatureClass_IsMAware(ipFeatureClass);
        }

        static public bool Workspace_RelationshipExists(IFeatureWorkspace ipFWS, string strClassName)
        {
            return m_ipUtils.Workspace_RelationshipExists(ipFWS, strClassName);
        }

        /// <summary>
        /// Takes two field collections and returns the shared instance's IFields result. No copying
        /// or filtering happens in this wrapper.
        /// </summary>
        static public IFields Fields_GetCommonFieldSubset(IFields ipFieldCollection1, IFields ipFieldCollection2)
        {
            return m_ipUtils.Fields_GetCommonFieldSubset(ipFieldCollection1, ipFieldCollection2);
        }

        /// <summary>
        /// The four RowBuffer_Put wrappers take the field name first and the buffer last. They
        /// write through the shared instance, whose own signature uses the same order.
        /// </summary>
        static public void RowBuffer_PutStringValue(string sFieldName, string sValue, IRowBuffer ipRowBuff)
        {
            m_ipUtils.RowBuffer_PutStringValue(sFieldName, sValue, ipRowBuff);
        }

        /// <summary>
        /// Receives the value as a string and passes it through as text. Any conversion to a number
        /// and its failure on bad text happen in the shared instance.
        /// </summary>
        static public void RowBuffer_PutStringToLongValue(string sFieldName, string sValue, IRowBuffer ipRowBuff)
        {
            m_ipUtils.RowBuffer_PutStringToLongValue(sFieldName, sValue, ipRowBuff);
        }

        static public void RowBuffer_PutLongToStringValue(string sFieldName, int lValue, IRowBuffer ipRowBuff)
        {
            m_ipUtils.RowBuffer_PutLongToStringValue(sFieldName, lValue, ipRowBuff);
        }

        static public void RowBuffer_PutLongValue(string sFieldName, int lValue, IRowBuffer ipRowBuff)
        {
            m_ipUtils.RowBuffer_PutLongValue(sFieldName, lValue, ipRowBuff);
        }

        static public bool Workspace_IsConnectedAsUser(IWorkspace ipWorkspace, string sUser)
        {
            return m_ipUtils.Workspace_IsConnectedAsUser(ipWorkspace, sUser);
        }

        static public bool Dataset_HasVersionedTopology(IDataset ipDataset)
        {
            return m_ipUtils.Dataset_HasVersionedTopology(ipDataset);
        }

        /// <summary>
        /// Returns the field value boxed as object. The typed Row_FindValue wrappers after it each
        /// take an extra bAllowNull flag.
        /// </summary>
        static public object Row_FindValueVARIANT(IRow ipRow, string bstrFieldName)
        {
            return m_ipUtils.Row_FindValueVARIANT(ipRow, bstrFieldName);
        }

        static public string Row_FindValueBSTR(IRow ipRow, string bstrFieldName, bool bAllowNull)
        {
            return m_ipUtils.Row_FindValueBSTR(ipRow, bstrFieldName, bAllowNull);
        }

        static public double Row_FindValueDOUBLE(IRow ipRow, string bstrFieldName, bool bAllowNull)
        {
            return m_ipUtils.Row_FindValueDOUBLE(ipRow, bstrFieldName, bAllowNull);
        }

        static public long Row_FindValueLONG(IRow ipRow, string bstrFieldName, bool bAllowNull)
        {
            return m_ipUtils.Row_FindValueLONG(ipRow, bstrFieldName, bAllowNull);
        }

        static public int Row_FindValueSHORT(IRow ipRow, string bstrFieldName, bool bAllowNull)
        {
            return m_ipUtils.Row_FindValueSHORT(ipRow, bstrFieldName, bAllowNull);
        }

        /// <summary>
        /// guidFields is forwarded as the same IStringArray reference. The target object is changed
        /// by the shared instance, and nothing is returned.
        /// </summary>
        static public void Object_PopulateGFIDFields(IObject pObject, IStringArray guidFields)
        {
            m_ipUtils.Object_PopulateGFIDFields(pObject, guidFields);
        }

        static public IPolyline Path_CreatePolyline(IPath ipPath)
        {
            return m_ipUtils.Path_CreatePolyline(ipPath);
        }

        /// <summary>
        /// Returns nothing here. Any result of the split shows up in the objects passed in, as
        /// changed by the shared instance.
        /// </summary>
        static public void Curve_SplitIntoPaths(IPolycurve2 ipCurve, IPointCollection ipIntersections, ISpatialReference ipSpatRef)
        {
            m_ipUtils.Curve_SplitIntoPaths(ipCurve, ipIntersections, ipSpatRef);
        }

        /// <summary>
        /// blnEquals is forwarded unchanged. The shared instance builds the clause text, and this
        /// wrapper returns it without change.
        /// </summary>
        static public string Query_CreateSubtypeClause(IFeatureClass ipFeatClass, string strSubtype, bool blnEquals)
        {
            return m_ipUtils.Query_CreateSubtypeClause(ipFeatClass, strSubtype, blnEquals);
        }

        static public ISelectionSet Feature_SplitMultipart(IFeature ipFeature)
        {
            return m_ipUtils.Feature_SplitMultipart(ipFeature);
        }

        /// <summary>
        /// The where clause string goes through as given, alongside the geometry. Combining the two
        /// into one selection happens in the shared instance.
        /// </summary>
        static public ISelectionSet FeatureClass_SelectOutsideFeatures(IFeatureClass ipFeatureClass, IGeometry ipGeometry, string strWhereClause)
        {
            return m_ipUtils.FeatureClass_SelectOutsideFeatures(ipFeatureClass, ipGeometry, strWhereClause);
        }

        static public bool Workspace_IsWorkspaceEqual(IWorkspace ipWorkspace1, IWorkspace ipWorkspace2)
        {
            return m_ipUtils.Workspace_IsWorkspaceEqual(ipWorkspace1, ipWorkspace2);
        }

        static public int Table_GetSubtypeFromName(ITable ipTable, string sSubtypeName)
        {
            return m_ipUtils.Table_GetSubtypeFromName(ipTable, sSubtypeName);
        }

        static public string Table_GetNameFromSubtype(ITable ipTable, int lSubtype)
        {
            return m_ipUtils.Table_GetNameFromSubtype(ipTable, lSubtype);
        }

        static public string Workspace_GetGeodatabaseTime(IWorkspace pWorkspace)
        {
            return m_ipUtils.Workspace_GetGeodatabaseTime(pWorkspace);
        }

        static public bool Workspace_DoesFeatureClassExist(IWorkspace ipWorkspace, IFeatureClass ipFeatureClass)
        {
            return m_ipUtils.Workspace_DoesFeatureClassExist(ipWorkspace, ipFeatureClass);
        }

        static public bool FeatureClass_AlterAliasName(IFeatureClass ipFeatureClass, string sNewAliasName)
        {
            return m_ipUtils.FeatureClass_AlterAliasName(ipFeatureClass, sNewAliasName);
        }
        
        /// <summary>
        /// Workspace_GetFeatureDatasetFeatureClasses and Workspace_GetStandAloneFeatureClasses
        /// below call their own methods on the shared instance. They are not routed through this
        /// container-type overload here.
        /// </summary>
        static public IFeatureClassArray Workspace_GetFeatureClasses(IWorkspace ipWorkspace, pltsFeatureClassContainerType eContainerType)
        {
            return m_ipUtils.Workspace_GetFeatureClasses(ipWorkspace, eContainerType);
        }

        static public IFeatureClassArray Workspace_GetFeatureDatasetFeatureClasses(IWorkspace ipWorkspace)
        {
            return m_ipUtils.Workspace_GetFeatureDatasetFeatureClasses(ipWorkspace);
        }

        static public IFeatureClassArray Workspace_GetStandAloneFeatureClasses(IWorkspace ipWorkspace)
        {
            return m_ipUtils.Workspace_GetStandAloneFeatureClasses(ipWorkspace);
        }

        /// <summary>
        /// Works like Workspace_GetFeatureClasses but returns an IFeatureClassNameArray. Its two
        /// companions below also call separate methods on the shared instance.
        /// </summary>
        static public IFeatureClassNameArray Workspace_GetFeatureClassNames(IWorkspace ipWorkspace, pltsFeatureClassContainerType eContainerType)
        {
            return m_ipUtils.Workspace_GetFeatureClassNames(ipWorkspace, eContainerType);
        }

        static public IFeatureClassNameArray Workspace_GetFeatureDatasetFeatureClassNames(IWorkspace ipWorkspace)
        {
            return m_ipUtils.Workspace_GetFeatureDatasetFeatureClassNames(ipWorkspace);
        }

        static public IFeatureClassNameArray Workspace_GetStandAloneFeatureClassNames(IWorkspace ipWorkspace)
        {
            return m_ipUtils.Workspace_GetStandAloneFeatureClassNames(ipWorkspace);
        }

        static public bool Workspace_SupportsHighPrecision(IWorkspace ipWorkspace)
        {
            return m_ipUtils.Workspace_SupportsHighPrecision(ipWorkspace);
        }

        static public bool Dataset_IsHighPrecision(IDataset ipDataset)
        {
            return m_ipUtils.Dataset_IsHighPrecision(ipDataset);
        }

        /// <summary>
        /// Returns a new IEnumDatasetName from the shared instance. Whether the input enumerator is
        /// advanced or reset in the process is decided there.
        /// </summary>
        static public IEnumDatasetName EnumDatasetName_FindDatasetsWithName(IEnumDatasetName ipDatasetNames,
                                                                string sName)
        {
            return m_ipUtils.EnumDatasetName_FindDatasetsWithName(ipDatasetNames, sName);
        }

        static public string DatasetName_GetUnqualifiedName(IDatasetName ipDatasetName)
        {
            return m_ipUtils.DatasetName_GetUnqualifiedName(ipDatasetName);
        }

        /// <summary>
        /// Returns a C# int count from the shared instance. As with
        /// EnumDatasetName_FindDatasetsWithName, any effect on the enumerator's position is decided
        /// there.
        /// </summary>
        static public int EnumDatasetNames_GetCount(IEnumDatasetName ipDatasetNames)
        {
            return m_ipUtils.EnumDatasetNames_GetCount(ipDatasetNames);
        }
        
        /// <summary>
        /// The workstation string is passed through without a null check. Connection errors surface
        /// from the shared instance.
        /// </summary>
        static public IDataServerManager DataServerManager_ConnectToSQLExpressServer(string sWorkstation)
        {
            return m_ipUtils.DataServerManager_ConnectToSQLExpressServer(sWorkstation);
        }
        
        /// <summary>
        /// Returns nothing. The edit workspace passed in is acted on by the shared instance.
        /// </summary>
        static public void Workspace_StopEditingVersioned(IWorkspaceEdit ipEditWorkspace)
        {
            m_ipUtils.Workspace_StopEditingVersioned(ipEditWorkspace);
        }

        /// <summary>
        /// The only wrapper that turns a return value into a ref parameter. Whatever workspace the
        /// caller passed in is overwritten with the shared instance's result, including null.
        /// hWndParent is carried as a plain int window handle.
        /// </summary>
        static public void Workspaces_SelectWorkspace(ISet ipMap, int hWndParent,
                                                     string bstrTitle, bool vblnItalicizeReplica,
                                                     ref IWorkspace pipSelectedWorkspace)
        {
            pipSelectedWorkspace = m_ipUtils.Workspaces_SelectWorkspace(ipMap, hWndParent, bstrTitle, vblnItalicizeReplica);
        }

        static public bool Dataset_CanReplicate(IDataset ipDataset, esriReplicaAccessType enumAccessType)
        {
            return m_ipUtils.Dataset_CanReplicate(ipDataset, enumAccessType);
        }

        static public bool Dataset_HasGlobalId(IDataset ipDataset)
        {
            return m_ipUtils.Dataset_HasGlobalId(ipDataset);
        }

        /// <summary>
        /// Both out flags are forwarded as is, so the shared instance assigns them. A caller needs
        /// both values from this single call.
        /// </summary>
        static public void Dataset_IsVersioned(IDataset ipDataset, out bool blnIsVersioned,
                                                out bool blnIsMovingEditsToBase)
        {
            m_ipUtils.Dataset_IsVersioned(ipDataset, out blnIsVersioned, out blnIsMovingEditsToBase);
        }

        static public bool Dataset_IsWritable(IDataset ipDataset)
        {
            return m_ipUtils.Dataset_IsWritable(ipDataset);
        }

        /// <summary>
        /// Both the qualified and unqualified names are forwarded along with the cache and dataset.
        /// The matching is done by the shared instance.
        /// </summary>
        static public IDatasetName Dataset_FindMatchingDataset(IWorkspaceDatasetCache ipCache,
                                                                IDataset ipDataset,
                                                                string QualifiedName,
                                                                string UnQualifiedName)
        {
            return m_ipUtils.Dataset_FindMatchingDataset(ipCache, ipDataset, QualifiedName, UnQualifiedName);
        }

        /// <summary>
        /// Takes the features as a plain object, so the compiler checks no type here. The shared
        /// instance decides what inputs it accepts.
        /// </summary>
        static public IGPReplicaDataset Features_ToGPReplicaDataset(object objFeatures)
        {
            return m_ipUtils.Features_ToGPReplicaDataset(objFeatures);
        }

        static public IName Features_ToName(object objFeatures)
        {
            return m_ipUtils.Features_ToName(objFeatures);
        }

        /// <summary>
        /// Packs the three arguments into a new options object from the shared instance. This class
        /// keeps no copy of it.
        /// </summary>
        static public IGDSExportOptions GDSExportOptions_Create(esriGDSExportFormat enumExportFormat,
                                                        bool blnCompressed, bool blnBinaryGeometry)
        {
            return m_ipUtils.GDSExportOptions_Create(enumExportFormat, blnCompressed, blnBinaryGeometry);
        }

        static public IGeoDataServer GeoDataServer_InitWithWorkspaceName(IWorkspaceName ipWorkspaceName)
        {
            return m_ipUtils.GeoDataServer_InitWithWorkspaceName(ipWorkspaceName);
        }

        /// <summary>
        /// The filter geometry and spatial relation are forwarded together, in the same order as in
        /// the signature.
        /// </summary>
        static public IGPReplicaDescription GPReplicaDescription_Create(IGPReplicaDatasets ipDatasets,
                                                                         esriReplicaModelType enumModelType,
                                                                         bool blnSingleGeneration,
                                                                         IGeometry ipFilterGeometry,
                                                                         esriSpatialRelEnum enumFilterSpatialRel)
        {
            return m_ipUtils.GPReplicaDescription_Create(ipDatasets, enumModelType, blnSingleGeneration,
                                                        ipFilterGeometry, enumFilterSpatialRel);
        }

        /// <summary>
        /// The child and parent reconcile policies share one enum type. Their position alone tells
        /// them apart, so swapping the two arguments still compiles.
        /// </summary>
        static public IGPReplicaOptions GPReplicaOptions_Create(esriReplicaAccessType enumReplicaType,
                                                                 esriReplicaReconcilePolicyType enumChildReconcilePolicy,
                                                                 esriReplicaReconcilePolicyType enumParentReconcilePolicy,
                                                                 bool blnChildIsFirstSender,
                                                                 bool blnRegisterReplicaOnly)
        {
            return m_ipUtils.GPReplicaOptions_Create(enumReplicaType, enumChildReconcilePolicy, enumParentReconcilePolicy,
                                                    blnChildIsFirstSender, blnRegisterReplicaOnly);
        }

        /// <summary>
        /// Forwards all six arguments in order. Any filter inputs the caller leaves null reach the
        /// shared instance as null.
        /// </summary>
        static public void ReplicaDescription_ApplyFilters(IReplicaDescription ipReplicaDesc,
                                                            IName ipName,
                                                            IGeometry ipFilterGeometry,
                                                            esriSpatialRelEnum enumFilterSpatialRel,
                                                            string strDefQuery,
                                                            ISelectionSet ipSelSet)
        {
            m_ipUtils.ReplicaDescription_ApplyFilters(ipReplicaDesc, ipName, ipFilterGeometry,
                                                    enumFilterSpatialRel, strDefQuery, ipSelSet);

        }

        /// <summary>
        /// Builds the replica description from the name enumeration and child workspace name
        /// through the shared instance.
        /// </summary>
        static public IReplicaDescription ReplicaDescription_Create(IEnumName ipEnumName,
                                                                    IWorkspaceName ipChildWkspName,
                                                                    bool blnReuseSchema,
                                                                    esriDataExtractionType enumDataExtractType,
                                                                    esriReplicaModelType enumModelType)
        {
            return m_ipUtils.ReplicaDescription_Create(ipEnumName, ipChildWkspName, blnReuseSchema,
                                                        enumDataExtractType, enumModelType);
        }

        /// <summary>
        /// The file path goes through unchanged. Opening and any error it raises happen in the
        /// shared instance.
        /// </summary>
        static public IWorkspace Workspace_OpenFromFile(string strFilePath)
        {
            return m_ipUtils.Workspace_OpenFromFile(strFilePath);
        }

        static public IBSTRArray Workspace_GetAllOwners(IWorkspace ipWorkspace)
        {
            return m_ipUtils.Workspace_GetAllOwners(ipWorkspace);
        }

        /// <summary>
        /// ImportFromXML and CreateWorkspace both take only an XML path. They call different
        /// methods on the shared instance.
        /// </summary>
        static public IWorkspace ImportFromXML(string bstrXMLPath)
        {
            return m_ipUtils.ImportFromXML(bstrXMLPath);
        }

        static public IWorkspace CreateWorkspace(string bstrXMLPath)
        {
            return m_ipUtils.CreateWorkspace(bstrXMLPath);
        }

        static public bool Workspace_IsConnectedAsAdmin(IWorkspace ipWorkspace)
        {
            return m_ipUtils.Workspace_IsConnectedAsAdmin(ipWorkspace);
        }

        /// <summary>
        /// Like Workspace_IsConnectedAsAdmin, but also sends a configuration keyword to a separate
        /// method on the shared instance.
        /// </summary>
        static public bool Workspace_IsConnectedAsAdmin2(IWorkspace ipWorkspace, string strConfigKeyword)
        {
            return m_ipUtils.Workspace_IsConnectedAsAdmin2(ipWorkspace, strConfigKeyword);
        }

        /// <summary>
        /// bSchemaOnly and the configuration keyword are forwarded unchanged. Nothing is returned,
        /// and import errors surface from the shared instance.
        /// </summary>
        static public void Workspace_ImportSchema(IWorkspace ipWorkspace, string bstrFilePath, bool bSchemaOnly, string bstrConfigKeyword)
        {
            m_ipUtils.Workspace_ImportSchema(ipWorkspace, bstrFilePath, bSchemaOnly, bstrConfigKeyword);
        }

        static public bool Workspace_DatasetExists(IWorkspace ipWorkspace, string strDatasetName)
        {
            return m_ipUtils.Workspace_DatasetExists(ipWorkspace, strDatasetName);
        }

        /// <summary>
        /// Workspace_GetAllOwners and Workspace_GetAllSchemaOwners call two different methods. Both
        /// return an IBSTRArray built by the shared instance.
        /// </summary>
        static public IBSTRArray Workspace_GetAllSchemaOwners(IWorkspace ipWorkspace)
        {
            return m_ipUtils.Workspace_GetAllSchemaOwners(ipWorkspace);
        }

        /// <summary>
        /// Returns the owner string from the shared instance. Table_GetOwner does the same from an
        /// ITable through its own method.
        /// </summary>
        static public string Dataset_GetDatasetOwner(IDataset ipDataset)
        {
            return m_ipUtils.Dataset_GetDatasetOwner(ipDataset);
        }

        #endregion

    }
}
