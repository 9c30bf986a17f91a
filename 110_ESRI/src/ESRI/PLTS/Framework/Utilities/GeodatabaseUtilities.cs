/*
 * Exposes a set of geodatabase, geometry and row helpers to managed code by forwarding each static
 * call to one shared COM utility object. The object is created once in a static field initializer,
 * and every method passes its arguments to the same-named member of that object unchanged. Each
 * method returns the COM result as it comes back, or returns nothing for the void helpers. No
 * argument is checked and nothing is cached here, so null, empty or mismatched input, and any
 * failure, are handled entirely by the COM side. There is no required call order, and all callers
 * on all threads share the one instance.
 */
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.Utilities {
    /// <summary>
    /// Keeps this wrapper hidden from COM clients if the assembly is registered for COM, so only
    /// managed code sees it; the wrapped COM object is reached only through the field below.
    /// </summary>
    [ComVisible(false)]
    public class GeodatabaseUtilities {
        
        /// <summary>
        /// Created during type initialization, before any method here can use it, and never
        /// replaced. If constructing the COM class throws, the type initializer fails and every
        /// later call to this class raises TypeInitializationException instead of the original
        /// error.
        /// </summary>
        private static ESRI.PLTS.Framework.COM.IPLTSUtils m_ipUtils = new ESRI.PLTS.Framework.COM.PLTSUtilsClass();
        
        /// <summary>
        /// Passes the geometry and feature class in as given. The returned cursor comes straight
        /// from the COM call, so iterating it, and releasing it when done, is the caller's
        /// responsibility.
        /// </summary>
        public static ESRI.ArcGIS.Geodatabase.IFeatureCursor Polygon_FindSharedFeatures(ESRI.ArcGIS.Geometry.IGeometry ipGeometry, ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass) {
            return m_ipUtils.Polygon_FindSharedFeatures(ipGeometry, ipFeatureClass);
        }
        
        /// <summary>
        /// Same forwarding as Polygon_FindSharedFeatures, with one extra argument: the spatial
        /// reference goes through unchanged, and nothing here projects the geometry first.
        /// </summary>
        public static ESRI.ArcGIS.Geodatabase.IFeatureCursor Polygon_FindSharedFeaturesInSpatialReference(ESRI.ArcGIS.Geometry.IGeometry ipGeometry, ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass, ESRI.ArcGIS.Geometry.ISpatialReference ipSpatialReference) {
            return m_ipUtils.Polygon_FindSharedFeaturesInSpatialReference(ipGeometry, ipFeatureClass, ipSpatialReference);
        }
        
        /// <summary>
        /// Polyline counterpart of Polygon_FindSharedFeatures. It takes the same argument types, so
        /// choosing between the two depends only on which method a caller invokes, not on any check
        /// of the geometry's type here.
        /// </summary>
        public static ESRI.ArcGIS.Geodatabase.IFeatureCursor Polyline_FindSharedFeatures(ESRI.ArcGIS.Geometry.IGeometry ipGeometry, ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass) {
            return m_ipUtils.Polyline_FindSharedFeatures(ipGeometry, ipFeatureClass);
        }
        
        public static ESRI.ArcGIS.Geodatabase.IFeatureCursor Polyline_FindSharedFeaturesInSpatialReference(ESRI.ArcGIS.Geometry.IGeometry ipGeometry, ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass, ESRI.ArcGIS.Geometry.ISpatialReference ipSpatialReference) {
            return m_ipUtils.Polyline_FindSharedFeaturesInSpatialReference(ipGeometry, ipFeatureClass, ipSpatialReference);
        }
        
        /// <summary>
        /// Declared as long. Whatever count the COM call yields is returned without any range check
        /// here.
        /// </summary>
        public static long EnumFeature_GetSelectionCount(ESRI.ArcGIS.Geodatabase.IEnumFeature ipEnumFeature) {
            return m_ipUtils.EnumFeature_GetSelectionCount(ipEnumFeature);
        }
        
        /// <summary>
        /// Returns the COM verdict as a bool. No exception handling wraps the call, so a failing
        /// call throws rather than returning false.
        /// </summary>
        public static bool Feature_ValidateShape(ESRI.ArcGIS.Geodatabase.IFeature pFeature) {
            return m_ipUtils.Feature_ValidateShape(pFeature);
        }
        
        /// <summary>
        /// The element is built by the COM side. This method only hands it back and does not add it
        /// to any graphics container.
        /// </summary>
        public static ESRI.ArcGIS.Carto.IElement Feature_ConvertToGraphic(ESRI.ArcGIS.Geodatabase.IFeature pFeature) {
            return m_ipUtils.Feature_ConvertToGraphic(pFeature);
        }
        
        /// <summary>
        /// The five Table_Get* name helpers below each take only the table and return a string. Any
        /// parsing of qualified names happens in the COM layer, not here.
        /// </summary>
        public static string Table_GetModelName(ESRI.ArcGIS.Geodatabase.ITable pTable) {
            return m_ipUtils.Table_GetModelName(pTable);
        }
        
        public static string Table_GetName(ESRI.ArcGIS.Geodatabase.ITable pTable) {
            return m_ipUtils.Table_GetName(pTable);
        }
        
        public static string Table_GetQualifiedName(ESRI.ArcGIS.Geodatabase.ITable pTable) {
            return m_ipUtils.Table_GetQualifiedName(pTable);
        }
        
        public static string Table_GetOwner(ESRI.ArcGIS.Geodatabase.ITable pInputTable) {
            return m_ipUtils.Table_GetOwner(pInputTable);
        }
        
        public static string Table_GetDatabase(ESRI.ArcGIS.Geodatabase.ITable pInputTable) {
            return m_ipUtils.Table_GetDatabase(pInputTable);
        }
        
        /// <summary>
        /// Takes a table plus a name and returns another table. How the second table is located
        /// from the first is decided by the COM call.
        /// </summary>
        public static ESRI.ArcGIS.Geodatabase.ITable Table_GetTableFromTable(
            ESRI.ArcGIS.Geodatabase.ITable pInputTable, 
            string bstrTableName) {
            return m_ipUtils.Table_GetTableFromTable(pInputTable, bstrTableName);
        }
        
        /// <summary>
        /// Field name and match text are both plain strings forwarded in that order. Because both
        /// parameters are string, swapping them at a call site still compiles.
        /// </summary>
        public static ESRI.ArcGIS.Geodatabase.IEnumIDs Table_GetIDsByFieldMatch(
            ESRI.ArcGIS.Geodatabase.ITable ipTable, 
            string bstrField, 
            string bstrMatch) {
            return m_ipUtils.Table_GetIDsByFieldMatch(ipTable, bstrField, bstrMatch);
        }
        
        /// <summary>
        /// Takes an IFeatureWorkspace and a class name. This differs from
        /// Workspace_DoesFeatureClassExist further down, which takes an IWorkspace and a feature
        /// class object.
        /// </summary>
        public static bool Workspace_FeatureClassExists(
            ESRI.ArcGIS.Geodatabase.IFeatureWorkspace pFeatureWorkspace, 
            string sClassName) {
            return m_ipUtils.Workspace_FeatureClassExists(pFeatureWorkspace, sClassName);
        }
        
        /// <summary>
        /// Differs from Workspace_GetQualifiedName only in taking no database name argument.
        /// </summary>
        public static string Workspace_GetQualifiedNameLessDatabase(
            ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace, 
            string bstrTableName, 
            string bstrOwnerName) {
            return m_ipUtils.Workspace_GetQualifiedNameLessDatabase(pWorkspace, bstrTableName, bstrOwnerName);
        }
        
        /// <summary>
        /// The three strings are positional: table name, then owner, then database. A transposed
        /// pair still compiles, because all three are string.
        /// </summary>
        public static string Workspace_GetQualifiedName(
            ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace, 
            string bstrTableName, 
            string bstrOwnerName, 
            string bstrDatabaseName) {
            return m_ipUtils.Workspace_GetQualifiedName(pWorkspace, bstrTableName, bstrOwnerName, bstrDatabaseName);
        }
        
        /// <summary>
        /// Takes an IFeatureWorkspace, while Workspace_OpenTable below takes an IWorkspace, so a
        /// caller may need a different interface reference for each call.
        /// </summary>
        public static bool Workspace_TableExists(
            ESRI.ArcGIS.Geodatabase.IFeatureWorkspace pFeatureWorkspace, 
            string sTableName) {
            return m_ipUtils.Workspace_TableExists(pFeatureWorkspace, sTableName);
        }
        
        public static ESRI.ArcGIS.Geodatabase.ITable Workspace_OpenTable(
            ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace, 
            string bstrTable) {
            return m_ipUtils.Workspace_OpenTable(pWorkspace, bstrTable);
        }
        
        public static ESRI.ArcGIS.Geodatabase.IFeatureClass Workspace_OpenFeatureClass(
            ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace, 
            string bstrFeatureClass) {
            return m_ipUtils.Workspace_OpenFeatureClass(pWorkspace, bstrFeatureClass);
        }
        
        /// <summary>
        /// The dataset type enum is forwarded unchanged alongside the name, so the COM side can
        /// tell apart datasets that share a name but differ in type.
        /// </summary>
        public static string Workspace_FindQualifiedDatasetName(
            ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace, 
            ESRI.ArcGIS.Geodatabase.esriDatasetType eType, 
            string bstrName) {
            return m_ipUtils.Workspace_FindQualifiedDatasetName(pWorkspace, eType, bstrName);
        }
        
        /// <summary>
        /// The Row_GetValue* family looks fields up by index. The Row_FindValue* family further
        /// down looks them up by name. Each forwards bAllowNull unchanged, and what happens on a
        /// null field value is decided by the COM call.
        /// </summary>
        public static string Row_GetValueBSTR(ESRI.ArcGIS.Geodatabase.IRow ipRow, int lFieldIndex, bool bAllowNull) {
            return m_ipUtils.Row_GetValueBSTR(ipRow, lFieldIndex, bAllowNull);
        }
        
        public static double Row_GetValueDOUBLE(ESRI.ArcGIS.Geodatabase.IRow ipRow, int lFieldIndex, bool bAllowNull) {
            return m_ipUtils.Row_GetValueDOUBLE(ipRow, lFieldIndex, bAllowNull);
        }
        
        /// <summary>
        /// Declared as long, which is 64-bit in C#. The value is returned without narrowing.
        /// </summary>
        public static long Row_GetValueLONG(ESRI.ArcGIS.Geodatabase.IRow ipRow, int lFieldIndex, bool bAllowNull) {
            return m_ipUtils.Row_GetValueLONG(ipRow, lFieldIndex, bAllowNull);
        }
        
        /// <summary>
        /// Returns int despite the SHORT suffix, so callers get a wider type than the name
        /// suggests.
        /// </summary>
        public static int Row_GetValueSHORT(ESRI.ArcGIS.Geodatabase.IRow ipRow, int lFieldIndex, bool bAllowNull) {
            return m_ipUtils.Row_GetValueSHORT(ipRow, lFieldIndex, bAllowNull);
        }
        
        public static string Feature_GetUnqualifiedFeatureClassName(ESRI.ArcGIS.Geodatabase.IFeature pFeature) {
            return m_ipUtils.Feature_GetUnqualifiedFeatureClassName(pFeature);
        }
        
        public static bool Workspace_IsEditingDefault(ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace) {
            return m_ipUtils.Workspace_IsEditingDefault(pWorkspace);
        }
        
        /// <summary>
        /// The field is named by string. An unknown name is not detected here and goes straight to
        /// the COM method.
        /// </summary>
        public static bool Feature_HasFieldValueBeenModified(ESRI.ArcGIS.Geodatabase.IFeature pFeature, string sFieldName) {
            return m_ipUtils.Feature_HasFieldValueBeenModified(pFeature, sFieldName);
        }
        
        public static bool Feature_IsShapeOfType(
            ESRI.ArcGIS.Geodatabase.IFeature pFeature, 
            ESRI.ArcGIS.Geometry.esriGeometryType eGeomType) {
            return m_ipUtils.Feature_IsShapeOfType(pFeature, eGeomType);
        }
        
        /// <summary>
        /// bCompareMandZ is passed through as given, so it alone controls whether M and Z values
        /// take part in the comparison on the COM side.
        /// </summary>
        public static bool Feature_IsOriginalGeometryCoincident(
            ESRI.ArcGIS.Geodatabase.IFeature pFeature1, 
            ESRI.ArcGIS.Geodatabase.IFeature pFeature2, 
            bool bCompareMandZ) {
            return m_ipUtils.Feature_IsOriginalGeometryCoincident(pFeature1, pFeature2, bCompareMandZ);
        }
        
        public static bool Workspace_IsEditing(ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace) {
            return m_ipUtils.Workspace_IsEditing(pWorkspace);
        }
        
        public static bool Feature_IsShapeChanged(ESRI.ArcGIS.Geodatabase.IFeature pFeature) {
            return m_ipUtils.Feature_IsShapeChanged(pFeature);
        }
        
        /// <summary>
        /// The result is a string, not a DateTime, so any parsing is left to the caller.
        /// Workspace_GetGeodatabaseTime further down has the same shape.
        /// </summary>
        public static string Workspace_GetTime(ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace) {
            return m_ipUtils.Workspace_GetTime(pWorkspace);
        }
        
        /// <summary>
        /// lPrivilegesChecked is an int forwarded without interpretation. Its meaning is defined
        /// entirely by the COM method.
        /// </summary>
        public static bool DatasetName_CheckPrivileges(
            ESRI.ArcGIS.esriSystem.IName ipName, 
            int lPrivilegesChecked) {
            return m_ipUtils.DatasetName_CheckPrivileges(ipName, lPrivilegesChecked);
        }
        
        /// <summary>
        /// The Feature, Table, Row and FeatureClass IsEqual helpers all pass both arguments
        /// positionally. How equality is judged lives in the COM layer, not in reference equality
        /// here.
        /// </summary>
        public static bool FeatureClass_IsEqual(
            ESRI.ArcGIS.Geodatabase.IFeatureClass ipFC1, 
            ESRI.ArcGIS.Geodatabase.IFeatureClass ipFC2) {
            return m_ipUtils.FeatureClass_IsEqual(ipFC1, ipFC2);
        }
        
        public static bool Table_IsEqual(
            ESRI.ArcGIS.Geodatabase.ITable ipTable1, 
            ESRI.ArcGIS.Geodatabase.ITable ipTable2) {
            return m_ipUtils.Table_IsEqual(ipTable1, ipTable2);
        }
        
        public static bool Table_IsEditable(
            ESRI.ArcGIS.Geodatabase.ITable ipTable) {
            return m_ipUtils.Table_IsEditable(ipTable);
        }
        
        public static bool Feature_IsEqual(
            ESRI.ArcGIS.Geodatabase.IFeature ipFeature1, 
            ESRI.ArcGIS.Geodatabase.IFeature ipFeature2) {
            return m_ipUtils.Feature_IsEqual(ipFeature1, ipFeature2);
        }
        
        /// <summary>
        /// The out argument is forwarded straight to the COM call, which assigns it. That satisfies
        /// C#'s definite-assignment rule for out parameters without any local code.
        /// </summary>
        public static long Row_GetSubtypeCode(ESRI.ArcGIS.Geodatabase.IRow ipRow, out bool bHasSubtype) {
            return m_ipUtils.Row_GetSubtypeCode(ipRow, out bHasSubtype);
        }
        
        public static bool Table_IsFieldEditable(ESRI.ArcGIS.Geodatabase.ITable ipTable, string sFieldName) {
            return m_ipUtils.Table_IsFieldEditable(ipTable, sFieldName);
        }
        
        /// <summary>
        /// The field is named by string. A null return, if the COM call gives one, is passed back
        /// to the caller as is.
        /// </summary>
        public static ESRI.ArcGIS.Geodatabase.ICodedValueDomain Row_GetCodedValueDomain(ESRI.ArcGIS.Geodatabase.IRow ipRow, string sFieldName) {
            return m_ipUtils.Row_GetCodedValueDomain(ipRow, sFieldName);
        }
        
        public static bool Row_IsEqual(ESRI.ArcGIS.Geodatabase.IRow ipRow1, ESRI.ArcGIS.Geodatabase.IRow ipRow2) {
            return m_ipUtils.Row_IsEqual(ipRow1, ipRow2);
        }
        
        /// <summary>
        /// Both rows have the same type IRow, so swapping source and destination at a call site
        /// compiles silently. The two flags are likewise forwarded in their given order.
        /// </summary>
        public static void Row_CopyAttributes(ESRI.ArcGIS.Geodatabase.IRow ipSourceRow, ESRI.ArcGIS.Geodatabase.IRow ipDestinationRow, bool bCopyShape, bool bCopyGuids) {
            m_ipUtils.Row_CopyAttributes(ipSourceRow, ipDestinationRow, bCopyShape, bCopyGuids);
        }
        
        /// <summary>
        /// Mirrors Table_GetTableFromTable for feature classes: the input class and a name go in,
        /// and a feature class comes back.
        /// </summary>
        public static ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass_GetFeatureClassFromFeatureClass(
            ESRI.ArcGIS.Geodatabase.IFeatureClass ipInputFeatureClass, 
            string bstrFindFeatureClassName) {
            return m_ipUtils.FeatureClass_GetFeatureClassFromFeatureClass(ipInputFeatureClass, bstrFindFeatureClassName);
        }
        
        public static bool FeatureClass_IsZAware(ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass) {
            return m_ipUtils.FeatureClass_IsZAware(ipFeatureClass);
        }
        
        public static bool FeatureClass_IsMAware(ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass) {
            return m_ipUtils.FeatureClass_IsMAware(ipFeatureClass);
        }
        
        public static bool Workspace_RelationshipExists(ESRI.ArcGIS.Geodatabase.IFeatureWorkspace ipFWS, string strClassName) {
            return m_ipUtils.Workspace_RelationshipExists(ipFWS, strClassName);
        }
        
        /// <summary>
        /// Returns a new IFields reference from the COM side. Neither input collection is altered
        /// by this wrapper.
        /// </summary>
        public static ESRI.ArcGIS.Geodatabase.IFields Fields_GetCommonFieldSubset(
            ESRI.ArcGIS.Geodatabase.IFields ipFieldCollection1, 
            ESRI.ArcGIS.Geodatabase.IFields ipFieldCollection2) {
            return m_ipUtils.Fields_GetCommonFieldSubset(ipFieldCollection1, ipFieldCollection2);
        }
        
        /// <summary>
        /// Unlike most helpers here, the RowBuffer_Put* methods take the field name and value first
        /// and the target buffer last. Keep that order when adding similar methods.
        /// </summary>
        public static void RowBuffer_PutStringValue(string sFieldName, string sValue, ESRI.ArcGIS.Geodatabase.IRowBuffer ipRowBuff) {
            m_ipUtils.RowBuffer_PutStringValue(sFieldName, sValue, ipRowBuff);
        }
        
        /// <summary>
        /// The value arrives as a string. Any conversion to a long, and any handling of text that
        /// isn't a number, happens on the COM side.
        /// </summary>
        public static void RowBuffer_PutStringToLongValue(string sFieldName, string sValue, ESRI.ArcGIS.Geodatabase.IRowBuffer ipRowBuff) {
            m_ipUtils.RowBuffer_PutStringToLongValue(sFieldName, sValue, ipRowBuff);
        }
        
        /// <summary>
        /// Here the value arrives as an int, which is the reverse of
        /// RowBuffer_PutStringToLongValue.
        /// </summary>
        public static void RowBuffer_PutLongToStringValue(string sFieldName, int lValue, ESRI.ArcGIS.Geodatabase.IRowBuffer ipRowBuff) {
            m_ipUtils.RowBuffer_PutLongToStringValue(sFieldName, lValue, ipRowBuff);
        }
        
        public static void RowBuffer_PutLongValue(string sFieldName, int lValue, ESRI.ArcGIS.Geodatabase.IRowBuffer ipRowBuff) {
            m_ipUtils.RowBuffer_PutLongValue(sFieldName, lValue, ipRowBuff);
        }
        
        /// <summary>
        /// sUser is forwarded as given, so any case handling or qualification of the user name
        /// happens on the COM side.
        /// </summary>
        public static bool Workspace_IsConnectedAsUser(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, string sUser) {
            return m_ipUtils.Workspace_IsConnectedAsUser(ipWorkspace, sUser);
        }
        
        public static bool Dataset_HasVersionedTopology(ESRI.ArcGIS.Geodatabase.IDataset ipDataset) {
            return m_ipUtils.Dataset_HasVersionedTopology(ipDataset);
        }
        
        /// <summary>
        /// Returns the raw field value as object with no bAllowNull flag. Callers must cast it and
        /// handle null or DBNull themselves.
        /// </summary>
        public static object Row_FindValueVARIANT(ESRI.ArcGIS.Geodatabase.IRow ipRow, string bstrFieldName) {
            return m_ipUtils.Row_FindValueVARIANT(ipRow, bstrFieldName);
        }
        
        /// <summary>
        /// The Row_FindValue* methods take the same arguments as the Row_GetValue* ones, except
        /// that they take a field name instead of an index.
        /// </summary>
        public static string Row_FindValueBSTR(
            ESRI.ArcGIS.Geodatabase.IRow ipRow, 
            string bstrFieldName, 
            bool bAllowNull) {
            return m_ipUtils.Row_FindValueBSTR(ipRow, bstrFieldName, bAllowNull);
        }
        
        public static double Row_FindValueDOUBLE(
            ESRI.ArcGIS.Geodatabase.IRow ipRow, 
            string bstrFieldName, 
            bool bAllowNull) {
            return m_ipUtils.Row_FindValueDOUBLE(ipRow, bstrFieldName, bAllowNull);
        }
        
        public static long Row_FindValueLONG(
            ESRI.ArcGIS.Geodatabase.IRow ipRow, 
            string bstrFieldName, 
            bool bAllowNull) {
            return m_ipUtils.Row_FindValueLONG(ipRow, bstrFieldName, bAllowNull);
        }
        
        /// <summary>
        /// Like Row_GetValueSHORT, this returns int despite its name.
        /// </summary>
        public static int Row_FindValueSHORT(
            ESRI.ArcGIS.Geodatabase.IRow ipRow, 
            string bstrFieldName, 
            bool bAllowNull) {
            return m_ipUtils.Row_FindValueSHORT(ipRow, bstrFieldName, bAllowNull);
        }
        
        /// <summary>
        /// Returns nothing, so a caller gets no result back to confirm the field was populated.
        /// </summary>
        public static void Object_PopulateGFIDField(ESRI.ArcGIS.Geodatabase.IObject pObject) {
            m_ipUtils.Object_PopulateGFIDField(pObject);
        }
        
        public static ESRI.ArcGIS.Geometry.IPolyline Path_CreatePolyline(ESRI.ArcGIS.Geometry.IPath ipPath) {
            return m_ipUtils.Path_CreatePolyline(ipPath);
        }
        
        /// <summary>
        /// Returns nothing. The curve, intersection points and spatial reference are passed in
        /// their declared order.
        /// </summary>
        public static void Curve_SplitIntoPaths(
            ESRI.ArcGIS.Geometry.IPolycurve2 ipCurve, 
            ESRI.ArcGIS.Geometry.IPointCollection ipIntersections, 
            ESRI.ArcGIS.Geometry.ISpatialReference ipSpatRef) {
            m_ipUtils.Curve_SplitIntoPaths(ipCurve, ipIntersections, ipSpatRef);
        }
        
        /// <summary>
        /// The resulting clause is a string built by the COM call. blnEquals is forwarded without
        /// being read here.
        /// </summary>
        public static string Query_CreateSubtypeClause(
            ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatClass, 
            string strSubtype, 
            bool blnEquals) {
            return m_ipUtils.Query_CreateSubtypeClause(ipFeatClass, strSubtype, blnEquals);
        }
        
        /// <summary>
        /// The returned selection set comes straight from the COM call. This wrapper creates no
        /// features itself.
        /// </summary>
        public static ESRI.ArcGIS.Geodatabase.ISelectionSet Feature_SplitMultipart(ESRI.ArcGIS.Geodatabase.IFeature ipFeature) {
            return m_ipUtils.Feature_SplitMultipart(ipFeature);
        }
        
        /// <summary>
        /// strWhereClause goes through untouched, with no quoting or validation in this method.
        /// </summary>
        public static ESRI.ArcGIS.Geodatabase.ISelectionSet FeatureClass_SelectOutsideFeatures(
            ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass, 
            ESRI.ArcGIS.Geometry.IGeometry ipGeometry, 
            string strWhereClause) {
            return m_ipUtils.FeatureClass_SelectOutsideFeatures(ipFeatureClass, ipGeometry, strWhereClause);
        }
        
        public static bool Workspace_IsWorkspaceEqual(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace1, ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace2) {
            return m_ipUtils.Workspace_IsWorkspaceEqual(ipWorkspace1, ipWorkspace2);
        }
        
        /// <summary>
        /// Returns the subtype as an int and pairs with Table_GetNameFromSubtype just below.
        /// Row_GetSubtypeCode above returns a long instead.
        /// </summary>
        public static int Table_GetSubtypeFromName(
            ESRI.ArcGIS.Geodatabase.ITable ipTable, 
            string sSubtypeName) {
            return m_ipUtils.Table_GetSubtypeFromName(ipTable, sSubtypeName);
        }
        
        public static string Table_GetNameFromSubtype(ESRI.ArcGIS.Geodatabase.ITable ipTable, int lSubtype) {
            return m_ipUtils.Table_GetNameFromSubtype(ipTable, lSubtype);
        }
        
        public static string Workspace_GetGeodatabaseTime(ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace) {
            return m_ipUtils.Workspace_GetGeodatabaseTime(pWorkspace);
        }
        
        /// <summary>
        /// Takes a workspace and a feature class object, unlike Workspace_FeatureClassExists, which
        /// takes a name.
        /// </summary>
        public static bool Workspace_DoesFeatureClassExist(
            ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, 
            ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass) {
            return m_ipUtils.Workspace_DoesFeatureClassExist(ipWorkspace, ipFeatureClass);
        }
        
        /// <summary>
        /// The bool result is the COM method's own success value, passed back without change.
        /// </summary>
        public static bool FeatureClass_AlterAliasName(
            ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass, 
            string sNewAliasName) {
            return m_ipUtils.FeatureClass_AlterAliasName(ipFeatureClass, sNewAliasName);
        }
        
        /// <summary>
        /// The array type comes from the framework COM namespace, so callers work with that
        /// interface directly, not with a .NET collection.
        /// </summary>
        public static ESRI.PLTS.Framework.COM.IFeatureClassArray Workspace_GetFeatureClasses(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, ESRI.Production.Engine.pltsFeatureClassContainerType eContainerType) {
            return m_ipUtils.Workspace_GetFeatureClasses(ipWorkspace, eContainerType);
        }
        
        /// <summary>
        /// Takes no container type argument. The selection is fixed inside the COM method rather
        /// than chosen by the caller.
        /// </summary>
        public static ESRI.PLTS.Framework.COM.IFeatureClassArray Workspace_GetFeatureDatasetFeatureClasses(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace) {
            return m_ipUtils.Workspace_GetFeatureDatasetFeatureClasses(ipWorkspace);
        }
        
        public static ESRI.PLTS.Framework.COM.IFeatureClassArray Workspace_GetStandAloneFeatureClasses(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace) {
            return m_ipUtils.Workspace_GetStandAloneFeatureClasses(ipWorkspace);
        }
        
        /// <summary>
        /// Name-based counterpart of Workspace_GetFeatureClasses, taking the same container type
        /// enum but returning a name array.
        /// </summary>
        public static ESRI.PLTS.Framework.COM.IFeatureClassNameArray Workspace_GetFeatureClassNames(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, ESRI.Production.Engine.pltsFeatureClassContainerType eContainerType) {
            return m_ipUtils.Workspace_GetFeatureClassNames(ipWorkspace, eContainerType);
        }
        
        public static ESRI.PLTS.Framework.COM.IFeatureClassNameArray Workspace_GetFeatureDatasetFeatureClassNames(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace) {
            return m_ipUtils.Workspace_GetFeatureDatasetFeatureClassNames(ipWorkspace);
        }
        
        public static ESRI.PLTS.Framework.COM.IFeatureClassNameArray Workspace_GetStandAloneFeatureClassNames(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace) {
            return m_ipUtils.Workspace_GetStandAloneFeatureClassNames(ipWorkspace);
        }
        
        public static bool Workspace_SupportsHighPrecision(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace) {
            return m_ipUtils.Workspace_SupportsHighPrecision(ipWorkspace);
        }
        
        public static bool Dataset_IsHighPrecision(ESRI.ArcGIS.Geodatabase.IDataset ipDataset) {
            return m_ipUtils.Dataset_IsHighPrecision(ipDataset);
        }
        
        /// <summary>
        /// Returns a new enumeration from the COM side. Whether the input enumeration's position is
        /// advanced or reset is not controlled here.
        /// </summary>
        public static ESRI.ArcGIS.Geodatabase.IEnumDatasetName EnumDatasetName_FindDatasetsWithName(ESRI.ArcGIS.Geodatabase.IEnumDatasetName ipDatasetNames, string sName) {
            return m_ipUtils.EnumDatasetName_FindDatasetsWithName(ipDatasetNames, sName);
        }
        
        public static string DatasetName_GetUnqualifiedName(ESRI.ArcGIS.Geodatabase.IDatasetName ipDatasetName) {
            return m_ipUtils.DatasetName_GetUnqualifiedName(ipDatasetName);
        }
        
        /// <summary>
        /// Returns int, while EnumFeature_GetSelectionCount above returns long, so the two counts
        /// use different types.
        /// </summary>
        public static int EnumDatasetNames_GetCount(ESRI.ArcGIS.Geodatabase.IEnumDatasetName ipDatasetNames) {
            return m_ipUtils.EnumDatasetNames_GetCount(ipDatasetNames);
        }
        
        /// <summary>
        /// Takes only a workstation string and returns the COM server manager object directly to
        /// the caller.
        /// </summary>
        public static ESRI.ArcGIS.DataSourcesGDB.IDataServerManager DataServerManager_ConnectToSQLExpressServer(string sWorkstation) {
            return m_ipUtils.DataServerManager_ConnectToSQLExpressServer(sWorkstation);
        }
        
        /// <summary>
        /// Takes an IWorkspaceEdit rather than an IWorkspace, so callers must supply that interface
        /// on their workspace object. It returns nothing.
        /// </summary>
        public static void Workspace_StopEditingVersioned(ESRI.ArcGIS.Geodatabase.IWorkspaceEdit ipEditWorkspace) {
            m_ipUtils.Workspace_StopEditingVersioned(ipEditWorkspace);
        }
    }
}
