/*
 * Static helpers for the Data Reviewer desktop UI that link batch jobs and their check resources
 * to the layers, standalone tables and workspaces of an ArcMap document. Resources are reduced to
 * "name location" keys with the encrypted password segment removed, and MatchResourcesToLayers
 * builds the same key from map layers so the two can be paired. The feature-layer adders call
 * DoesFeatureClassExistInMap first, so a class is added only when no same-named layer on an equal
 * password-free connection is already present. The GetUniqueWorkspaces overloads walk layers and
 * standalone tables and key each workspace by its connection string, optionally skipping hidden
 * layers. The other members convert integer and enum codes, size form controls, test COM interface
 * support, browse for workspaces and open a Reviewer geoprocessing tool dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.GeoprocessingUI;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Desktop;

namespace ESRI.Reviewer.Utils
{
    /// <summary>
    /// Holds only static members. The private constructor below blocks instances, and
    /// ComVisible(false) keeps this managed class hidden from COM even though nearly every member
    /// takes or returns ArcObjects COM interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Utilities
    {
        /// <summary>
        /// Private so no instance can be created; every member is reached through the class name.
        /// </summary>
        private Utilities() {}

        #region Public Functions

        /// <summary>
        /// Merges the checks of ipBatchJob into ipBatchJobToUpdate, putting each check under the
        /// group of the same name in the target, then copies the source's deprecated-check list.
        /// When the target is null it becomes the source reference itself, so no merging happens
        /// and both variables then refer to one job. No duplicate filtering is done here; a check
        /// already present in the target is passed to the target's Add again, and that Add decides
        /// the outcome.
        /// </summary>
        public static void UnionBatchJobs(IRevBatchJob ipBatchJob, 
                                          ref IRevBatchJob ipBatchJobToUpdate)
        {
            // A null target takes the source as-is. Returning at once matters: falling through
            // would add the source's checks to itself.
            if (ipBatchJobToUpdate == null)
            {
                ipBatchJobToUpdate = ipBatchJob;
                return;
            }

            IEnumBSTR pMyEnum = null;
            // Groups hands back the group names through an out enumerator; Reset places it before
            // the first name so Next returns that first name.
            ipBatchJob.Groups(out pMyEnum);
            pMyEnum.Reset();
            string strCheckGroupName = pMyEnum.Next();
            // The enumerator signals its end with null or an empty string, and either one stops
            // the loop.
            while ((strCheckGroupName != null) && (strCheckGroupName.Length > 0))
            {
                // GetOrderedCheckGroup returns the group's checks in their stored order, so they
                // are appended to the target in that same order. Elements that do not cast to
                // IRevCheck are skipped rather than raising an error.
                IArray pCheckList = ipBatchJob.GetOrderedCheckGroup(strCheckGroupName);
                for (int i = 0; i < pCheckList.Count; i++)
                {
                    IRevCheck pCheck = pCheckList.get_Element(i) as IRevCheck;
                    if (pCheck != null)
                        ipBatchJobToUpdate.Add(strCheckGroupName, pCheck);
                }
                strCheckGroupName = pMyEnum.Next();
            }

            // union batch job deprecated list
            IDeprecatedCheckCollection pBatchInputDeprecatedChecks;
            // Both jobs are cast with "as" to IDeprecatedCheckCollection and then used directly,
            // so both must implement that interface for this step to run.
            pBatchInputDeprecatedChecks = ipBatchJob as IDeprecatedCheckCollection;
            if (pBatchInputDeprecatedChecks.DeprecatedCheckCount > 0)
            {
                // Each deprecated check is added under the group name read at the same index,
                // which keeps every check paired with its own group. A source with no deprecated
                // checks skips the loop entirely.
                for (int i = 0; i < pBatchInputDeprecatedChecks.DeprecatedCheckCount; i++)
                {
                    string strGroupName = pBatchInputDeprecatedChecks.GetDeprecatedCheckGroupname(i);
                    (ipBatchJobToUpdate as IDeprecatedCheckCollection).AddDeprecratedCheck(strGroupName, 
                       pBatchInputDeprecatedChecks.GetDeprecatedCheck(i));
                }
            }             
        }

        /// <summary>
        ///  Takes a given instance of the enumerated type reviewerRowComparisonOperator and converts
        ///  it into a string representation (<,>,=, etc)
        /// </summary>
        /// <param name="CompareOperator"></param>
        /// <returns></returns>
        public static string ComparisonOperatorAsString(reviewerRowComparisonOperator CompareOperator)
        {
            // Every listed case overwrites this value and the default case throws, so an empty
            // string is never actually returned.
            string strCompareOperator = "";
            switch (CompareOperator)
            {
                case ESRI.Reviewer.Engine.reviewerRowComparisonOperator.rrcoEqual:
                    strCompareOperator = "=";
                    break;
                case ESRI.Reviewer.Engine.reviewerRowComparisonOperator.rrcoGreaterThan:
                    strCompareOperator = ">";
                    break;
                case ESRI.Reviewer.Engine.reviewerRowComparisonOperator.rrcoGreaterThanOrEqual:
                    strCompareOperator = ">=";
                    break;
                case ESRI.Reviewer.Engine.reviewerRowComparisonOperator.rrcoLessThan:
                    strCompareOperator = "<";
                    break;
                case ESRI.Reviewer.Engine.reviewerRowComparisonOperator.rrcoLessThanOrEqual:
                    strCompareOperator = "<=";
                    break;
                // Not-equal is rendered as "<>", the SQL form, not "!=".
                case ESRI.Reviewer.Engine.reviewerRowComparisonOperator.rrcoNotEqual:
                    strCompareOperator = "<>";
                    break;
                // Any operator value not listed above throws a plain Exception with the message
                // "Bad Operator" instead of returning a string.
                default:
                    throw new Exception("Bad Operator");
            }

            return strCompareOperator;
        }

        /// <summary>
        ///  Given a set of reviewerObjectClasses and a feature class name, makes a determination for the workspace
        ///  of that feature class name
        /// </summary>
        /// <param name="ipSet"></param>
        /// <param name="fcName"></param>
        /// <returns></returns>
        public static IWorkspaceName GetNamespace(ISet ipSet, string fcName)
        {
            // Reset rewinds the set so the scan always starts at its first item, whatever Next
            // calls the caller made before.
            ipSet.Reset();
            // Items are expected to be RevObjectComboBoxItem objects wrapping a dataset in
            // CustomObject. An item of another type, or one whose CustomObject is not an IDataset,
            // yields null here and ends the loop, so items after it are never examined.
            RevObjectComboBoxItem pObj = ipSet.Next() as RevObjectComboBoxItem;
            IDataset pDataset = pObj == null ? null : pObj.CustomObject as IDataset;

            while (pDataset != null)
            {
                // Matching is exact and case-sensitive on the dataset name, and the first matching
                // item wins.
                if (fcName == pDataset.Name)
                {
                    // The dataset's workspace is cast to IDataset only to reach its FullName. That
                    // IName is returned cast to IWorkspaceName, so the caller receives a name
                    // object describing the workspace, not an opened workspace.
                    IDataset pFCDataset = (IDataset)pDataset.Workspace;
                    IName pName = pFCDataset.FullName;
                    string strName = pName.NameString;
                    return (IWorkspaceName)pName;
                }

                pObj = ipSet.Next() as RevObjectComboBoxItem;
                pDataset = pObj == null ? null : pObj.CustomObject as IDataset;
            }

            // No matching dataset, including the case of an empty set, gives null.
            return null;
        }

        /// <summary>
        /// return a list of all spatial relation items the Reveiwer UI may support.  This 
        /// weeds out all of the spatial rel types we don't need to support in the UI
        /// </summary>
        /// <returns></returns>
        public static List<SpatialRelItem> GetSpatialRelItems()
        {
            // Seven relations are offered, each paired with a localized label from
            // ReviewerDesktopDotNet and the flag true. The order of the Add calls below is the
            // order callers receive the items in.
            List<SpatialRelItem> listSpatialRelations = new List<SpatialRelItem>();
            listSpatialRelations.Add(new SpatialRelItem(ReviewerDesktopDotNet.SpatialRelationContains, esriSpatialRelEnum.esriSpatialRelContains, true));
            listSpatialRelations.Add(new SpatialRelItem(ReviewerDesktopDotNet.SpatialRelationCrosses, esriSpatialRelEnum.esriSpatialRelCrosses, true));
            listSpatialRelations.Add(new SpatialRelItem(ReviewerDesktopDotNet.SpatialRelationIntersects, esriSpatialRelEnum.esriSpatialRelIntersects, true));
            listSpatialRelations.Add(new SpatialRelItem(ReviewerDesktopDotNet.SpatialRelationOverlaps, esriSpatialRelEnum.esriSpatialRelOverlaps, true));
            listSpatialRelations.Add(new SpatialRelItem(ReviewerDesktopDotNet.SpatialRelationRelation, esriSpatialRelEnum.esriSpatialRelRelation, true));
            listSpatialRelations.Add(new SpatialRelItem(ReviewerDesktopDotNet.SpatialRelationTouches, esriSpatialRelEnum.esriSpatialRelTouches, true));
            listSpatialRelations.Add(new SpatialRelItem(ReviewerDesktopDotNet.SpatialRelationWithin, esriSpatialRelEnum.esriSpatialRelWithin, true));
            return listSpatialRelations;
        }

        /// <summary>
        /// Maps an integer code to a spatial relation by parsing the enum member's name
        /// case-insensitively. Codes 1 and 3 through 9 are mapped; every other value, for example
        /// 0, 2 or 10, returns esriSpatialRelUndefined. For instance 4 gives esriSpatialRelTouches,
        /// 7 gives esriSpatialRelWithin and 8 gives esriSpatialRelContains.
        /// </summary>
        public static esriSpatialRelEnum GetSpatialRelEnumValue(int nSpatRel)
        {
            // Fallback returned when no branch below matches the code.
            esriSpatialRelEnum eSpatRel = esriSpatialRelEnum.esriSpatialRelUndefined;
            if (1 == nSpatRel)
            {
                // Enum.Parse with ignoreCase true resolves the member by name, so the returned
                // value is whatever numeric value that member has in the referenced ArcObjects
                // assembly, not the input code itself.
                esriSpatialRelEnum eSpatRel1 = (esriSpatialRelEnum)Enum.Parse(typeof(esriSpatialRelEnum), "esriSpatialRelIntersects", true);
                return eSpatRel1;
            }
            else if (3 == nSpatRel)
            {
                esriSpatialRelEnum eSpatRel2 = (esriSpatialRelEnum)Enum.Parse(typeof(esriSpatialRelEnum), "esriSpatialRelIndexIntersects", true);
                return eSpatRel2;
            }
            else if (4 == nSpatRel)
            {
                esriSpatialRelEnum eSpatRel4 = (esriSpatialRelEnum)Enum.Parse(typeof(esriSpatialRelEnum), "esriSpatialRelTouches", true);
                return eSpatRel4;
            }
            else if (5 == nSpatRel)
            {
                esriSpatialRelEnum eSpatRel5 = (esriSpatialRelEnum)Enum.Parse(typeof(esriSpatialRelEnum), "esriSpatialRelOverlaps", true);
                return eSpatRel5;
            }
            else if (6 == nSpatRel)
            {
                esriSpatialRelEnum eSpatRel6 = (esriSpatialRelEnum)Enum.Parse(typeof(esriSpatialRelEnum), "esriSpatialRelCrosses", true);
                return eSpatRel6;
            }
            else if (7 == nSpatRel)
            {
                esriSpatialRelEnum eSpatRel7 = (esriSpatialRelEnum)Enum.Parse(typeof(esriSpatialRelEnum), "esriSpatialRelWithin", true);
                return eSpatRel7;
            }
            else if (8 == nSpatRel)
            {
                esriSpatialRelEnum eSpatRel8 = (esriSpatialRelEnum)Enum.Parse(typeof(esriSpatialRelEnum), "esriSpatialRelContains", true);
                return eSpatRel8;
            }
            else if (9 == nSpatRel)
            {
                esriSpatialRelEnum eSpatRel9 = (esriSpatialRelEnum)Enum.Parse(typeof(esriSpatialRelEnum), "esriSpatialRelRelation", true);
                return eSpatRel9;
            }
            else
                return eSpatRel;
        }

        /// <summary>
        /// Maps integer codes 0 through 12 to esriUnits members by name. For example 3 gives
        /// esriFeet, 9 gives esriMeters, 11 gives esriDecimalDegrees and 12 gives esriDecimeters.
        /// Any code outside that range, negative values included, returns esriUnknownUnits, which
        /// is the same result as code 0.
        /// </summary>
        public static esriUnits GetEsriUnitsEnumValue(int nUnits)
        {
            // Fallback for any code outside 0 to 12.
            esriUnits eUnits = esriUnits.esriUnknownUnits;
            if (0 == nUnits)
            {
                esriUnits eUnits0 = (esriUnits)Enum.Parse(typeof(esriUnits), "esriUnknownUnits", true);
                return eUnits0;
            }
            else if (1 == nUnits)
            {
                esriUnits eUnits1 = (esriUnits)Enum.Parse(typeof(esriUnits), "esriInches", true);
                return eUnits1;
            }
            else if (2 == nUnits)
            {
                esriUnits eUnits2 = (esriUnits)Enum.Parse(typeof(esriUnits), "esriPoints", true);
                return eUnits2;
            }
            else if (3 == nUnits)
            {
                esriUnits eUnits3 = (esriUnits)Enum.Parse(typeof(esriUnits), "esriFeet", true);
                return eUnits3;
            }
            else if (4 == nUnits)
            {
                esriUnits eUnits4 = (esriUnits)Enum.Parse(typeof(esriUnits), "esriYards", true);
                return eUnits4;
            }
            else if (5 == nUnits)
            {
                esriUnits eUnits5 = (esriUnits)Enum.Parse(typeof(esriUnits), "esriMiles", true);
                return eUnits5;
            }
            else if (6 == nUnits)
            {
                esriUnits eUnits6 = (esriUnits)Enum.Parse(typeof(esriUnits), "esriNauticalMiles", true);
                return eUnits6;
            }
            else if (7 == nUnits)
            {
                esriUnits eUnits7 = (esriUnits)Enum.Parse(typeof(esriUnits), "esriMillimeters", true);
                return eUnits7;
            }
            else if (8 == nUnits)
            {
                esriUnits eUnits8 = (esriUnits)Enum.Parse(typeof(esriUnits), "esriCentimeters", true);
                return eUnits8;
            }
            else if (9 == nUnits)
            {
                esriUnits eUnits9 = (esriUnits)Enum.Parse(typeof(esriUnits), "esriMeters", true);
                return eUnits9;
            }
            else if (10 == nUnits)
            {
                esriUnits eUnits10 = (esriUnits)Enum.Parse(typeof(esriUnits), "esriKilometers", true);
                return eUnits10;
            }
            else if (11 == nUnits)
            {
                esriUnits eUnits11 = (esriUnits)Enum.Parse(typeof(esriUnits), "esriDecimalDegrees", true);
                return eUnits11;
            }
            else if (12 == nUnits)
            {
                esriUnits eUnits12 = (esriUnits)Enum.Parse(typeof(esriUnits), "esriDecimeters", true);
                return eUnits12;
            }
            else
                return eUnits;
        }

        /// <summary>
        /// Queries the current map to determine if the given feature class exists in the map
        /// </summary>
        /// <param name="ipMap"></param>
        /// <param name="ipFC"></param>
        /// <returns></returns>
        public static bool DoesFeatureClassExistInMap(IMap ipMap, IFeatureClass ipFC)
        {
            // A null map or null feature class is reported as not present rather than raising an
            // error.
            if ((ipMap == null) || (ipFC == null)) return false;

            bool bFound = false;
            bool bSameConnection = false;
            // The class must be an IDataset; its name and its workspace together form the identity
            // compared against each layer in the map.
            IDataset ipDataset = ipFC as IDataset;
            string sFCName = ipDataset.Name;
            IWorkspace ipWorkspace = ipDataset.Workspace;
            string sWorkspaceName = ipWorkspace.PathName;

            UID ipUID = new UIDClass();
            // This UID restricts get_Layers to one layer type, and the recursive flag true also
            // walks into group layers, so layers nested in groups are checked too.
            ipUID.Value = "{40A9E885-5533-11D0-98BE-00805F7CED21}";
            try
            {
                // An empty map skips enumeration entirely and the method falls through to return
                // false.
                if (ipMap.LayerCount > 0)
                {
                    IEnumLayer ipEnumLayer = ipMap.get_Layers(ipUID, true);
                    ILayer ipLayer = ipEnumLayer.Next();
                    while (ipLayer != null)
                    {
                        IFeatureLayer ipFeatLayer = ipLayer as IFeatureLayer;
                        if (ipFeatLayer != null)
                        {
                            IFeatureClass ipFeatClass = ipFeatLayer.FeatureClass;
                            IDataset ipFeatDataset = ipFeatClass as IDataset;
                            if (ipFeatDataset != null)
                            {
                                string sMapFCName = ipFeatDataset.Name;
                                // Names are compared case-insensitively here, so a class "Roads"
                                // matches a layer on "ROADS". ActivateLayer, by contrast, compares
                                // names exactly.
                                if (sFCName.ToUpper() == sMapFCName.ToUpper())
                                {
                                    bFound = true;

                                    // Both workspaces are turned into connection strings through
                                    // FullName and IWorkspaceName2, so two same-named classes from
                                    // different connections are told apart.
                                    IDataset ipFeatClassWorkspace = ipWorkspace as IDataset;
                                    IName ipWorkspaceName = ipFeatClassWorkspace.FullName;
                                    string strWorkspaceConnection = (ipWorkspaceName as IWorkspaceName2).ConnectionString;

                                    IDataset ipMapWorkspace = ipFeatDataset.Workspace as IDataset;
                                    IName ipMapWorkspaceName = ipMapWorkspace.FullName;
                                    string strMapWorkspaceConnection = (ipMapWorkspaceName as IWorkspaceName2).ConnectionString;

                                    // Passing true strips the encrypted password segment from both
                                    // strings before the case-insensitive comparison, so the same
                                    // connection stored with and without a password still counts
                                    // as equal.
                                    bSameConnection = Utilities.AreConnectionStringsSame(strWorkspaceConnection,
                                                                                         strMapWorkspaceConnection, true);

                                    // A same-named layer on a different connection does not end
                                    // the scan; only a layer matching both name and connection
                                    // breaks out early.
                                    if (bSameConnection) break;
                                }
                            }
                        }
                        ipLayer = ipEnumLayer.Next();
                    }//while
                }//layer count
            }
            catch (Exception)
            {
                //ignore error, the missing layer will result
                //in this function returning false
            }

            // True only when some layer matched on both name and connection; a name match alone,
            // or any exception during enumeration, gives false.
            if (bFound && bSameConnection) return true;

            return false;
        }

        /// <summary>
        /// Queries the focus map to determine if the given standalone table exists in the map
        /// </summary>
        /// <param name="ipApp"></param>
        /// <param name="ipStandalonetable"></param>
        /// <returns></returns>
        public static bool DoesStandaloneTableExistInWindow(IApplication ipApp, IStandaloneTable ipStandalonetable)
        {
            // Applies the same rule as DoesFeatureClassExistInMap to the focus map's standalone
            // tables: a table counts as present only when one has the same name, ignoring case,
            // and an equal connection string once the password segment is removed from both.
            bool bFound = false;
            bool bSameConnection = false;


            // A document that is not an IMxDocument returns false before the table is examined.
            IMxDocument ipDoc = ipApp.Document as IMxDocument;
            if (ipDoc == null)
            {
                return false;
            }

            
            // The given table's Table must be an IDataset; its name and workspace are the identity
            // compared against each table in the map.
            IDataset ipDataset = ipStandalonetable.Table as IDataset;
            string sFCName = ipDataset.Name;
            IWorkspace ipWorkspace = ipDataset.Workspace;
            string sWorkspaceName = ipWorkspace.PathName;

            IMap ipMap = ipDoc.FocusMap;
            try
            {
                //go through standalone tables
                IStandaloneTableCollection ipSTColletion = ipMap as IStandaloneTableCollection;
                // The count is read once before the loop, and each entry is fetched by index.
                int iLen = ipSTColletion.StandaloneTableCount;
                for (int i = 0; i < iLen; i++)
                {
                    IStandaloneTable ipIterSTable = ipSTColletion.get_StandaloneTable(i);
                    if (ipIterSTable != null)
                    {
                        IDataset ipMapST = ipIterSTable.Table as IDataset;
                        string sMapFCName = ipMapST.Name;
                        // Case is ignored by upper-casing both names before comparing them.
                        if (sFCName.ToUpper().Equals(sMapFCName.ToUpper()))
                        {
                            bFound = true;

                            IDataset ipFeatClassWorkspace = ipWorkspace as IDataset;
                            IName ipWorkspaceName = ipFeatClassWorkspace.FullName;
                            string strWorkspaceConnection = (ipWorkspaceName as IWorkspaceName2).ConnectionString;

                            IDataset ipMapWorkspace = ipMapST.Workspace as IDataset;
                            IName ipMapWorkspaceName = ipMapWorkspace.FullName;
                            string strMapWorkspaceConnection = (ipMapWorkspaceName as IWorkspaceName2).ConnectionString;

                            bSameConnection = Utilities.AreConnectionStringsSame(strWorkspaceConnection,
                                                                                 strMapWorkspaceConnection, true);

                            if (bSameConnection) break;
                        }
                    }
                }//for
                
            }
            catch (Exception)
            {
                //ignore error, the missing layer will result
                //in this function returning false
            }

            // A name match with a different connection still yields false; any exception during
            // the walk also yields false.
            if (bFound && bSameConnection) return true;

            return false;
        }


        /// <summary>
        /// make the layer of the given featureclass visible.
        /// </summary>
        /// <param name="ipMap"></param>
        /// <param name="ipFC"></param>
        /// <returns></returns>
        public static bool ActivateLayer(IMap ipMap, IFeatureClass ipFC)
        {
            // A null map or null class returns false without touching any layer.
            if ((ipMap == null) || (ipFC == null)) return false;

            // Identity here is the exact, case-sensitive dataset name plus the workspace PathName,
            // not the connection string used by DoesFeatureClassExistInMap.
            IDataset ipDataset = ipFC as IDataset;
            string sFCName = ipDataset.Name;
            IWorkspace ipWorkspace = ipDataset.Workspace;
            string sWorkspaceName = ipWorkspace.PathName;

            UID ipUID = new UIDClass();
            // This filter UID differs from the one in DoesFeatureClassExistInMap; the same value
            // is used by the GetUniqueWorkspaces overloads for their layer walks. The recursive
            // flag again includes layers inside groups.
            ipUID.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";
            try
            {
                if (ipMap.LayerCount > 0)
                {
                    IEnumLayer ipEnumLayer = ipMap.get_Layers(ipUID, true);
                    ILayer ipLayer = ipEnumLayer.Next();
                    while (ipLayer != null)
                    {
                        IFeatureLayer ipFeatLayer = ipLayer as IFeatureLayer;
                        if (ipFeatLayer != null)
                        {
                            IFeatureClass ipFeatClass = ipFeatLayer.FeatureClass;
                            IDataset ipFeatDataset = ipFeatClass as IDataset;
                            if (ipFeatDataset != null)
                            {
                                string sMapFCName = ipFeatDataset.Name;
                                // Unlike DoesFeatureClassExistInMap, case matters, so "roads" does
                                // not match "Roads".
                                if (sFCName == sMapFCName)
                                {
                                    IWorkspace ipFeatWorkspace = ipFeatDataset.Workspace;
                                    string sMapWorkspaceName = ipFeatWorkspace.PathName;
                                    // The path comparison is also exact and case-sensitive.
                                    if (sMapWorkspaceName == sWorkspaceName)
                                    {
                                        // Only the first matching layer in enumeration order is
                                        // made visible and the method returns immediately; other
                                        // layers on the same class stay as they were, and the
                                        // visibility of any parent group layer is not changed.
                                        ipLayer.Visible = true;
                                        return true;
                                    }
                                }
                            }
                        }

                        ipLayer = ipEnumLayer.Next();
                    }//while
                }//layer count
            }
            catch (Exception)
            {
                //ignore error, the missing layer will result
                //in this function returning false
            }

            // No match, an empty map or any exception during enumeration gives false.
            return false;
        }

        /// <summary>
        /// Add a new IFeatureLayer for the given feature class to the  
        /// current map and flag the user if it already exists
        /// </summary>
        /// <param name="ipMap"></param>
        /// <param name="ipFC"></param>
        /// <param name="bTurnLayerOn"> determines whether the layer should be added if already exists in map (by setting IFeatureLayer.Visible)</param>
        /// <returns></returns>
        public static bool AddFeatureClassToMap(IMap ipMap, IFeatureClass ipFC, bool bTurnLayerOn)
        {
            //check inputs
            if ((ipMap == null) || (ipFC == null)) return false;

            //create the new feature layer
            IFeatureLayer ipFeatLayer = new FeatureLayerClass();
            // The layer is built before the presence test, so it is simply discarded when the
            // class is already in the map.
            ipFeatLayer.FeatureClass = ipFC;
            // The new layer is labelled with the class's alias name, not its dataset name.
            ipFeatLayer.Name = ipFC.AliasName;

            //Does featureclass already exist in map?
            if (!DoesFeatureClassExistInMap(ipMap, ipFC))
            {
                // bTurnLayerOn decides the new layer's initial visibility. A layer already in the
                // map is never touched, so false means either that the class was already present
                // or that AddLayer failed.
                try
                {
                    //add the new layer to the map
                    ipFeatLayer.Visible = bTurnLayerOn;
                    ipMap.AddLayer(ipFeatLayer as ILayer);
                    return true;
                }
                catch (Exception)
                {
                    // Failures from AddLayer are reported as false rather than rethrown.
                    return false;
                }
            }
            else return false;
        }


        /// <summary>
        /// Add a new IAnnotationLayer for the given feature class to the  
        /// current map and flag the user if it already exists
        /// </summary>
        /// <param name="ipMap"></param>
        /// <param name="ipAnnoFeatClass"></param>
        /// <param name="bTurnLayerOn"> determines whether the layer should be added if already exists in map (by setting IFeatureLayer.Visible)</param>
        /// <returns></returns>
        public static bool AddAnnotationClassToMap(IMap ipMap, IFeatureClass ipAnnoFeatClass, bool bTurnLayerOn)
        {
            //check inputs
            if ((ipMap == null) || (ipAnnoFeatClass == null)) return false;
            // Only feature classes whose extension is an IAnnotationClassExtension are accepted;
            // any other class returns false before a layer is created or the map is touched.
            if (!(ipAnnoFeatClass.Extension is IAnnotationClassExtension)) 
           	{
           		return false;
            }

            //create the new annotation layer
            IAnnotationLayer ipAnnoLayer = new FDOGraphicsLayerClass();
             (ipAnnoLayer as IFeatureLayer).FeatureClass = ipAnnoFeatClass;

            (ipAnnoLayer as IFeatureLayer).Name = ipAnnoFeatClass.AliasName;

            //Does featureclass already exist in map?
            if (!DoesFeatureClassExistInMap(ipMap, ipAnnoFeatClass))
            {
                // Same presence test, visibility rule and error handling as AddFeatureClassToMap,
                // but the layer added is an FDOGraphicsLayer built for the annotation class.
                try
                {
                    //add the new layer to the map
                    (ipAnnoLayer as IFeatureLayer).Visible = bTurnLayerOn; 
                    ipMap.AddLayer(ipAnnoLayer as ILayer);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else return false;
        }

        /// <summary>
        /// Add a new IDimensionLayer for the given feature class to the  
        /// current map and flag the user if it already exists
        /// </summary>
        /// <param name="ipMap"></param>
        /// <param name="ipDimFeatClass"></param>
        /// <param name="bTurnLayerOn"> determines whether the layer should be added if already exists in map (by setting IFeatureLayer.Visible)</param>
        /// <returns></returns>
        public static bool AddDimensionClassToMap(IMap ipMap, 
                                                  IFeatureClass ipDimFeatClass,
                                                  bool bTurnLayerOn)
        {
            //check inputs
            if ((ipMap == null) || (ipDimFeatClass == null)) return false;
            // Only feature classes whose extension is an IDimensionClassExtension are accepted;
            // any other class returns false before a layer is created.
            if (!(ipDimFeatClass.Extension is IDimensionClassExtension))
            {
            	return false;
            }

            //create the new dimension layer
            IDimensionLayer ipDimensionLayer = new DimensionLayerClass();
             (ipDimensionLayer as IFeatureLayer).FeatureClass = ipDimFeatClass;

             (ipDimensionLayer as IFeatureLayer).Name = ipDimFeatClass.AliasName;

            //Does featureclass already exist in map?
            if (!DoesFeatureClassExistInMap(ipMap, ipDimFeatClass))
            {
                // Same presence test, visibility rule and error handling as AddFeatureClassToMap,
                // with a DimensionLayer as the layer added.
                try
                {
                    //add the new layer to the map
                    (ipDimensionLayer as IFeatureLayer).Visible = bTurnLayerOn;
                    ipMap.AddLayer(ipDimensionLayer as ILayer);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else return false;
        }

        /// <summary>
        /// Add a new StandAloneTable for the given table to the current map
        /// </summary>
        /// <param name="ipMap"></param>
        /// <param name="ipStandAloneTable"></param>
        /// <returns></returns>
        public static bool AddStandaloneTableToMap(IMap ipMap,IStandaloneTable ipStandAloneTable)
        {
            //check inputs
            if ((ipMap == null) || (ipStandAloneTable == null)) return false;            

            // The map must also be an IStandaloneTableCollection and the table must report Valid.
            // No presence test is made, so this method does not check whether the table is already
            // in the map.
            IStandaloneTableCollection ipSTColletion = ipMap as IStandaloneTableCollection;
            if ((ipSTColletion != null)&&(ipStandAloneTable.Valid))
            {
                try
                {
                    // A failing AddStandaloneTable call is turned into false by the catch below.
                    ipSTColletion.AddStandaloneTable(ipStandAloneTable);
                    return true;

                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
                return false;            
        }


        /// <summary>
        /// Adds the first feature class of the geometric network that is not yet in the map
        /// </summary>
        /// <param name="ipMap"></param>
        /// <param name="ipGeoNetwork"></param>
        /// <param name="bTurnLayerOn"></param>
        /// <returns></returns>
        public static bool AddGeoNetworkToMap(IMap ipMap, IGeometricNetwork ipGeoNetwork, bool bTurnLayerOn)
        {
            //initial inputs
            if ((ipMap == null) || (ipGeoNetwork == null)) 
                return false;

            // The network is used as a container of its feature classes; a network that is not
            // such a container, or that has no classes, leaves the result false.
            IFeatureClassContainer ipFeatContainer = ipGeoNetwork as IFeatureClassContainer;

            bool bResult = false;

            //get all feature classes in the geometric network
            if ((ipFeatContainer != null)&&(ipFeatContainer.ClassCount > 0))
            {
                // Classes already in the map are skipped; the first class that is missing is added
                // and the loop breaks, so one call adds at most one layer. For a network of three
                // classes where the first is already shown, only the second is added, and the
                // third waits for a later call.
                for (int i = 0; i < ipFeatContainer.ClassCount; i++)
                {
                    IFeatureClass ipFeatClass = ipFeatContainer.get_Class(i);

                    if (ipFeatClass != null)
                    {
                        //create the new feature layer
                        IFeatureLayer ipFeatLayer = new FeatureLayerClass();
                        ipFeatLayer.FeatureClass = ipFeatClass;
                        ipFeatLayer.Name = ipFeatClass.AliasName;

                        //if layer doesn't exist, add the layer
                        if (!DoesFeatureClassExistInMap(ipMap, ipFeatClass))
                        {
                                try
                                {
                                    // AddFeatureClassToMap repeats the presence test and applies
                                    // bTurnLayerOn, and its result becomes this method's result.
                                    bResult = AddFeatureClassToMap(ipMap, ipFeatClass, bTurnLayerOn);
                                }
                                catch (Exception)
                                {
                                    bResult = false;
                                }
                                break;
                        }
                    }
                }//for
            }

            // False when every class was already in the map, when the network had no classes, or
            // when the add failed.
            return bResult;
            
        }

        /// <summary>
        /// Delegates naming to a new RevUtils object; the name returned is whatever that object
        /// derives from ipConfig.
        /// </summary>
        public static string CreateCheckName(IRevCheckConfig ipConfig)
        {
            IRevUtils pUtils = new RevUtilsClass();
            return pUtils.CreateCheckName(ipConfig);
        }

        /// <summary>
        /// Gives ipCopyTo the TableGUIProperties of ipCopyFrom. A null source replaces the target
        /// with a fresh RevTableGUIProperties, discarding whatever the target held before. A null
        /// target is created first so the assignment below has an object to write into.
        /// </summary>
        public static void CopyRevTableProperties(IRevTableGUIProperties ipCopyFrom,
                                                  ref IRevTableGUIProperties ipCopyTo)
        {
            if (ipCopyFrom == null)
                ipCopyTo = new RevTableGUIProperties();
            else
            {
                if (ipCopyTo == null)
                    ipCopyTo = new RevTableGUIProperties();

                // The property value is assigned across exactly as the source's getter returns it.
                ipCopyTo.TableGUIProperties = ipCopyFrom.TableGUIProperties;
            }
        }

        /// <summary>
        /// Opens a table by name. For remote database workspaces the given name is treated as
        /// unqualified: "." is prefixed and the first table name containing that text is opened, so
        /// "PARCELS" finds "OWNER.PARCELS". For every other workspace type the name is handed
        /// straight to OpenTable.
        /// </summary>
        public static ITable QueryTable(string sTableName,
                                        IWorkspace ipWorkspace)
        {
            ITable ipTable;
            if ((ipWorkspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace))
            {
                bool bMatch = false;
                // The leading dot anchors the match right after a qualifier, so "PARCELS" does not
                // match "MYPARCELS". Any name containing ".PARCELS" still matches, and whichever
                // one the enumerator returns first is used.
                sTableName = "." + sTableName;
                // Only datasets of table type are listed, so the substring search runs over table
                // names only.
                IEnumDatasetName ipEnumDataset = ((IWorkspace)ipWorkspace).get_DatasetNames((esriDatasetType.esriDTTable));
                ipEnumDataset.Reset();
                IDatasetName ipDatasetName = ipEnumDataset.Next();
                while (ipDatasetName != null)
                {
                    string sFileName = ipDatasetName.Name;
                    // IndexOf is case-sensitive here, so the given name must use the same case as
                    // the stored name.
                    if ((sFileName.IndexOf(sTableName) != -1))
                    {
                        bMatch = true;
                        sTableName = sFileName;
                        break;
                    }
                    ipDatasetName = ipEnumDataset.Next();
                }
                // When no remote table matched, null is returned instead of calling OpenTable.
                if (bMatch)
                    ipTable = ((IFeatureWorkspace)ipWorkspace).OpenTable(sTableName);
                else
                    ipTable = null;
            }
            else
                ipTable = ((IFeatureWorkspace)ipWorkspace).OpenTable(sTableName);
            return ipTable;
        }

        /// <summary>
        /// Given a IExtension manager, this function will retrieve the Data Reviewer
        /// extension from arcmap
        /// </summary>
        /// <param name="ipEManager"></param>
        /// <returns></returns>
        public static IRevEngineExtension FindRevEngineExtension(IExtensionManager ipEManager)
        {
            // Every failure is rethrown wrapped in an Exception reading "Unable to find Data
            // Reviewer extension", whose inner exception tells which step failed: a null manager,
            // an error raised by FindExtension, no extension found, or an extension that does not
            // support IRevEngineExtension.
            try
            {
                if (ipEManager == null)
                {
                    throw new Exception("Null Extension Manager");
                }
                                 	
                IExtension ipRevExtension = null;
                try
                {
                    // The extension is looked up by the name "Data Reviewer"; an error raised by
                    // the lookup itself is kept as the inner exception of the wrapper thrown
                    // below.
                    ipRevExtension = ipEManager.FindExtension("Data Reviewer");
                }
                catch (Exception ex)
                {
                    throw new Exception("Exception thrown while trying to retreive the extension", ex);
                }

                if (ipRevExtension == null)
                {
                    throw new Exception("Unable to locate extension");
                }
                
                IRevEngineExtension ipRevEngExtension = ipRevExtension as IRevEngineExtension;
                if (ipRevEngExtension == null)
                {
                    throw new Exception("Unable to QI to IRevEngineExtension");
                }
                
                return ipRevEngExtension;
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to find Data Reviewer extension", ex);
            }
        }

        /// <summary>
        /// returns the dataset node for the given node, or for the current ActiveNode
        /// if no node is passed in; for a subtype node its parent dataset node is returned
        /// </summary>
        /// <param name="pNode"></param>
        /// <param name="pTree"></param>
        /// <returns></returns>
        public static ReviewerInfragisticsDatasetNode GetActiveNode(UltraTreeNode pNode, 
                                                    UltraTree pTree)
        {
            // An explicit node takes priority over the tree's ActiveNode, so pTree is only read
            // when pNode is null.
            UltraTreeNode pActiveNode = null;
            if (pNode != null)
            {
                pActiveNode = pNode;
            }
            else
            {
                pActiveNode = pTree.ActiveNode;
            }
            
            // For a node that is neither a dataset node nor a subtype node, both casts give null
            // and null is returned.
            ReviewerInfragisticsDatasetNode pTableNode = pActiveNode as ReviewerInfragisticsDatasetNode;
            ReviewerInfragisticsSubtypeNode pSubtypeNode = pActiveNode as ReviewerInfragisticsSubtypeNode;
            
            if (pSubtypeNode != null)
            {
                // A subtype node is replaced by its parent; if that parent is not a dataset node
                // the result is null.
                pTableNode = pSubtypeNode.Parent as ReviewerInfragisticsDatasetNode;
            }

            return pTableNode;
        }        

        /// <summary>
        /// retrieves the dataset name and subtype code of the given node, or of the
        /// current ActiveNode if no node is passed in
        /// </summary>
        public static void  RetrieveNodeNames(ref string sNodeName, 
                                              ref string sSubtypeNodeName, 
                                              UltraTreeNode pNode,
                                              UltraTree pTree)
        {
            // The node is chosen exactly as in GetActiveNode: the explicit node if given,
            // otherwise the tree's ActiveNode.
            UltraTreeNode pActiveNode = null;
            if (pNode != null)
            {
                pActiveNode = pNode;
            }
            else
            {
                pActiveNode = pTree.ActiveNode;
            }
            
            ReviewerInfragisticsDatasetNode pTableNode = pActiveNode as ReviewerInfragisticsDatasetNode;
            ReviewerInfragisticsSubtypeNode pSubtypeNode = pActiveNode as ReviewerInfragisticsSubtypeNode;

            if (pSubtypeNode != null)
            {
                pTableNode = pSubtypeNode.Parent as ReviewerInfragisticsDatasetNode;
                // For a subtype node, sNodeName receives the parent dataset's name and
                // sSubtypeNodeName the subtype code as text, for example "2".
                sNodeName = pTableNode.Dataset.Name;
                sSubtypeNodeName = pSubtypeNode.SubtypeCode.ToString();
            }
            else if (pTableNode != null)
            {
                sNodeName = pTableNode.Dataset.Name;
                // For a dataset node the subtype name is set to an empty string. Any other kind of
                // node leaves both ref values exactly as the caller passed them in.
                sSubtypeNodeName = "";
            }
        }

        /// <summary>
        /// Called whenever Rev Resources are needed to be named within a list
        /// (needed first by Upgrade Checks)
        /// </summary>
        /// <param name="ipBatchJob">The Batch Job to retrieve the list of Rev Resources from</param>
        /// <returns> List of "Rev Resource Names"</returns>
        public static List<string> GetFeatureClassesNeededForBatchJob(IRevBatchJob ipBatchJob)
        {
            // Each name is added once; the Contains checks keep the list free of duplicates while
            // preserving first-seen order.
            List<string> listOfRevResourceNames = new List<string>();

            for (int i = 0; i < ipBatchJob.Count; i++)
            {
                // Null checks at any index are skipped.
                IRevCheck ipCheck = ipBatchJob[i];
                if (ipCheck != null)
                {
                    //validate resources
                    IRevResource ipResource = ipCheck.ResourceCollection.ResourceToValidate;
                    IEnumBSTR ipEnumBSTR;

                    if (ipResource.Resource is ITable)
                    {
                        // Table names come from IRevResourceName here, while secondary resources
                        // further down are named by IDataset.Name.
                        IRevResourceName ipRevResName = (IRevResourceName)ipResource;
                        if (!listOfRevResourceNames.Contains(ipRevResName.Name))
                        {
                            listOfRevResourceNames.Add(ipRevResName.Name);
                        }
                    }
                    else
                    {
                        if (ipResource.ResourceType == reviewerResourceType.rrtRelationshipClassResource)  //for upgrade checks only
                        {
                            // Origin and destination are wrapped in a RevTableResourceClass only
                            // so they are named through IRevResourceName the same way as a table
                            // resource.
                            ITable ipOriginTable = (ITable)((IRelationshipClass)ipResource.Resource).OriginClass;
                            IRevResource ipRevRes = new RevTableResourceClass();
                            ipRevRes.Resource = ipOriginTable;
                            IRevResourceName ipRevResName = (IRevResourceName)ipRevRes;
                            if (!listOfRevResourceNames.Contains(ipRevResName.Name))
                            {
                                listOfRevResourceNames.Add(ipRevResName.Name);
                            }
                            ITable ipDestinationTable = (ITable)((IRelationshipClass)ipResource.Resource).DestinationClass;
                            // The same wrapper is reused for the destination; the origin's name
                            // has already been stored in the list, so replacing Resource does not
                            // alter it.
                            ipRevRes.Resource = ipDestinationTable;
                            ipRevResName = (IRevResourceName)ipRevRes;
                            if (!listOfRevResourceNames.Contains(ipRevResName.Name))
                            {
                                listOfRevResourceNames.Add(ipRevResName.Name);
                            }
                        }
                        else if (ipResource.ResourceType == reviewerResourceType.rrtGeometricNetwork)
                        {
                            IGeometricNetwork ipGeomNetwork = ipResource.Resource as IGeometricNetwork;
                            if (ipGeomNetwork != null)
                            {
                                // The three feature types are read one after another, junctions
                                // first, then simple edges, then complex edges, so the list
                                // follows that grouping.
                                IEnumFeatureClass ipClassesEnum = ipGeomNetwork.get_ClassesByType(esriFeatureType.esriFTSimpleJunction);
                                ipClassesEnum.Reset();
                                IFeatureClass enumItem = ipClassesEnum.Next();
                                while (enumItem != null)
                                {
                                    IRevResource ipRevRes = new RevFeatureClassResourceClass();
                                    ipRevRes.Resource = enumItem;
                                    IRevResourceName ipRevResName = (IRevResourceName)ipRevRes;
                                    if (!listOfRevResourceNames.Contains(ipRevResName.Name))
                                    {
                                        listOfRevResourceNames.Add(ipRevResName.Name);
                                    }
                                    enumItem = ipClassesEnum.Next();
                                }

                                ipClassesEnum = null;
                                enumItem = null;
                                ipClassesEnum = ipGeomNetwork.get_ClassesByType(esriFeatureType.esriFTSimpleEdge);
                                ipClassesEnum.Reset();
                                enumItem = ipClassesEnum.Next();
                                while (enumItem != null)
                                {
                                    IRevResource ipRevRes = new RevFeatureClassResourceClass();
                                    ipRevRes.Resource = enumItem;
                                    IRevResourceName ipRevResName = (IRevResourceName)ipRevRes;
                                    if (!listOfRevResourceNames.Contains(ipRevResName.Name))
                                    {
                                        listOfRevResourceNames.Add(ipRevResName.Name);
                                    }
                                    enumItem = ipClassesEnum.Next();
                                }

                                ipClassesEnum = null;
                                ipClassesEnum = ipGeomNetwork.get_ClassesByType(esriFeatureType.esriFTComplexEdge);
                                ipClassesEnum.Reset();
                                enumItem = ipClassesEnum.Next();
                                while (enumItem != null)
                                {
                                    IRevResource ipRevRes = new RevFeatureClassResourceClass();
                                    ipRevRes.Resource = enumItem;
                                    IRevResourceName ipRevResName = (IRevResourceName)ipRevRes;
                                    if (!listOfRevResourceNames.Contains(ipRevResName.Name))
                                    {
                                        listOfRevResourceNames.Add(ipRevResName.Name);
                                    }
                                    enumItem = ipClassesEnum.Next();
                                }
                            }                            
                        }
                    }
                    //add secondary resources
                    ipEnumBSTR = ipCheck.ResourceCollection.SecondaryResourceKeys;
                    ipEnumBSTR.Reset();
                    string strKey = "";
                    // An exception from Next is swallowed and leaves the key empty, which ends the
                    // loop just as if there were no more keys.
                    try
                    {
                        strKey = ipEnumBSTR.Next();
                    }
                    catch (Exception) { }
                    while (strKey != null && strKey.Length > 0)
                    {
                        // Only secondary resources that are tables are named, using their dataset
                        // name; other secondary types add nothing.
                        if (ipCheck.ResourceCollection.GetSecondaryResource(strKey).Resource is ITable)
                        {
                            ITable ipTable = ipCheck.ResourceCollection.GetSecondaryResource(strKey).Resource as ITable;
                            IDataset ipDataset = (IDataset)ipTable;
                            if (!listOfRevResourceNames.Contains(ipDataset.Name))
                            {
                                listOfRevResourceNames.Add(ipDataset.Name);
                            }
                        }
                        // Clearing the key before each Next means a throwing Next leaves an empty
                        // string and stops the loop instead of repeating the previous key.
                        strKey = "";
                        try
                        {
                            strKey = ipEnumBSTR.Next();
                        }
                        catch (Exception) { }
                    }//while keys
                }//each ipCheck
            }
            return listOfRevResourceNames;
        }//GetFeatureClassesNeededForBatchJob

        /// <summary>
        /// Works like GetFeatureClassesNeededForBatchJob, but each entry is "name location" with
        /// the encrypted password segment removed from the location, which is the key format
        /// MatchResourcesToLayers compares layers against. It also expands composite checks into
        /// their stored configurations, adds every class of a topology resource, and guards the
        /// relationship and secondary-resource paths against null values.
        /// </summary>
        public static List<string> GetResourceNamesFromBatchJob(IRevBatchJob ipBatchJob)
        {
            List<string> listNames = new List<string>();

            // A null job gives an empty list, never null.
            if (ipBatchJob == null)
                return listNames;

            string sKey = "";
            // A new composite check is created only to read its ID; any check in the job with that
            // same ID is treated as a composite.
            IRevCheck compCheck = new RevCompositeCheckClass() as IRevCheck;
            ICheckConfigHelper ipConfigHelper = new CheckConfigHelperClass();
            IRevResourceCollection resourceCollection = null; 
            IRevResource resource = null;
            IRevResourceName revResourceName = null;

            for (int i = 0; i < ipBatchJob.Count; i++)
            {
                IRevCheck ipCheck = ipBatchJob[i];
                sKey = "";

                if (ipCheck != null)
                {
                    if (compCheck.ID == ipCheck.ID)
                    {
                        int nCount = 0;
                        // Composite configurations are stored as parameters named "Config_0",
                        // "Config_1" and so on. Reading stops at the first index that is missing,
                        // so with Config_0 and Config_2 present but Config_1 absent, Config_2 is
                        // never read.
                        string sConfigKey = "Config_";
                        bool bAdd = true;
                        while (bAdd)
                        {
                            string sConfigkeyName = sConfigKey + nCount.ToString();
                            nCount++;
                            IRevCheckConfig ipConfig = ipCheck.Config.GetParameter(sConfigkeyName) as IRevCheckConfig;
                            if (ipConfig == null)
                                break;

                            // CheckConfigHelper turns each stored configuration into a resource
                            // collection, whose primary and secondary resources are then named
                            // like those of an ordinary check.
                            resourceCollection = ipConfigHelper.GetResourcesFromCheckConfig(ipConfig);
                            resource = resourceCollection.ResourceToValidate;
                            revResourceName = resource as IRevResourceName;
                            string sResName = revResourceName.Name + " " 
                                + Utilities.RemovePasswordFromConnectionString(revResourceName.Location);
                            if (!listNames.Contains(sResName))
                            {
                                listNames.Add(sResName);
                            }

                            IEnumBSTR enumSecondaryResourceKeys = resourceCollection.SecondaryResourceKeys;
                            enumSecondaryResourceKeys.Reset();
                            sKey = enumSecondaryResourceKeys.Next();
                            // Secondary keys end at null or an empty string; each key's resource
                            // is named regardless of its type.
                            while ((sKey != null) && ("" != sKey))
                            {
                                IRevResource ipRevResource = (IRevResource)resourceCollection.GetSecondaryResource(sKey);
                                sResName = ((IRevResourceName)ipRevResource).Name + " "
                                   + Utilities.RemovePasswordFromConnectionString(((IRevResourceName)ipRevResource).Location);
                                if (!listNames.Contains(sResName))
                                {
                                    listNames.Add(sResName);
                                }
                                sKey = enumSecondaryResourceKeys.Next();
                            }


                        }//while
                    }
                    else
                    {
                        // An ordinary check uses its own resource collection for the
                        // primary-resource step below.
                        resourceCollection = ipCheck.ResourceCollection;
                    }

                    // For a composite check, resourceCollection still holds the last
                    // configuration's collection at this point, so that configuration's primary
                    // resource is examined a second time; the Contains test keeps its name from
                    // being listed twice.
                    resource = resourceCollection.ResourceToValidate;

                    // Table resources add one entry each, built from name and password-free
                    // location.
                    if (resource.Resource is ITable)
                    {
                        revResourceName = resource as IRevResourceName;
                        string sResName = revResourceName.Name + " "
                                  + Utilities.RemovePasswordFromConnectionString(revResourceName.Location);                       
                        if (!listNames.Contains(sResName))
                        {
                            listNames.Add(sResName);
                        }
                    }
                    else
                    {
                        if (resource.ResourceType == reviewerResourceType.rrtRelationshipClassResource)  //for upgrade checks only
                        {
                            IRelationshipClass rel = resource.Resource as IRelationshipClass;
                            // A relationship class with no origin adds nothing; the destination is
                            // only examined once an origin exists, and then only if it is not
                            // null.
                            if ((rel != null) && (rel.OriginClass != null))
                            {
                                ITable ipOriginTable = (ITable)rel.OriginClass;
                                IRevResource ipRevRes = new RevTableResourceClass();
                                ipRevRes.Resource = ipOriginTable;
                                revResourceName = ipRevRes as IRevResourceName;
                                string sResName = revResourceName.Name + " "
                                     + Utilities.RemovePasswordFromConnectionString(revResourceName.Location);                             
                                if (!listNames.Contains(sResName))
                                {
                                    listNames.Add(sResName);
                                }

                                if (rel.DestinationClass != null)
                                {
                                    ITable ipDestinationTable = (ITable)rel.DestinationClass;
                                    ipRevRes.Resource = ipDestinationTable;
                                    revResourceName = ipRevRes as IRevResourceName;
                                    sResName = revResourceName.Name + " "
                                        + Utilities.RemovePasswordFromConnectionString(revResourceName.Location);
                                    if (!listNames.Contains(sResName))
                                    {
                                        listNames.Add(sResName);
                                    }
                                }
                            }
                        }
                        else if (resource.ResourceType == reviewerResourceType.rrtGeometricNetwork)
                        {
                            IGeometricNetwork ipGeomNetwork = resource.Resource as IGeometricNetwork;
                            if (ipGeomNetwork != null)
                            {
                                IEnumFeatureClass ipClassesEnum = ipGeomNetwork.get_ClassesByType(esriFeatureType.esriFTSimpleJunction);
                                ipClassesEnum.Reset();
                                IFeatureClass enumItem = ipClassesEnum.Next();
                                while (enumItem != null)
                                {
                                    IRevResource ipRevRes = new RevFeatureClassResourceClass();
                                    ipRevRes.Resource = enumItem;
                                    revResourceName = ipRevRes as IRevResourceName;
                                    string sResName = revResourceName.Name + " "
                                       + Utilities.RemovePasswordFromConnectionString(revResourceName.Location);
                                    if (!listNames.Contains(sResName))
                                    {
                                        listNames.Add(sResName);
                                    }
                                    enumItem = ipClassesEnum.Next();
                                }

                                ipClassesEnum = null;
                                enumItem = null;
                                ipClassesEnum = ipGeomNetwork.get_ClassesByType(esriFeatureType.esriFTSimpleEdge);
                                ipClassesEnum.Reset();
                                enumItem = ipClassesEnum.Next();
                                while (enumItem != null)
                                {
                                    IRevResource ipRevRes = new RevFeatureClassResourceClass();
                                    ipRevRes.Resource = enumItem;
                                    revResourceName = ipRevRes as IRevResourceName;
                                    string sResName = revResourceName.Name + " "
                                      + Utilities.RemovePasswordFromConnectionString(revResourceName.Location);
                                    if (!listNames.Contains(sResName))
                                    {
                                        listNames.Add(sResName);
                                    }
                                    enumItem = ipClassesEnum.Next();
                                }

                                ipClassesEnum = null;
                                ipClassesEnum = ipGeomNetwork.get_ClassesByType(esriFeatureType.esriFTComplexEdge);
                                ipClassesEnum.Reset();
                                enumItem = ipClassesEnum.Next();
                                while (enumItem != null)
                                {
                                    IRevResource ipRevRes = new RevFeatureClassResourceClass();
                                    ipRevRes.Resource = enumItem;
                                    revResourceName = ipRevRes as IRevResourceName;
                                    string sResName = revResourceName.Name + " "
                                     + Utilities.RemovePasswordFromConnectionString(revResourceName.Location);
                                    if (!listNames.Contains(sResName))
                                    {
                                        listNames.Add(sResName);
                                    }
                                    enumItem = ipClassesEnum.Next();
                                }
                            }                            
                        }
                        else if (resource.ResourceType == reviewerResourceType.rrtTopology)
                        {
                            // Topology resources contribute every feature class in the topology's
                            // container, but only when the topology supports
                            // IFeatureClassContainer.
                            ITopology ipTopology = resource.Resource as ITopology;
                            if ((ipTopology != null) && (ipTopology is IFeatureClassContainer))
                            {
                                IEnumFeatureClass ipClassesEnum = (ipTopology as IFeatureClassContainer).Classes;
                                ipClassesEnum.Reset();
                                IFeatureClass enumItem = ipClassesEnum.Next();
                                while (enumItem != null)
                                {
                                    IRevResource ipRevRes = new RevFeatureClassResourceClass();
                                    ipRevRes.Resource = enumItem;
                                    revResourceName = ipRevRes as IRevResourceName;
                                    string sResName = revResourceName.Name + " "
                                       + Utilities.RemovePasswordFromConnectionString(revResourceName.Location);
                                    if (!listNames.Contains(sResName))
                                    {
                                        listNames.Add(sResName);
                                    }
                                    enumItem = ipClassesEnum.Next();

                                }

                            }
                        }
                    }

                    //get sec resourcess
                    IEnumBSTR enumSecondaryKeys = ipCheck.ResourceCollection.SecondaryResourceKeys;
                    // Secondary resources come from the check's own collection, not from any
                    // composite configuration handled above. An exception from Next is swallowed
                    // and ends the walk.
                    enumSecondaryKeys.Reset();
                    sKey = "";
                    try
                    {
                        sKey = enumSecondaryKeys.Next();
                    }
                    catch (Exception) { }

                    // Unlike the loop in GetFeatureClassesNeededForBatchJob, null resources and
                    // non-table resources are passed over without ending the walk; only an empty
                    // or null key stops it.
                    while (!(string.IsNullOrEmpty(sKey)))
                    {
                        IRevResource ipRevResource = (IRevResource)ipCheck.ResourceCollection.GetSecondaryResource(sKey);
                        if ((ipRevResource != null) && (ipRevResource.Resource != null))
                        {
                            if (ipRevResource.Resource is ITable)
                            {
                                revResourceName = ipRevResource as IRevResourceName;
                                if (revResourceName != null)
                                {
                                    string sResName = revResourceName.Name + " "
                                                + Utilities.RemovePasswordFromConnectionString(revResourceName.Location);
                                    if (!listNames.Contains(sResName))
                                    {
                                        listNames.Add(sResName);
                                    }
                                }
                            }
                        }
                        sKey = "";
                        try
                        {
                            sKey = enumSecondaryKeys.Next();
                        }
                        catch (Exception) { }
                        
                    }
                }
            }

            return listNames;
        }//GetResourceNamesFromBatchJob

        /// <summary>
        /// Finds the IFeatureClass in the given featureLayerDefintiions based on 
        /// the .Name and .Location properties that are used as keys in hashmaps
        /// </summary>
        /// <param name="listResourceNames"></param>
        /// <param name="listOfLayers"></param>
        /// <returns></returns>
        public static Dictionary<string, List<IFeatureLayer>> MatchResourcesToLayers(List<string> listResourceNames, List<IFeatureLayer> listOfLayers)
        {
            // Each distinct name in listResourceNames gets exactly one entry, even when no layer
            // matches, so callers can spot unmatched resources by an empty list. A name appearing
            // twice in the input is processed only once.
            Dictionary<string, List<IFeatureLayer>> dictMatchedLayers = new Dictionary<string, List<IFeatureLayer>>();

            // Either list being null gives an empty dictionary rather than null.
            if ((listResourceNames == null) || (listOfLayers == null))
                return dictMatchedLayers;

            foreach (string sName in listResourceNames)
            {
                if (!(dictMatchedLayers.ContainsKey(sName)))
                {
                    List<IFeatureLayer> listTempMatchingLayers = new List<IFeatureLayer>();
                    foreach (IFeatureLayer ipLayer in listOfLayers)
                    {
                        // Layers whose feature class is null or not an IDataset are skipped. A
                        // null dataset name or an unreadable workspace connection becomes an empty
                        // part in the test value instead of stopping the match.
                        if (ipLayer.FeatureClass != null)
                        {
                            IDataset ipDataset = null;
                            if ((ipLayer.FeatureClass != null) && (ipLayer.FeatureClass is IDataset))
                            {
                                ipDataset = ipLayer.FeatureClass as IDataset;
                            }
                            if (ipDataset != null)
                            {
                                string sFCName = "";
                                string strWorkspaceConnection = "";
                                if (ipDataset.Name != null)
                                {
                                    sFCName = ipDataset.Name;
                                }
                                IWorkspace ipWorkspace = ipDataset.Workspace;
                                if ((ipWorkspace != null) && (ipWorkspace is IDataset))
                                {
                                    IName ipWorkspaceName = (ipWorkspace as IDataset).FullName;
                                    if ((ipWorkspaceName != null) && (ipWorkspaceName is IWorkspaceName2))
                                    {
                                        strWorkspaceConnection = (ipWorkspaceName as IWorkspaceName2).ConnectionString;
                                    }
                                }
                                // Builds the same "name location" key as
                                // GetResourceNamesFromBatchJob. For example, a layer on class
                                // ROADS with connection "SERVER=gis;ENCRYPTED_PASSWORD=x;USER=a"
                                // yields "ROADS SERVER=gis;USER=a".
                                string strTestValue = sFCName + " " + Utilities.RemovePasswordFromConnectionString(strWorkspaceConnection);
                                // Case is ignored for both the name and the location part, and
                                // every layer that matches is collected, not just the first.
                                if (string.Equals(sName, strTestValue, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    listTempMatchingLayers.Add(ipLayer);
                                }
                            }
                        }
                    }
                    dictMatchedLayers.Add(sName, listTempMatchingLayers);
                }
            }
            return dictMatchedLayers;
        }

        /// <summary>
        /// redirect the given rev resource to the new workspace (only valid for 
        /// workspaces, tables and featureclasses)
        /// </summary>
        /// <param name="ipResource"></param>
        /// <param name="ipNewWorkspace"></param>
        public static void RedirectResourceToNewWorkspace(ref IRevResource ipResource, IWorkspace ipNewWorkspace)
        {
            // A workspace resource is simply pointed at the new workspace and the method returns.
            if (ipResource.ResourceType == reviewerResourceType.rrtWorkspace)
            {
                //just set the value of the resource given the workspace
                ipResource.Resource = ipNewWorkspace;
                return;
            }
            else
            {
                //using the Rev resource Name value, we can re-open the table from the registered workspace
                IRevResourceName ipRevResName = ipResource as IRevResourceName;
                // Resources that do not expose IRevResourceName cannot be looked up by name and
                // are rejected immediately with their own message.
                if (ipRevResName == null)
                {
                    throw new Exception("Submitted resource cannot be redirected to given workspace as it does not support this operation");
                }

                //the name property contains an unqualified name, need to find out 
                //the qualified name based on the dataset name passed in.
                string strResourceName = ipRevResName.Name;

                // Only feature class and table resources are reopened; every other type, such as a
                // relationship class or geometric network, falls through to the final exception.
                if ((reviewerResourceType.rrtFeatureClassResource == ipResource.ResourceType ) || 
                    (reviewerResourceType.rrtTableResource == ipResource.ResourceType))
                {
                    
                    IFeatureWorkspace ipFWSpace = ipNewWorkspace as IFeatureWorkspace;
                    esriWorkspaceType eType = ipNewWorkspace.Type;
                    // The new workspace's SQL syntax is used both to split the stored name and to
                    // rebuild it in the form that workspace expects.
                    ISQLSyntax ipSQLSyntax = ipNewWorkspace as ISQLSyntax;
                    try
                    {
                        // Make sure we qualify the table name appropriately
                        string strTestTableName;
                        string strTestOwner;
                        string strTestDatabase;
                        ipSQLSyntax.ParseTableName(strResourceName, out strTestDatabase, 
                                                    out strTestOwner, out strTestTableName);

                        string strQName;
                        // If ParseTableName splits the stored name into a database, an owner and
                        // the table "Roads", a local geodatabase opens just "Roads", while every
                        // other workspace type opens the name QualifyTableName rebuilds from all
                        // three parts.
                        if (eType == esriWorkspaceType.esriLocalDatabaseWorkspace)
                        {//Need to use Unqualified FC Name for local geodatabase workspace types
                            strQName = strTestTableName;
                        }
                        else
                        {
                            strQName = ipSQLSyntax.QualifyTableName(strTestDatabase, strTestOwner, 
                                                                        strTestTableName);
                        }
                        // OpenTable raises an error when the table is absent; the catch below
                        // swallows it and control reaches the general failure at the end.
                        ITable ipTable = ipFWSpace.OpenTable(strQName);
                        
                        //if we didn't get an exception,return the valid table
                        if (ipTable != null)
                        {
                            ipResource.Resource = ipTable as object;
                            return;
                        }
                        
                    }
                    catch (Exception)
                    {
                     
                    }
                }

                // Reached for unsupported resource types, for a null table, and for any error
                // while reopening; in all of these cases the resource's current value is left
                // unchanged.
                throw new Exception("Cannot modify this resource's workspace");
            }             
        }


        /// <summary>
        /// Finds the feature with object ID FeatureID in every focus-map feature layer whose
        /// dataset matches DatasetName, and WorkspaceString when given, selects it in the map and
        /// returns all such features. An empty DatasetName returns an empty array, a null
        /// application returns null, and a document or map that cannot be read also returns the
        /// empty array.
        /// </summary>
        public static IArray GetFeaturesFromFeatureLayer(IApplication ipApp, string DatasetName, string WorkspaceString, int FeatureID)
        {
            IArray ret = new ESRI.ArcGIS.esriSystem.Array();

            if (!string.IsNullOrEmpty(DatasetName))
            {
                if (ipApp == null) return null;

                IMxDocument ipMxDoc = ipApp.Document as IMxDocument;
                IDataset ipDS = null;
                ILayer ipMatchingLayer = null;
                // Keeps only the part after the last dot, so "gis.editor.Roads" becomes "Roads". A
                // name without a dot stays whole because LastIndexOf returns -1 and Substring then
                // starts at 0.
                string supportsDuplicateErrorName = DatasetName.Substring(DatasetName.LastIndexOf('.') + 1);
                if (ipMxDoc != null)
                {
                    IMap ipMap = ipMxDoc.FocusMap;
                    if (ipMap != null)
                    {
                        IFeatureLayer ipFL = null;
                        // A null UID with recursive true enumerates every layer in the map,
                        // including layers inside group layers.
                        IEnumLayer enumLayers = ipMap.get_Layers(null, true);
                        enumLayers.Reset();
                        ILayer layer = enumLayers.Next();
                        while (layer != null)
                        {
                            ipFL = layer as IFeatureLayer;
                            // Cleared for each layer so a match found on an earlier layer is never
                            // searched again for this one.
                            ipMatchingLayer = null;
                            if (ipFL != null)
                            {
                                IDataset ipCurrentDS = ipFL.FeatureClass as IDataset;
                                if (ipCurrentDS != null)
                                {
                                    // Layers whose dataset is of table type are skipped.
                                    if (ipCurrentDS.Type == esriDatasetType.esriDTTable)
                                    {
                                        layer = enumLayers.Next();
                                        continue;
                                    }

                                    string checkName = ipCurrentDS.Name;
                                    string supportsDuplicateCheckName = checkName.Substring(checkName.LastIndexOf('.') + 1);
                                    // The layer's workspace connection string is what
                                    // WorkspaceString is compared with, ignoring case.
                                    string wsString = ((ipCurrentDS.Workspace as IDataset).FullName as IWorkspaceName2).ConnectionString;
                                    // Four name pairings are accepted: the full or unqualified
                                    // search name against the full or unqualified layer name. For
                                    // example, a search for "Roads" matches a layer on
                                    // "editor.Roads", and a search for "gis.editor.Roads" matches
                                    // a layer on "Roads".
                                    if (DatasetName.Equals(checkName, StringComparison.InvariantCultureIgnoreCase) ||
                                        DatasetName.Equals(supportsDuplicateCheckName, StringComparison.InvariantCultureIgnoreCase) ||
                                        supportsDuplicateErrorName.Equals(checkName, StringComparison.InvariantCultureIgnoreCase) ||
                                        supportsDuplicateErrorName.Equals(supportsDuplicateCheckName, StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        // An empty WorkspaceString accepts a name match from any
                                        // workspace; otherwise the connection strings must also be
                                        // equal.
                                        if (string.IsNullOrEmpty(WorkspaceString))
                                        {
                                            ipDS = ipCurrentDS;
                                            ipMatchingLayer = layer;
                                        }
                                        else
                                        {
                                            if (WorkspaceString.Equals(wsString, StringComparison.InvariantCultureIgnoreCase))
                                            {
                                                ipDS = ipCurrentDS;
                                                ipMatchingLayer = layer;
                                            }
                                        }
                                    }

                                    // Only a layer matched in this pass is searched, using that
                                    // layer's own feature class.
                                    IFeatureLayer ipFLayer = ipMatchingLayer as IFeatureLayer;
                                    if (ipFLayer != null)
                                    {
                                        IFeatureClass ipFC = ipFLayer.FeatureClass;
                                        IFeatureLayerDefinition ipFLDef = ipFLayer as IFeatureLayerDefinition;
                                        IFeature ipFeat = null;
                                        // A layer with a definition query is searched through a
                                        // query filter instead of GetFeature, so the query still
                                        // applies to the lookup.
                                        if ((ipFLDef != null) && (ipFLDef.DefinitionExpression.Length > 0))
                                        {
                                            IQueryFilter ipQF = new QueryFilterClass();
                                            // The layer's definition query is kept. The ID test is
                                            // ANDed on, so a feature hidden by the definition is
                                            // not selected. For example "(TYPE = 2) AND OBJECTID
                                            // = 15".
                                            ipQF.WhereClause = "(" + ipFLDef.DefinitionExpression + ") AND " + ipFC.OIDFieldName + " = " + FeatureID.ToString();
                                            IFeatureCursor ipFeatCursor = ipFC.Search(ipQF, false);
                                            ipFeat = ipFeatCursor.NextFeature();
                                        }
                                        else
                                        {
                                            ipFeat = ipFC == null ? null : ipFC.GetFeature(FeatureID);
                                        }

                                        if (ipFeat != null)
                                        {
                                            // Each feature found is selected in the focus map and
                                            // appended to the result, so matches from several
                                            // layers all end up in both.
                                            ipMxDoc.FocusMap.SelectFeature(layer, ipFeat);
                                            ret.Add(ipFeat);
                                        }
                                    }
                                }
                            }
                            layer = enumLayers.Next();
                        }
                        // Returns the collected features, possibly none, once every layer has been
                        // visited.
                        return ret;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Finds the layer in the focus map whose dataset matches the given dataset
        /// name and workspace connection string
        /// </summary>
        /// <param name="ipApp"></param>
        /// <param name="DatasetName"></param>
        /// <param name="WorkspaceString"></param>
        /// <returns></returns>
        public static ESRI.ArcGIS.Carto.ILayer GetFeatureLayer(IApplication ipApp, string DatasetName, string WorkspaceString)
        {
            // An empty DatasetName gives null straight away.
            if (!string.IsNullOrEmpty(DatasetName))
            {
                if (ipApp == null) return null;

                IMxDocument ipMxDoc = ipApp.Document as IMxDocument;
                IDataset ipDS = null;
                IDataset ipDupeDS = null;
                ILayer ipMatchingLayer = null;
                ILayer ipDupeMatchingLayer = null;
                // Unqualified form of the search name, the text after the last dot, used for the
                // fallback match below.
                string supportsDuplicateErrorName = DatasetName.Substring(DatasetName.LastIndexOf('.') + 1);
                if (ipMxDoc != null)
                {
                    IMap ipMap = ipMxDoc.FocusMap;
                    if (ipMap != null)
                    {
                        IFeatureLayer ipFL = null;
                        IEnumLayer enumLayers = ipMap.get_Layers(null, true);
                        enumLayers.Reset();
                        ILayer layer = enumLayers.Next();
                        while (layer != null)
                        {
                            ipFL = layer as IFeatureLayer;
                            if (ipFL != null)
                            {
                                IDataset ipCurrentDS = ipFL.FeatureClass as IDataset;
                                if (ipCurrentDS != null)
                                {
                                    if (ipCurrentDS.Type == esriDatasetType.esriDTTable)
                                    {
                                        layer = enumLayers.Next();
                                        continue;
                                    }

                                    string checkName = ipCurrentDS.Name;
                                    string supportsDuplicateCheckName = checkName.Substring(checkName.LastIndexOf('.') + 1);
                                    string wsString = ((ipCurrentDS.Workspace as IDataset).FullName as IWorkspaceName2).ConnectionString;

                                    // An exact, case-insensitive match on the full dataset name is
                                    // kept in ipMatchingLayer. Later exact matches overwrite it,
                                    // so the last such layer in enumeration order is the one
                                    // returned.
                                    if (DatasetName.Equals(checkName, StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        if (string.IsNullOrEmpty(WorkspaceString))
                                        {
                                            ipDS = ipCurrentDS;
                                            ipMatchingLayer = layer;
                                        }
                                        else
                                        {
                                            if (WorkspaceString.Equals(wsString, StringComparison.InvariantCultureIgnoreCase))
                                            {
                                                ipDS = ipCurrentDS;
                                                ipMatchingLayer = layer;
                                            }
                                        }
                                    }
                                    else if (supportsDuplicateErrorName.Equals(checkName, StringComparison.InvariantCultureIgnoreCase) ||
                                        supportsDuplicateErrorName.Equals(supportsDuplicateCheckName, StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        // A match on unqualified names is held separately as a
                                        // fallback; again the last matching layer wins, and
                                        // WorkspaceString applies the same way.
                                        if (string.IsNullOrEmpty(WorkspaceString))
                                        {
                                            ipDupeDS = ipCurrentDS;
                                            ipDupeMatchingLayer = layer;
                                        }
                                        else
                                        {
                                            if (WorkspaceString.Equals(wsString, StringComparison.InvariantCultureIgnoreCase))
                                            {
                                                ipDupeDS = ipCurrentDS;
                                                ipDupeMatchingLayer = layer;
                                            }
                                        }
                                    }
                                }
                            }

                            layer = enumLayers.Next();
                        }

                        // The fallback is used only when no exact match was found. For a search on
                        // "gis.editor.Roads", a layer on exactly that name beats a layer on
                        // "Roads" wherever each appears in the map.
                        if (ipDS == null)
                        {
                            if ((ipDupeDS != null) && (ipDupeMatchingLayer != null))
                            {
                                ipMatchingLayer = ipDupeMatchingLayer;
                            }
                        }

                        // Null when neither an exact nor a fallback match was found.
                        return ipMatchingLayer;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Flattens a resource collection into a list with the resource to validate first and then
        /// the secondary resources in key order. Null resources are left out, and a null collection
        /// returns null rather than an empty list.
        /// </summary>
        public static IList<IRevResource> GetResourceListFromResourceCollection(IRevResourceCollection ipResourceCollection)
        {
            IList<IRevResource> ipResourceList = null;
            if (ipResourceCollection != null)
            {
                ipResourceList = new List<IRevResource>();
                IRevResource ipResource = ipResourceCollection.ResourceToValidate;
                if (ipResource != null)
                {
                    ipResourceList.Add(ipResource);
                }
                IEnumBSTR ipEnumSecondaryKeys = ipResourceCollection.SecondaryResourceKeys;
                if (ipEnumSecondaryKeys != null)
                {
                    ipEnumSecondaryKeys.Reset();
                    string strSecondaryKey = ipEnumSecondaryKeys.Next();
                    // The walk ends on a null key; an empty key is still passed to
                    // GetSecondaryResource.
                    while (strSecondaryKey != null)
                    {
                        ipResource = ipResourceCollection.GetSecondaryResource(strSecondaryKey);
                        if (ipResource != null)
                        {
                            ipResourceList.Add(ipResource);
                        }
                        strSecondaryKey = ipEnumSecondaryKeys.Next();
                    }
                }
            }
            return ipResourceList;
        }

        /// <summary>
        /// Builds a set of the object classes and datasets behind a resource collection. Feature
        /// class, table and object class resources add their IObjectClass; workspace, relationship
        /// class and geometric network resources add their IDataset; every other type, and any
        /// failed cast, adds nothing. The collection itself must not be null.
        /// </summary>
        public static ISet GetObjectClassesFromResourceCollection(IRevResourceCollection ipResCollection)
        {

            ISet ipSet = new SetClass();

            IRevResource ipRevResource = ipResCollection.ResourceToValidate;
            if (ipRevResource != null)
            {
                // The primary resource goes through the same type switch as the secondary
                // resources below.
                switch (ipRevResource.ResourceType)
                {
                    case reviewerResourceType.rrtFeatureClassResource:
                    case reviewerResourceType.rrtTableResource:
                    case reviewerResourceType.rrtObjectClass:
                        IObjectClass ipOClass = ipRevResource.Resource as IObjectClass;
                        if (ipOClass != null)
                        {
                            ipSet.Add(ipOClass);
                        }
                        break;

                    case reviewerResourceType.rrtWorkspace:
                    case reviewerResourceType.rrtRelationshipClassResource:
                    case reviewerResourceType.rrtGeometricNetwork:
                        IDataset ipDataset = ipRevResource.Resource as IDataset;
                        if (ipDataset != null)
                        {
                            ipSet.Add(ipDataset);
                        }
                        break;
                    default:
                        break;
                }
            }


            IEnumBSTR ipEnumSecKeys = ipResCollection.SecondaryResourceKeys;
            if (ipEnumSecKeys != null)
            {
                ipEnumSecKeys.Reset();
                string sKey = ipEnumSecKeys.Next();
                // Secondary processing starts only when the first key is neither null nor empty.
                if ((sKey != null) && ("" != sKey))
                {
                    ipRevResource = null;
                    ipRevResource = ipResCollection.GetSecondaryResource(sKey);
                    // The walk ends at the first empty key or the first key whose resource comes
                    // back null, so resources after such a key are not read.
                    while (ipRevResource != null)
                    {

                        switch (ipRevResource.ResourceType)
                        {
                            case reviewerResourceType.rrtFeatureClassResource:
                            case reviewerResourceType.rrtTableResource:
                            case reviewerResourceType.rrtObjectClass:
                                IObjectClass ipOClass = ipRevResource.Resource as IObjectClass;
                                if (ipOClass != null)
                                {
                                    ipSet.Add(ipOClass);
                                }
                                break;

                            case reviewerResourceType.rrtWorkspace:
                            case reviewerResourceType.rrtRelationshipClassResource:
                            case reviewerResourceType.rrtGeometricNetwork:
                                IDataset ipDataset = ipRevResource.Resource as IDataset;
                                if (ipDataset != null)
                                {
                                    ipSet.Add(ipDataset);
                                }
                                break;

                            default:
                                break;
                        }

                        sKey = ipEnumSecKeys.Next();
                        ipRevResource = null;
                        if ((sKey != null) && ("" != sKey))
                        {
                            ipRevResource = ipResCollection.GetSecondaryResource(sKey);
                        }
                    }//while
                }//secondaryKeys
            }
            return ipSet;
        }//GetObjectClassesFromResourceCollection

        /// <summary>
        /// Given an active map, retrieve a unique set of workspaces used by the map's layers.
        /// If bVisiblePonly is set to true, return only workspaces for layers whose visibility 
        /// property is set to true
        ///  
        /// </summary>
        /// <param name="ipMap"></param>
        /// <param name="bVisibleLayersOnly"></param>
        /// <returns></returns>
        public static IDictionary<string, IWorkspace> GetUniqueWorkspaces(IMap ipMap, bool bVisibleLayersOnly)
        {
            // Always returns a dictionary: empty for a null map or when nothing qualifies.
            IDictionary<string, IWorkspace> dictWorkspaces = new Dictionary<string, IWorkspace>();

            if (ipMap == null)
                return dictWorkspaces;

            //Get layers off the map
            
            List<string> listGroupLayerLayerNames =  new List<string>();
            // When only visible layers count, the children of hidden group layers are collected by
            // name first, because a layer inside a hidden group can still report Visible as true.
            if (bVisibleLayersOnly)
            {
                try
                {
                    UID ipEnumGroupLayerUID = new UIDClass();
                    // This UID limits the enumeration to group layers, and recursion includes
                    // group layers nested inside other groups.
                    ipEnumGroupLayerUID.Value = "{EDAD6644-1810-11D1-86AE-0000F8751720}";
                    IEnumLayer ipEnumGroupLayer = ipMap.get_Layers(ipEnumGroupLayerUID, true);
                    IGroupLayer groupLayer = ipEnumGroupLayer.Next() as IGroupLayer;
                    while (groupLayer != null)
                    {
                        // Only the direct children of each hidden group are recorded.
                        if (!(groupLayer.Visible))
                        {
                            ICompositeLayer compGroupLayer = groupLayer as ICompositeLayer;
                            for (int i = 0; i < compGroupLayer.Count; i++)
                            {
                                ILayer ipLayer = compGroupLayer.get_Layer(i);
                                // Exclusion is by name, so any other layer in the map that shares
                                // a name with a hidden group's child is excluded as well.
                                listGroupLayerLayerNames.Add(ipLayer.Name);
                            }
                        }
                        groupLayer = ipEnumGroupLayer.Next() as IGroupLayer;
                    }
                }
                catch (Exception) { }
            }

            try
            {
                UID ipEnumLayerUID = new UIDClass();
                ipEnumLayerUID.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";
                IEnumLayer ipEnumLayer = ipMap.get_Layers(ipEnumLayerUID, true);
                ILayer layer = ipEnumLayer.Next();
                while (layer != null)
                {
                    //if bVisibleLayersOnly == true, then check the visibility property of the layer
                    if (   ((bVisibleLayersOnly)&&(layer.Visible))
                           ||(!(bVisibleLayersOnly))
                       )
                   {
                       // A layer is used when visibility is not required or the layer is visible,
                       // and then only if its name is not among the hidden groups' children.
                       if (!listGroupLayerLayerNames.Contains(layer.Name))
                       {
                           //check if layer is FeatureLayer
                           IFeatureLayer ipFeatureLayer = layer as IFeatureLayer;
                           if (ipFeatureLayer != null)
                           {
                               IFeatureClass ipFeatureClass = ipFeatureLayer.FeatureClass;

                               if (ipFeatureClass != null)
                               {
                                   IDataset ipDataset = ipFeatureClass as IDataset;
                                   if (ipDataset != null)
                                   {
                                       IWorkspace ipWorkspace = ipDataset.Workspace;
                                       // The connection string is the dictionary key. A workspace
                                       // whose FullName is not an IWorkspaceName2, or whose
                                       // connection string is empty, is skipped.
                                       string strWorkspaceConnection = (ipWorkspace as IDataset).FullName as IWorkspaceName2 == null ?
                                           null : ((ipWorkspace as IDataset).FullName as IWorkspaceName2).ConnectionString;

                                       if ((ipWorkspace != null) && (strWorkspaceConnection != null)
                                           && (strWorkspaceConnection.Length > 0))
                                       {
                                           //only add it if it doesn't already exist
                                           if (!(dictWorkspaces.ContainsKey(strWorkspaceConnection)))
                                           {
                                               // The first workspace seen for a connection string
                                               // is kept; later ones with the same key are ignored.
                                               dictWorkspaces.Add(strWorkspaceConnection, ipWorkspace);
                                           }
                                       }
                                   }
                               }
                           }
                       }
                   }
                    layer = ipEnumLayer.Next();
                }

            } catch (Exception) {}

            // Standalone tables are included whatever bVisibleLayersOnly says. Each phase has its
            // own catch, so a failure while walking layers still lets the tables be read.
            try
            {
                //Check standalone tables too
                IStandaloneTableCollection ipSTColletion = ipMap as IStandaloneTableCollection;

                for (int i = 0, iLen = ipSTColletion.StandaloneTableCount; i < iLen; i++)
                {
                    IStandaloneTable ipIterSTable = ipSTColletion.get_StandaloneTable(i);
                    // Entries where the cast to IDataset gives null are skipped; the same key
                    // rules apply as for layers.
                    IDataset ipMapST = ipIterSTable as IDataset;
                    if (ipMapST != null)
                    {
                        IWorkspace ipWorkspace = ipMapST.Workspace;
                        string strWorkspaceConnection = (ipWorkspace as IDataset).FullName as IWorkspaceName2 == null ?
                            null : ((ipWorkspace as IDataset).FullName as IWorkspaceName2).ConnectionString;

                        if ((ipWorkspace != null) && (strWorkspaceConnection != null) 
                            && (strWorkspaceConnection.Length > 0))
                        {
                            //only add it if it doesn't already exist
                            if (!(dictWorkspaces.ContainsKey(strWorkspaceConnection)))
                            {
                                dictWorkspaces.Add(strWorkspaceConnection, ipWorkspace);
                            }
                        }                        
                    }
                }//for
            } catch (Exception) { }

            return dictWorkspaces;
        }//GetUniqueWorkspaces

        /// <summary>
        /// Given the application, retrieve a unique set of workspaces used by the focus map's layers.
        /// If VisibleLayersOnly is set to true, return only workspaces for layers whose visibility 
        /// property is set to true
        ///   
        /// </summary>
        /// <param name="ipApp"></param>
        /// <param name="VisibleLayersOnly"></param>
        /// <returns></returns>
        public static IDictionary<string, IWorkspace> GetUniqueWorkspaces(IApplication ipApp, 
                                                                         bool VisibleLayersOnly)
        {         
            // Returns null for a null application or a document that is not an IMxDocument;
            // otherwise it returns the IMap overload's result for the focus map, which is never
            // null.
            IDictionary<string, IWorkspace> dictWorkspaces = null;

            if (ipApp == null)
                return null;

            IMxDocument ipMxDoc = ipApp.Document as IMxDocument;
            if (ipMxDoc != null)
            {
                IMap ipMap = ipMxDoc.FocusMap;
                //retrieve the dictionary of workspaces
                dictWorkspaces = Utilities.GetUniqueWorkspaces(ipMap, VisibleLayersOnly);
            }

            return dictWorkspaces;
        }//GetUniqueWorkspaces

        /// <summary>
        /// Walks the focus map like the IMap overload, and also fills ipLstDSNames with the
        /// distinct dataset names of every qualifying layer and standalone table. The dictionary is
        /// created only when the first workspace is found, so a map without any returns null even
        /// when ipLstDSNames holds names.
        /// </summary>
        public static IDictionary<string, IWorkspace> GetUniqueWorkspaces(IApplication ipApp, bool bVisibleOnly, 
                                                                          out IList<string> ipLstDSNames)
        {
            IDictionary<string, IWorkspace> dictWorkspaces = null;
            // The out list is assigned first so it is valid on every return path, including the
            // early null return.
            ipLstDSNames = new List<string>();

            if (ipApp == null)
                return null;

            IMxDocument ipMxDoc = ipApp.Document as IMxDocument;
            if (ipMxDoc != null)
            {
                IMap ipMap = ipMxDoc.FocusMap;
                List<string> listGroupLayerLayerNames = new List<string>();

                if (bVisibleOnly)
                {
                    try
                    {
                        UID ipEnumGroupLayerUID = new UIDClass();
                        ipEnumGroupLayerUID.Value = "{EDAD6644-1810-11D1-86AE-0000F8751720}";
                        IEnumLayer ipEnumGroupLayer = ipMap.get_Layers(ipEnumGroupLayerUID, true);
                        IGroupLayer groupLayer = ipEnumGroupLayer.Next() as IGroupLayer;
                        while (groupLayer != null)
                        {
                            if (!(groupLayer.Visible))
                            {
                                ICompositeLayer compGroupLayer = groupLayer as ICompositeLayer;
                                for (int i = 0; i < compGroupLayer.Count; i++)
                                {
                                    ILayer ipLayer = compGroupLayer.get_Layer(i);
                                    listGroupLayerLayerNames.Add(ipLayer.Name);
                                }
                            }
                            groupLayer = ipEnumGroupLayer.Next() as IGroupLayer;
                        }
                    }
                    catch (Exception) { }
                }

                try
                {
                    UID ipEnumLayerUID = new UIDClass();
                    ipEnumLayerUID.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";
                    IEnumLayer ipEnumLayer = ipMap.get_Layers(ipEnumLayerUID, true);
                    ILayer layer = ipEnumLayer.Next();
                    while (layer != null)
                    {
                        //if bVisibleLayersOnly == true, then check the visibility property of the layer
                        if (((bVisibleOnly) && (layer.Visible))
                               || (!(bVisibleOnly))
                               )
                        {
                            if (!listGroupLayerLayerNames.Contains(layer.Name))
                            {
                                //check if layer is FeatureLayer
                                IFeatureLayer ipFeatureLayer = layer as IFeatureLayer;
                                if (ipFeatureLayer != null)
                                {
                                    IFeatureClass ipFeatureClass = ipFeatureLayer.FeatureClass;

                                    if (ipFeatureClass != null)
                                    {
                                        IDataset ipDataset = ipFeatureClass as IDataset;
                                        if (ipDataset != null)
                                        {
                                            // Names are recorded before the workspace test, so a
                                            // layer whose connection string is empty still
                                            // contributes its dataset name.
                                            if (!ipLstDSNames.Contains(ipDataset.Name))
                                            {
                                                ipLstDSNames.Add(ipDataset.Name);
                                            }

                                            IWorkspace ipWorkspace = ipDataset.Workspace;
                                            string strWorkspaceConnection = (ipWorkspace as IDataset).FullName as IWorkspaceName2 == null ?
                                                null : ((ipWorkspace as IDataset).FullName as IWorkspaceName2).ConnectionString;

                                            if ((ipWorkspace != null) && (strWorkspaceConnection != null) 
                                                && (strWorkspaceConnection.Length > 0))
                                            {
                                                // The first qualifying workspace creates the
                                                // dictionary; from then on its count is at least
                                                // one, so the second branch effectively checks only
                                                // for a new key.
                                                if (dictWorkspaces == null)
                                                {
                                                    dictWorkspaces = new Dictionary<string, IWorkspace>();
                                                    dictWorkspaces.Add(strWorkspaceConnection, ipWorkspace);

                                                }
                                                else if ((dictWorkspaces.Count > 0) && (!dictWorkspaces.ContainsKey(strWorkspaceConnection)))
                                                {
                                                    dictWorkspaces.Add(strWorkspaceConnection, ipWorkspace);
                                                }
                                            } 
                                        }
                                    }
                                }
                            }
                        }

                        layer = ipEnumLayer.Next();
                    }

                }
                catch (Exception) { }

                // Standalone tables are included here whatever bVisibleOnly says, and their names
                // are recorded before the workspace test just as for layers.
                try
                {
                    //Check standalone tables too
                    IStandaloneTableCollection ipSTColletion = ipMap as IStandaloneTableCollection;

                    for (int i = 0, iLen = ipSTColletion.StandaloneTableCount; i < iLen; i++)
                    {
                        IStandaloneTable ipIterSTable = ipSTColletion.get_StandaloneTable(i);
                        IDataset ipMapST = ipIterSTable as IDataset;
                        if (ipMapST != null)
                        {
                            if (!ipLstDSNames.Contains(ipMapST.Name))
                            {
                                ipLstDSNames.Add(ipMapST.Name);
                            }

                            IWorkspace ipWorkspace = ipMapST.Workspace;
                            string strWorkspaceConnection = (ipWorkspace as IDataset).FullName as IWorkspaceName2 == null ?
                                null : ((ipWorkspace as IDataset).FullName as IWorkspaceName2).ConnectionString;

                            if ((ipWorkspace != null) && (strWorkspaceConnection != null) 
                                && (strWorkspaceConnection.Length > 0))
                            {
                                if (dictWorkspaces == null)
                                {
                                    dictWorkspaces = new Dictionary<string, IWorkspace>();
                                    dictWorkspaces.Add(strWorkspaceConnection, ipWorkspace);

                                }
                                else if ((dictWorkspaces.Count > 0) && (!dictWorkspaces.ContainsKey(strWorkspaceConnection)))
                                {
                                    dictWorkspaces.Add(strWorkspaceConnection, ipWorkspace);
                                }
                            }
                        }
                    }//for
                }
                catch (Exception) { }

            }
            return dictWorkspaces;
        }//GetUniqueWorkspaces

        /// <summary>
        /// Add a new RelationshipClass for the given feature class to the  
        /// current map and flag the user if it already exists
        /// </summary>
        /// <param name="ipMap"></param>
        /// <param name="ipRelClass"></param>
        /// <param name="bTurnLayerOn"> determines whether the layer should be added if already exists in map (by setting IFeatureLayer.Visible)</param>
        /// <returns></returns>
        public static bool AddRelationshipClassToMap(IMap ipMap, IRelationshipClass ipRelClass, bool bTurnLayerOn)
        {
            //check inputs
            if ((ipMap == null) || (ipRelClass == null)) return false;


            // Only the origin class of the relationship is considered; the destination class is
            // never added by this method.
            IObjectClass ipOriginObjectClass = ipRelClass.OriginClass;
            IFeatureClass ipOriginODClass = ipOriginObjectClass as IFeatureClass;

            bool bResult = false;
            // A feature-class origin becomes a feature layer, subject to the same presence test
            // and visibility rule as AddFeatureClassToMap; a non-spatial origin becomes a
            // standalone table.
            if ((ipOriginObjectClass != null) && (ipOriginODClass != null))
            {
                //if OriginObject is a feature class, create feature layer
                IFeatureLayer featLayer = new FeatureLayerClass();
                featLayer.FeatureClass = ipOriginODClass;
                featLayer.Name = ipOriginODClass.AliasName;

                if (!DoesFeatureClassExistInMap(ipMap, ipOriginODClass))
                {
                    try
                    {
                        //add the new layer to the map
                        featLayer.Visible = bTurnLayerOn;
                        ipMap.AddLayer(featLayer as ILayer);
                        bResult = true;
                    }
                    catch (Exception)
                    {
                        bResult = false;
                    }
                }
            }
            else if ((ipOriginObjectClass != null) && (ipOriginODClass == null))
            {
                //if the ipObjectClass is not null and the ipFeatureClass is null
                //create a standalone table
                IStandaloneTable ipTable = new StandaloneTableClass();
                // The object class is attached as a table through an ITable cast, and Valid then
                // decides whether it can be added.
                ipTable.Table = ipOriginObjectClass as ITable;

                IStandaloneTableCollection ipSTColletion = ipMap as IStandaloneTableCollection;
                if ((ipSTColletion != null) && (ipTable != null) && (ipTable.Valid))
                {
                    try
                    {
                        ipSTColletion.AddStandaloneTable(ipTable);
                        bResult =  true;
                    }
                    catch (Exception)
                    {
                        bResult = false;
                    }
                }
            }
                
            // False when the origin is null, already shown as a layer, invalid as a table, or when
            // adding failed.
            return bResult;
            
        }

        /// <summary>
        /// Adds the first feature class of the topology that is not yet in the map
        /// </summary>
        /// <param name="ipMap"></param>
        /// <param name="ipTopology"></param>
        /// <param name="bTurnLayerOn"></param>
        /// <returns></returns>
        public static bool AddTopologyToMap(IMap ipMap, ITopology ipTopology, bool bTurnLayerOn)
        {
            //check inputs
            if ((ipMap == null) || (ipTopology == null)) return false;

            //make sure we can get the Feature Classes in the topology
            IFeatureClassContainer ipContainer = ipTopology as IFeatureClassContainer;

            // Follows the pattern of AddGeoNetworkToMap: the first class in the topology that is
            // not yet in the map is added and the loop stops, so at most one layer is added per
            // call, and false comes back when every class is already present.
            bool bSuccess = false;
            if (ipContainer != null)
            {
                for (int i = 0; i < ipContainer.ClassCount; i++)
                {
                    //for each feature class retrieved, make sure that it doesn't 
                    //already exist in the map
                    IFeatureClass ipFC = ipContainer.get_Class(i);
                    if (ipFC != null)
                    {
                        if (!DoesFeatureClassExistInMap(ipMap, ipFC))
                        {
                            try
                            {
                                bSuccess = AddFeatureClassToMap(ipMap, ipFC, bTurnLayerOn);
                            }
                            catch (Exception)
                            {
                                bSuccess = false;
                            }
                            break;
                        }
                    }
                }
            }
            else
            {
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Opens a Reviewer geoprocessing tool as a modal dialog parented to handle and returns the
        /// flag and messages that InvokeModal reports. The method contains no await, so it runs to
        /// completion on the calling thread and returns an already finished task. For the
        /// EnableDataReviewer function it first fills the function's four parameters from the given
        /// workspace, spatial reference and configuration keyword.
        /// </summary>
        public async static Task<Tuple<bool, IGPMessages>> LaunchDRGpTool( int handle, IWorkspace ipReviewerWorkspace, AppRef ipApp, string strToolname, string strGPFunctionName, ISpatialReference ipSpatialRef, string strConfigKeyword)
        {
            IGPToolCommandHelper2 pToolCmdhelper = null;
            string progID = "esriGeoprocessingUI.GPToolCommandHelper";
            // The helper is created late-bound from its ProgID; if that ProgID is not registered,
            // or creation fails, (false, null) is returned before any tool is looked up.
            Type oGPToolCommandHelperType = Type.GetTypeFromProgID(progID);
            if (oGPToolCommandHelperType != null)
            {
                try
                {
                    pToolCmdhelper = System.Activator.CreateInstance(oGPToolCommandHelperType) as IGPToolCommandHelper2;
                }
                catch (Exception) { return new Tuple<bool, IGPMessages>(false, null); }
            }
            else
            {
                return new Tuple<bool, IGPMessages>(false, null);
            }

            IGPFunctionFactory ipFunctionFactory = new ReviewerFunctionFactoryClass() as IGPFunctionFactory;
            UID ipCLSID = new UIDClass();
            ipCLSID.Value = "esriGeoprocessingUI.ArcToolboxExtension";
            // The ArcToolbox extension is found through the application by its CLSID string, and
            // the tool is then looked up by strToolname.
            IArcToolboxExtension ipToolboxExt = (ipApp as IApplication).FindExtensionByCLSID(ipCLSID) as IArcToolboxExtension;
            IArcToolbox ipToolbox = ipToolboxExt.ArcToolbox;
            IGPTool ipGPTool = ipToolbox.GetToolbyNameString(strToolname);
            pToolCmdhelper.SetTool(ipGPTool);

            // A tool that cannot be found raises an exception naming strToolname instead of
            // producing a false result.
            if (ipGPTool == null) throw new Exception(string.Format("Unable to get {0} geoprocessing tool", strToolname));

            IGPUtilities pGpUtilities = new GPUtilitiesClass();
            IGPTool pGpTool = pToolCmdhelper.Tool;

            // The workspace parameter must be set to a valid geodatabase path
            IArray pParaArray = pGpTool.ParameterInfo;
            // Use the first parameter of the tool
            Object pObject = pParaArray.get_Element(0);
            IGPParameter pGpParameter = pObject as IGPParameter;

            IGPValue pgpVal = null;
            pgpVal = pGpParameter.Value as IGPValue;

            // Get the parameters of the reviewer function
            IArray additionalParamArray = ipFunctionFactory.GetFunction(strGPFunctionName).ParameterInfo;

            string strWSPath = "";

            // Only EnableDataReviewer gets parameters filled in. The array later passed to
            // InvokeModal comes from the Reviewer function factory's definition of
            // strGPFunctionName, not from the tool found above, so any other function name opens
            // with that definition's own parameter values.
            if (strGPFunctionName == "EnableDataReviewer")
            {
                esriWorkspaceType wkspType = ipReviewerWorkspace.Type;
                //parameter 1 - workspace
                if (ipReviewerWorkspace != null)
                {
                    // Parameter positions are fixed: index 0 the workspace, 1 the spatial
                    // reference, 2 a boolean and 3 the configuration keyword. A null workspace or
                    // spatial reference leaves that parameter at its default value.
                    IGPParameter pGpWSParameter = additionalParamArray.get_Element(0) as IGPParameter;
                    IGPDataType pGpWSDataType = new DEWorkspaceTypeClass();
                    // MakeGPValueFromObject converts the open workspace into a geoprocessing
                    // value; setting it through IGPParameterEdit updates the parameter object held
                    // in the array passed to InvokeModal.
                    IGPValue pGpWSValue = pGpUtilities.MakeGPValueFromObject(ipReviewerWorkspace);
                    (pGpWSParameter as IGPParameterEdit).Value = pGpWSValue;
                    strWSPath = pGpWSValue.GetAsText();
                    pGpWSParameter = null;
                    pGpWSDataType = null;
                    pGpWSValue = null;
                }

                //parameter 2 - spatial reference
                if (ipSpatialRef != null)
                {
                    IGPParameter pGpCSParameter = additionalParamArray.get_Element(1) as IGPParameter;
                    IGPSpatialReference pGpCSValue = new GPSpatialReferenceClass();
                    pGpCSValue.SpatialReference = ipSpatialRef;
                    (pGpCSParameter as IGPParameterEdit).Value = pGpCSValue as IGPValue;
                    pGpCSParameter = null;
                    pGpCSValue = null;
                }

                //parameter 3 - setting true or false
                IGPParameter psetGpParameter = additionalParamArray.get_Element(2) as IGPParameter;
                IGPDataType pSetGpDataType = new GPBooleanTypeClass();
                // The boolean parameter is always set to FALSE, created from its text form.
                IGPValue pSetGpValue = pSetGpDataType.CreateValue("FALSE");
                (psetGpParameter as IGPParameterEdit).Value = pSetGpValue;

                //parameter 4 - config keyword
                IGPParameter pConfigKeywordParameter = additionalParamArray.get_Element(3) as IGPParameter;
                IGPDataType pConfigKeywordDatatype = new GPStringTypeClass();
                // strConfigKeyword is passed through as a string value, whatever text it holds.
                IGPValue pConfigKeywordValue = pConfigKeywordDatatype.CreateValue(strConfigKeyword);
                (pConfigKeywordParameter as IGPParameterEdit).Value = pConfigKeywordValue;
                psetGpParameter = null;
                pSetGpDataType = null;
                pSetGpValue = null;
                pConfigKeywordParameter = null;
                pConfigKeywordDatatype = null;
                pConfigKeywordValue = null;
            }


            bool ret;
            IGPMessages msgs;
            // InvokeModal blocks until the dialog closes and hands its result and messages back
            // through the out values.
            pToolCmdhelper.InvokeModal(handle, additionalParamArray, out ret, out msgs);
            return new Tuple<bool, IGPMessages>(ret, msgs);
        }

        /// <summary>
        /// for GDB Types the path name property of the workspace will be a 
        /// file location, for SDE Types the value needs to be formatted in 
        /// a more readable way (such as database:instance:username@version)
        /// Method modified to provide handling for various types of dbms values and
        /// additional handling for the strVersion parameter.  If the 
        /// strVersion parameter is set for a particular workspace, 
        /// the value should override any version that's specified
        /// in the workspace.
        /// </summary>
        /// <param name="ipWorkspace"></param>
        /// <returns></returns>
        public static string GetWorkspaceNameString(IWorkspace ipWorkspace, string strVersion)
        {
            // A null workspace, or one that is neither a local nor a remote database, gives an
            // empty string.
            string sName = "";

            if (ipWorkspace == null)
                return sName;

            esriWorkspaceType eType = ipWorkspace.Type;

            // Local geodatabases are named by their path.
            if (eType == esriWorkspaceType.esriLocalDatabaseWorkspace)
            {
                sName = ipWorkspace.PathName;
            }
            else if (eType == esriWorkspaceType.esriRemoteDatabaseWorkspace)
            {
                // A remote workspace that has a PathName uses it; only when that is empty is a
                // name assembled from the connection properties.
                if (!(string.IsNullOrEmpty(ipWorkspace.PathName)))
                {
                    sName = ipWorkspace.PathName;
                }
                else
                {
                    if (null != ipWorkspace)
                    {
                        IDatabaseConnectionInfo2 databaseConnInfo = ipWorkspace as IDatabaseConnectionInfo2;

                        // The name is assembled per DBMS; any DBMS not listed below leaves it
                        // empty.
                        switch (databaseConnInfo.ConnectionDBMS)
                        {
                            case esriConnectionDBMS.esriDBMS_Oracle:
                                // Oracle: SERVER, or INSTANCE when SERVER is missing or empty,
                                // followed by the version in parentheses. For example SERVER
                                // "orahost" with VERSION "SDE.DEFAULT" gives
                                // "orahost(SDE.DEFAULT)".
                                IPropertySet pProperties = ipWorkspace.ConnectionProperties;
                                try
                                {
                                    if (null != pProperties)
                                    {
                                        // Each property read sits in its own try, so a property
                                        // that cannot be read just leaves sName as it was and the
                                        // next step still runs.
                                        sName = ((object)pProperties.GetProperty("SERVER")).ToString();
                                    }
                                }
                                catch (Exception) { }
                                if (string.IsNullOrEmpty(sName))
                                {
                                    try
                                    {
                                        if (null != pProperties)
                                        {
                                            sName = ((object)pProperties.GetProperty("INSTANCE")).ToString();
                                        }
                                    }
                                    catch (Exception) { }
                                }


                                // A non-empty strVersion replaces the workspace's own VERSION
                                // property in the name.
                                if (!string.IsNullOrEmpty(strVersion))
                                {
                                    sName += ("(" + strVersion + ")");
                                }
                                else
                                {
                                    try
                                    {
                                        if (null != pProperties.GetProperty("VERSION"))
                                        {
                                            sName += ("(" + ((object)pProperties.GetProperty("VERSION")).ToString() + ")");
                                        }
                                    }
                                    catch (Exception) { }
                                }

                                break;
                            case esriConnectionDBMS.esriDBMS_SQLServer:
                                // SQL Server: enterprise geodatabases are named by DATABASE plus
                                // the version; personal and workgroup ones by their database with
                                // the same version rule; any other server class leaves the name
                                // empty.
                                if (databaseConnInfo.GeodatabaseServerClass == esriGeodatabaseServerClassType.esriServerClassEnterprise)
                                {
                                    IPropertySet pProperties2 = ipWorkspace.ConnectionProperties;
                                    try
                                    {
                                        if (null != pProperties2.GetProperty("DATABASE"))
                                        {
                                            sName = ((object)pProperties2.GetProperty("DATABASE")).ToString();
                                        }
                                    }
                                    catch (Exception) { }

                                    if (!string.IsNullOrEmpty(strVersion))
                                    {
                                        sName += ("(" + strVersion + ")");
                                    }
                                    else
                                    {
                                        try
                                        {
                                            if (null != pProperties2.GetProperty("VERSION"))
                                            {
                                                sName += ("(" + ((object)pProperties2.GetProperty("VERSION")).ToString() + ")");
                                            }
                                        }
                                        catch (Exception) { }
                                    }
                                }
                                else if (databaseConnInfo.GeodatabaseServerClass == esriGeodatabaseServerClassType.esriServerClassPersonal
                                    || databaseConnInfo.GeodatabaseServerClass == esriGeodatabaseServerClassType.esriServerClassWorkgroup)
                                {
                                    IPropertySet pProperties2 = ipWorkspace.ConnectionProperties;
                                    try
                                    {
                                        if (null != pProperties2.GetProperty("DATABSE"))
                                        {
                                            // sName is still empty when this branch starts, so the
                                            // conditional prefix adds nothing and the result is
                                            // just the database name.
                                            sName = (string.IsNullOrEmpty(sName) ? "" : sName + @"\") + ((object)pProperties2.GetProperty("DATABASE")).ToString();
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        // If the first read throws, the lowercase property name
                                        // "database" is tried instead.
                                        if (null != pProperties2.GetProperty("database"))
                                        {
                                            sName = (string.IsNullOrEmpty(sName) ? "" : sName + @"\") + ((object)pProperties2.GetProperty("database")).ToString();

                                        }
                                    }
                                    if (!string.IsNullOrEmpty(strVersion))
                                    {
                                        sName += ("(" + strVersion + ")");
                                    }
                                    else
                                    {
                                        try
                                        {
                                            if (null != pProperties2.GetProperty("VERSION"))
                                            {
                                                sName += ("(" + ((object)pProperties2.GetProperty("VERSION")).ToString() + ")");
                                            }
                                        }
                                        catch (Exception) { }
                                    }
                                }
                                break;
                            case esriConnectionDBMS.esriDBMS_PostgreSQL:

                                // PostgreSQL: SERVER or INSTANCE, then ":" and DATABASE, then the
                                // version. For example "pghost", "gisdb" and "sde.DEFAULT" give
                                // "pghost:gisdb(sde.DEFAULT)".
                                IPropertySet pSet1 = ipWorkspace.ConnectionProperties;
                                try
                                {
                                    if (null != pSet1)
                                    {
                                        sName = ((object)pSet1.GetProperty("SERVER")).ToString();
                                    }
                                }
                                catch (Exception) { }
                                if (string.IsNullOrEmpty(sName))
                                {
                                    try
                                    {
                                        if (null != pSet1)
                                        {
                                            sName = ((object)pSet1.GetProperty("INSTANCE")).ToString();
                                        }
                                    }
                                    catch (Exception) { }
                                }

                                try
                                {
                                    if (null != pSet1.GetProperty("DATABASE"))
                                    {
                                        sName += ":" + ((object)pSet1.GetProperty("DATABASE")).ToString();
                                    }
                                }
                                catch (Exception) { }

                                if (!string.IsNullOrEmpty(strVersion))
                                {
                                    sName += "(" + strVersion + ")";
                                }
                                else
                                {
                                    try
                                    {
                                        if (null != pSet1.GetProperty("VERSION"))
                                        {
                                            sName += ("(" + ((object)pSet1.GetProperty("VERSION")).ToString() + ")");
                                        }
                                    }
                                    catch (Exception) { }
                                }
                                break;
                        }
                    }
                }
                

            }
            return sName;
        }

        /// <summary>
        /// Compares two connection strings ignoring case and, when bIgnorePassword is true, also
        /// ignoring the encrypted password segment in each. Either string being null or empty gives
        /// false, even when both are empty.
        /// </summary>
        internal static bool AreConnectionStringsSame(string strConnectionOne, string strConnectionTwo, bool bIgnorePassword)
        {
            if (string.IsNullOrEmpty(strConnectionOne) || string.IsNullOrEmpty(strConnectionTwo))
                return false;

            if (bIgnorePassword)
            {
                int indexOne = -1;
                int indexTwo = -1;

                // We want to skip the encrypted password parameter
                indexOne = strConnectionOne.IndexOf("ENCRYPTED_PASSWORD");
                indexTwo = strConnectionTwo.IndexOf("ENCRYPTED_PASSWORD");

                if (-1 < indexOne)
                {
                    // Cuts from "ENCRYPTED_PASSWORD" through the next semicolon inclusive, the
                    // same cut RemovePasswordFromConnectionString makes. For example
                    // "A=1;ENCRYPTED_PASSWORD=p;B=2" becomes "A=1;B=2".
                    strConnectionOne = strConnectionOne.Remove(indexOne, strConnectionOne.IndexOf(";", indexOne) - indexOne + 1);
                }
                if (-1 < indexTwo)
                {
                    strConnectionTwo = strConnectionTwo.Remove(indexTwo, strConnectionTwo.IndexOf(";", indexTwo) - indexTwo + 1);
                }
            }
            // Upper-casing both strings makes the comparison ignore case across the whole string,
            // values included.
            return (strConnectionOne.ToUpper() == strConnectionTwo.ToUpper());
        }

        /// <summary>
        /// Given the application, retrieve a unique set of workspaces used by the focus map's layers.
        /// If VisibleLayersOnly is set to true, return only workspaces for layers whose visibility 
        /// property is set to true.  If blnAllowStandaloneTables is true, include standalone tables 
        /// in the list of workspaces.  If blnAllowAnnotationFC is true, include anno FCs in the 
        /// list of workspaces.  If blnAllowDimensionFC is true, include Dimension FCs in the 
        /// list of workspaces.  
        /// </summary>
        /// <param name="ipApp"></param>
        /// <param name="VisibleLayersOnly"></param>
        /// <param name="blnAllowStandaloneTables"></param>
        /// <param name="blnAllowAnnotationFC"></param>
        /// <param name="blnAllowDimensionFC"></param>
        /// <returns></returns>
        public static IDictionary<string, IWorkspace> GetUniqueWorkspaces( IApplication ipApp, 
                                                                         bool VisibleLayersOnly,
                                                                         bool blnAllowStandaloneTables, 
                                                                         bool blnAllowAnnotationFC,
                                                                         bool blnAllowDimensionFC)
        {
           
            // Returns null for a null application, a document that is not an IMxDocument, or when
            // no qualifying workspace is found; the dictionary is created at the first find.
            IDictionary<string, IWorkspace> dictWorkspaces = null;
            if (ipApp == null)
                return null;

            IMxDocument ipMxDoc = ipApp.Document as IMxDocument;
           
            if (ipMxDoc!= null)
            {
                IMap ipMap = ipMxDoc.FocusMap;

                List<string> listGroupLayerLayerNames = new List<string>();

                // Hidden group children are collected by name exactly as in the other overloads
                // and excluded from the walk below.
                if (VisibleLayersOnly)
                {
                    try
                    {
                        UID ipEnumGroupLayerUID = new UIDClass();
                        ipEnumGroupLayerUID.Value = "{EDAD6644-1810-11D1-86AE-0000F8751720}";
                        IEnumLayer ipEnumGroupLayer = ipMap.get_Layers(ipEnumGroupLayerUID, true);
                        IGroupLayer groupLayer = ipEnumGroupLayer.Next() as IGroupLayer;
                        while (groupLayer != null)
                        {
                            if (!(groupLayer.Visible))
                            {
                                ICompositeLayer compGroupLayer = groupLayer as ICompositeLayer;
                                for (int i = 0; i < compGroupLayer.Count; i++)
                                {
                                    ILayer ipLayer = compGroupLayer.get_Layer(i);
                                    listGroupLayerLayerNames.Add(ipLayer.Name);
                                }
                            }
                            groupLayer = ipEnumGroupLayer.Next() as IGroupLayer;
                        }
                    }
                    catch (Exception) { }
                }

                try
                {
                    
                    //create a previous list of object types 
                    IArray arrayOfPreviousLayers = null;
                    // The array is needed only when annotation or dimension layers are requested;
                    // in that case all layers are gathered into it and walked by index instead of
                    // through an enumerator.
                    if (blnAllowAnnotationFC | blnAllowDimensionFC)
                    {
                        //We need to get the correct order of the layers.
                        //So instead of making 2 or 3 calls on the layers, lets make 1
                        //call and sort them as needed
                        arrayOfPreviousLayers = new ArrayClass();
                    }

                    //build iterators for annotations, dimensions, and regular tables
                    UID ipPrimaryEnumLayerUID = new UIDClass();
                    // One UID object serves all three queries: its value is changed for the
                    // annotation and dimension enumerations after the primary enumerator has been
                    // requested.
                    ipPrimaryEnumLayerUID.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";
                    
                    IEnumLayer primaryEnumIterator = ipMap.get_Layers(ipPrimaryEnumLayerUID, true);
                    IEnumLayer annoEnumIterator = null;
                    IEnumLayer dimensionEnumIterator = null;
                    if (blnAllowAnnotationFC)
                    {
                        ipPrimaryEnumLayerUID.Value = "{5CEAE408-4C0A-437F-9DB3-054D83919850}";
                        annoEnumIterator = ipMap.get_Layers(ipPrimaryEnumLayerUID, true);
                    }
                    if (blnAllowDimensionFC)
                    {
                        ipPrimaryEnumLayerUID.Value = "{0737082E-958E-11D4-80ED-00C04F601565}";
                        dimensionEnumIterator = ipMap.get_Layers(ipPrimaryEnumLayerUID, true);
                    }

                    //parse the interators to the order of the items on the array
                    //in order to make sure the location indices are
                    //preserved, etc.
                    ILayer ipLayer = null;
                    // The array is filled with annotation layers first, then dimension layers,
                    // then the primary layers. With two annotation layers, one dimension layer and
                    // three primary layers it holds six entries at indices 0 to 5; a layer reached
                    // by more than one filter simply appears again, and the key check keeps the
                    // dictionary free of repeats.
                    if (blnAllowAnnotationFC && (annoEnumIterator!= null))
                    {
                        annoEnumIterator.Reset();
                        ILayer anno = annoEnumIterator.Next();
                        while (anno != null)
                        {
                            arrayOfPreviousLayers.Add(anno);
                            anno = annoEnumIterator.Next(); 
                        }
                    }

                    if (blnAllowDimensionFC && (dimensionEnumIterator!= null))
                    {
                        dimensionEnumIterator.Reset();
                        ILayer dim = dimensionEnumIterator.Next();
                        while (dim != null)
                        {
                            arrayOfPreviousLayers.Add(dim);
                            dim = dimensionEnumIterator.Next(); 
                        }
                    }

                    //advance the iterator so that the new currentIndex corresponds
                    //to the correectCurrent Index of the iterator on the array 
                    //we built previously
                    int currentIndex = 0;
                    // When the array is empty, because neither extra type was requested or none
                    // was found, the primary enumerator is walked directly instead.
                    if ((arrayOfPreviousLayers != null) && (arrayOfPreviousLayers.Count> 0))
                    {
                        primaryEnumIterator.Reset();
                        ILayer primProp = primaryEnumIterator.Next();
                        while (primProp != null)
                        {
                            arrayOfPreviousLayers.Add(primProp);
                            primProp = primaryEnumIterator.Next(); 
                        }
                        ipLayer = arrayOfPreviousLayers.get_Element(currentIndex) as ILayer;
                    }
                    else if (primaryEnumIterator != null)
                    {
                        primaryEnumIterator.Reset();
                        ipLayer = primaryEnumIterator.Next();
                    }

                    //parse through (either version of) the enumeration 
                    //to check off the features in the map

                    while (ipLayer!= null)
                    {
                        // currentIndex counts processed layers and is also the index of the next
                        // array element: after index 0 it becomes 1, and once it reaches Count the
                        // walk ends.
                        currentIndex++;
                        // Same visibility and hidden-group filter as the other overloads.
                        if (((VisibleLayersOnly) ? ipLayer.Visible : true)
                                && (!listGroupLayerLayerNames.Contains(ipLayer.Name)))
                        {
                            
                            //check if layer is FeatureLayer
                            IFeatureLayer ipFeatureLayer = ipLayer as IFeatureLayer;
                            if (ipFeatureLayer != null)
                            {
                                IFeatureClass ipFeatureClass = ipFeatureLayer.FeatureClass;

                                if (ipFeatureClass != null)
                                {
                                    IDataset ipDataset = ipFeatureClass as IDataset;
                                    if (ipDataset != null)
                                    {
                                        IWorkspace ipWorkspace = ipDataset.Workspace;
                                        string strWorkspaceConnection = (ipWorkspace as IDataset).FullName as IWorkspaceName2 == null ?
                                            null : ((ipWorkspace as IDataset).FullName as IWorkspaceName2).ConnectionString;

                                        if ((ipWorkspace != null) && (strWorkspaceConnection != null) 
                                            && (strWorkspaceConnection.Length > 0))
                                        {
                                            if (dictWorkspaces == null)
                                            {
                                                dictWorkspaces = new Dictionary<string, IWorkspace>();
                                                dictWorkspaces.Add(strWorkspaceConnection, ipWorkspace);

                                            }
                                            else if ((dictWorkspaces.Count > 0) && (!dictWorkspaces.ContainsKey(strWorkspaceConnection)))
                                            {
                                                dictWorkspaces.Add(strWorkspaceConnection, ipWorkspace);
                                            }
                                        }  
                                    }
                                }
                            }
                        }
                        // The next layer comes from the array when it is in use, otherwise from
                        // the primary enumerator.
                        if ((arrayOfPreviousLayers != null) && (arrayOfPreviousLayers.Count > 0))
                        {
                            if (arrayOfPreviousLayers.Count > currentIndex)
                            {
                                ipLayer = arrayOfPreviousLayers.get_Element(currentIndex) as ILayer;
                            }
                            else
                            {
                                ipLayer = null;
                            }
                        }
                        else
                        {
                            ipLayer = primaryEnumIterator.Next();
                        }
                    }
                }
                catch (Exception) { }

                // Standalone tables are considered only when blnAllowStandaloneTables is true,
                // using the same key rules as layers.
                if (blnAllowStandaloneTables)
                {
                    try
                    {
                        //Check standalone tables too
                        IStandaloneTableCollection ipSTColletion = ipMap as IStandaloneTableCollection;

                        for (int i = 0, iLen = ipSTColletion.StandaloneTableCount; i < iLen; i++)
                        {
                            IStandaloneTable ipIterSTable = ipSTColletion.get_StandaloneTable(i);
                            IDataset ipMapST = ipIterSTable as IDataset;
                            if (ipMapST != null)
                            {
                                IWorkspace ipWorkspace = ipMapST.Workspace;
                                string strWorkspaceConnection = (ipWorkspace as IDataset).FullName as IWorkspaceName2 == null ?
                                    null : ((ipWorkspace as IDataset).FullName as IWorkspaceName2).ConnectionString;

                                if ((ipWorkspace != null) && (strWorkspaceConnection != null) 
                                    && (strWorkspaceConnection.Length > 0))
                                {
                                    if (dictWorkspaces == null)
                                    {
                                        dictWorkspaces = new Dictionary<string, IWorkspace>();
                                        dictWorkspaces.Add(strWorkspaceConnection, ipWorkspace);

                                    }
                                    else if ((dictWorkspaces.Count > 0) && (!dictWorkspaces.ContainsKey(strWorkspaceConnection)))
                                    {
                                        dictWorkspaces.Add(strWorkspaceConnection, ipWorkspace);
                                    }
                                }  
                            }
                        }//for
                    }
                    catch (Exception) { }
                }
            }
            return dictWorkspaces;
        }//GetUniqueWorkspaces

        /// <summary>
        /// Utility Function -
        /// The IRevEngine->AddWorkspace/RemoveWorkspace api requires the user to 
        /// manually be able to remove the password from the connection string 
        /// when adding resources, this function assists them in doing that 
        /// </summary>
        /// <param name="strConnection"></param> 
        /// <returns></returns> 
        public static string RemovePasswordFromConnectionString(string strConnection)
        {
            // Null or empty input gives an empty string, never null.
            if (string.IsNullOrEmpty(strConnection))
                return "";

            string strRetVal = "";

            // We want to skip the encrypted password parameter
            int index = strConnection.IndexOf("ENCRYPTED_PASSWORD");

            // Only the first "ENCRYPTED_PASSWORD" segment is removed, from the key through the
            // next semicolon; a string without it comes back unchanged. For example
            // "SERVER=gis;ENCRYPTED_PASSWORD=p;USER=a" becomes "SERVER=gis;USER=a".
            if (-1 < index)
            {
                strRetVal = strConnection.Remove(index, strConnection.IndexOf(";", index) - index + 1);
            }
            else
            {
                strRetVal = strConnection;
            }
            return strRetVal;
        }

        /// <summary>
        /// Returns the spatial relations offered for a pair of geometry types, with the first
        /// argument as the source and the second as the target. Line and polyline are treated the
        /// same on either side. Any pair outside point, multipoint, line, polyline and polygon
        /// yields an empty list. For example point against polygon yields Intersects, Relation,
        /// Touches and Within, while polygon against point yields Contains, Intersects, Relation
        /// and Touches.
        /// </summary>
        public static List<esriSpatialRelEnum> GetCompatibleSpatialRelationTypes(esriGeometryType eFC1GeomType, esriGeometryType eFC2GeomType)
        {
            List<esriSpatialRelEnum> listSpatRelations = new List<esriSpatialRelEnum>();
            // Point against point offers Contains and Within alongside Intersects and Relation,
            // but not Touches.
            if (eFC1GeomType == esriGeometryType.esriGeometryPoint && eFC2GeomType == esriGeometryType.esriGeometryPoint)
            {
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelContains);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelIntersects);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelRelation);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelWithin);
            }
            else if (eFC1GeomType == esriGeometryType.esriGeometryPoint && eFC2GeomType == esriGeometryType.esriGeometryMultipoint)
            {
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelIntersects);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelRelation);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelTouches);
            }
            else if (eFC1GeomType == esriGeometryType.esriGeometryPoint && (eFC2GeomType == esriGeometryType.esriGeometryLine ||
                     eFC2GeomType == esriGeometryType.esriGeometryPolyline))
            {
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelIntersects);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelRelation);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelTouches);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelWithin);
            }
            else if (eFC1GeomType == esriGeometryType.esriGeometryPoint && eFC2GeomType == esriGeometryType.esriGeometryPolygon)
            {
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelIntersects);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelRelation);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelTouches);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelWithin);
            }
            else if (eFC1GeomType == esriGeometryType.esriGeometryMultipoint && eFC2GeomType == esriGeometryType.esriGeometryPoint)
            {
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelContains);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelIntersects);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelRelation);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelWithin);
            }
            else if (eFC1GeomType == esriGeometryType.esriGeometryMultipoint && eFC2GeomType == esriGeometryType.esriGeometryMultipoint)
            {
                // Multipoint against multipoint is the only point-based pair that offers Overlaps.
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelContains);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelIntersects);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelOverlaps);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelRelation);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelWithin);
            }
            else if (eFC1GeomType == esriGeometryType.esriGeometryMultipoint && (eFC2GeomType == esriGeometryType.esriGeometryLine ||
                     eFC2GeomType == esriGeometryType.esriGeometryPolyline))
            {
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelCrosses);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelIntersects);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelRelation);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelTouches);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelWithin);
            }
            else if (eFC1GeomType == esriGeometryType.esriGeometryMultipoint && eFC2GeomType == esriGeometryType.esriGeometryPolygon)
            {
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelCrosses);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelIntersects);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelTouches);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelRelation);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelWithin);
            }
            else if ((eFC1GeomType == esriGeometryType.esriGeometryLine || eFC1GeomType == esriGeometryType.esriGeometryPolyline)
                     && eFC2GeomType == esriGeometryType.esriGeometryPoint)
            {
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelContains);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelIntersects);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelRelation);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelTouches);
            }
            else if ((eFC1GeomType == esriGeometryType.esriGeometryLine || eFC1GeomType == esriGeometryType.esriGeometryPolyline)
                     && eFC2GeomType == esriGeometryType.esriGeometryMultipoint)
            {
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelContains);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelCrosses);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelIntersects);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelRelation);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelTouches);
            }
            else if ((eFC1GeomType == esriGeometryType.esriGeometryLine || eFC1GeomType == esriGeometryType.esriGeometryPolyline)
                     && (eFC2GeomType == esriGeometryType.esriGeometryLine || eFC2GeomType == esriGeometryType.esriGeometryPolyline))
            {
                // Line against line is the only pair offering all seven relations.
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelContains);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelCrosses);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelIntersects);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelOverlaps);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelRelation);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelTouches);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelWithin);
            }
            else if ((eFC1GeomType == esriGeometryType.esriGeometryLine || eFC1GeomType == esriGeometryType.esriGeometryPolyline)
                     && eFC2GeomType == esriGeometryType.esriGeometryPolygon)
            {
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelCrosses);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelIntersects);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelRelation);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelTouches);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelWithin);
            }
            else if (eFC1GeomType == esriGeometryType.esriGeometryPolygon && eFC2GeomType == esriGeometryType.esriGeometryPoint)
            {
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelContains);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelIntersects);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelRelation);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelTouches);
            }
            else if (eFC1GeomType == esriGeometryType.esriGeometryPolygon && eFC2GeomType == esriGeometryType.esriGeometryMultipoint)
            {
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelContains);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelCrosses);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelIntersects);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelRelation);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelTouches);
            }
            else if (eFC1GeomType == esriGeometryType.esriGeometryPolygon && (eFC2GeomType == esriGeometryType.esriGeometryLine ||
                     eFC2GeomType == esriGeometryType.esriGeometryPolyline))
            {
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelContains);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelCrosses);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelIntersects);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelRelation);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelTouches);
            }
            else if (eFC1GeomType == esriGeometryType.esriGeometryPolygon && eFC2GeomType == esriGeometryType.esriGeometryPolygon)
            {
                // Polygon against polygon offers every relation except Crosses.
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelContains);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelIntersects);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelOverlaps);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelRelation);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelTouches);
                listSpatRelations.Add(esriSpatialRelEnum.esriSpatialRelWithin);
            }

            return listSpatRelations;
        }

        /// <summary>
        /// Calculate the DropDownWidth for the Condition drop down list (cmbOperator)
        /// based on the longest display value
        /// </summary>
        /// <param name="cmbOperator">Combobox</param>
        public static int AdjustComboDropDownWidth(ComboBox cmbOperator)
        {
            // Starts from the current drop-down width, so the width can only grow, never shrink.
            int width = cmbOperator.DropDownWidth;

            System.Drawing.Graphics graphics = cmbOperator.CreateGraphics();
            System.Drawing.Font font = cmbOperator.Font;

            // The scrollbar width is added to each item's width only when the list holds more
            // items than MaxDropDownItems, since only then does the drop-down show a scrollbar.
            int vertScrollBarWidth =
                (cmbOperator.Items.Count > cmbOperator.MaxDropDownItems)
                   ? SystemInformation.VerticalScrollBarWidth : 0;

            if (cmbOperator.Items != null)
            {
                int newWidth;
                // The foreach casts each item to string, so every item must be a string.
                foreach (string s in cmbOperator.Items)
                {
                    // MeasureString returns a float width that is truncated to int; for example a
                    // 97.6-pixel item with a 17-pixel scrollbar needs 114 pixels.
                    newWidth = (int)graphics.MeasureString(s, font).Width
                          + vertScrollBarWidth;
                    
                    if (width < newWidth)
                    {
                        width = newWidth;
                    }
                }
            }
            cmbOperator.DropDownWidth = width;
            return width;
        }

        /// <summary>
        /// Based on the longest value in the comboOperator DropDownList
        /// adjust the min/max labels to line up flush to the right
        /// </summary>
        /// <param name="lblTop"></param>
        /// <param name="lblBottom"></param>
        /// <param name="txtBoxTop"></param>
        /// <param name="txtBoxBottom"></param>
        /// <param name="cmbOperator"></param>
        public static void AdjustMixMaxControls(Label lblTop, Label lblBottom, 
                                         NumericTextBox txtBoxTop, NumericTextBox txtBoxBottom ,
                                         ComboBox cmbOperator)
        {
            // Both text boxes start one pixel right of whichever label ends further right and
            // stretch to the combo box's right edge. For example label right edges of 80 and 95
            // with the combo ending at 200 give Left 96 and Width 104.
            if ( lblTop.Right > lblBottom.Right )
            {
                txtBoxTop.Left = lblTop.Right + 1;
            } 
            else
            {
                txtBoxTop.Left = lblBottom.Right + 1;
            }
            txtBoxTop.Width = cmbOperator.Right - txtBoxTop.Left;
            txtBoxBottom.Left = txtBoxTop.Left;
            txtBoxBottom.Width= txtBoxTop.Width;
        }

        /// <summary>
        /// Tests whether o is of type oType or supports it, in three steps: the exact runtime type,
        /// then a managed interface of the same name, then a COM query through
        /// GetComInterfaceForObject. Any other exception, including one from a null o, yields
        /// false.
        /// </summary>
        public static bool Object_ImplementsInterfaceType( object o, 
            System.Type oType)
        {
            try
            {
                if (o.GetType () == oType)
                {
                    return true;
                }
		
		        // GetInterface matches by simple name, so an interface with the same name in a
		        // different namespace also passes this test.
		        if(o.GetType ().GetInterface (oType.Name)!=null)
		        {
                    return true;
                } 

		        System.IntPtr punkObj=System.IntPtr.Zero;
		
		        try
                {
			        // GetComInterfaceForObject throws InvalidCastException when the object cannot
			        // supply the interface; on success it returns a reference-counted pointer that
			        // has to be released.
			        punkObj = System.Runtime.InteropServices.Marshal.GetComInterfaceForObject (o,oType);
		        }
                catch(System.InvalidCastException)
                {	
			        if (System.IntPtr.Zero!=punkObj)
                    {
                        System.Runtime.InteropServices.Marshal.Release (punkObj);
                    }
			
			        return false;
		        }
		
		        // Releasing the pointer after a successful query leaves the object's reference
		        // count as it was before the test.
		        if (System.IntPtr.Zero!=punkObj)
                {
                    System.Runtime.InteropServices.Marshal.Release (punkObj);
                }

		        return true;
	        }
            catch (System.Exception)
            {
		        return false;
	        }
        }

        /// <summary>
        /// Used to return a item from the given ISet that 
        /// supports the specified interface type
        /// </summary>
        /// <param name="ipSet"></param>
        /// <param name="oType"></param>
        /// <returns></returns>
        public static object Set_FindType(ISet ipSet, System.Type oType)
        {
            // Returns the first item of the set, in Next order, that passes
            // Object_ImplementsInterfaceType; a null set or no match gives null.
            try
            {
                if( null == ipSet)
                {
                    return null;
                }
                
                // Reset rewinds so the search covers the whole set; afterwards the set's cursor is
                // left after the match or at its end.
                ipSet.Reset ();
		
		        // A null item ends the walk, since Next returns null after the last element.
		        for (object oItem = ipSet.Next (); oItem!=null; oItem = ipSet.Next ()) 
                {
                    if (Object_ImplementsInterfaceType (oItem, oType))
                    {
                         return oItem;
                    }
                }
		        
                return null;
	        }
	        catch(System.Exception ex)
                {
		        throw ex;
	        }
        }

        /// <summary>
        /// Like Set_FindType but collects every matching item into a new set; a null input gives an
        /// empty set rather than null.
        /// </summary>
        public static ISet Set_FindTypes(ISet ipSet, System.Type oType)
        {
            try
            {
                ISet ipRetVal = new SetClass();
                if (null == ipSet)
                {
                    return ipRetVal;
                }

                ipSet.Reset();

                for (object oItem = ipSet.Next(); oItem != null; oItem = ipSet.Next())
                {
                    if (Object_ImplementsInterfaceType(oItem, oType))
                    {
                        ipRetVal.Add(oItem);
                    }

                }

                return ipRetVal;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Browse the gx Dialog and return the object selected
        /// Also returns the Gx dialog   .
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="sTitle"></param>
        /// <param name="sButtonCaption"></param>
        /// <param name="sStartingLocation"></param>
        /// <param name="ipGxFilter"></param>
        /// <returns></returns>
        public static IGxObject BrowseForObject(int hWnd, string sTitle, string sButtonCaption, string sStartingLocation, IGxObjectFilter ipGxFilter, out IGxDialog ipDialog) 
        {
            // Delegates to the Reviewer catalog utilities; the dialog used is handed back through
            // ipDialog so the caller can inspect it after the selection.
            IRevCatalogUtils catUtils = (IRevCatalogUtils)new RevCatalogUtilsClass();
            return catUtils.BrowseForObject(hWnd, sTitle, sButtonCaption, sStartingLocation, ipGxFilter, out ipDialog);
        }

        public static IWorkspace BrowseForWorkspace(int hWnd, string strWorkspacePath)
        {
            IGxDialog ipGxDialog = null;
            // Shows the browse dialog filtered to workspaces, starting at strWorkspacePath, with
            // localized title and button text.
            IGxObject pGxSelectedObject = BrowseForObject(hWnd, ReviewerDesktopDotNet.SelectWorkspace, 
                                                            ReviewerDesktopDotNet.Select, 
                                                            strWorkspacePath, 
                                                            new GxFilterWorkspacesClass (), 
                                                            out ipGxDialog);
            // Null covers a cancelled dialog, an object without an internal name, a failed Open
            // and an opened object that is not a workspace.
            if (pGxSelectedObject == null)
            {
                return null;
            }
            
            IName ipName = null;

            ipName = pGxSelectedObject.InternalObjectName;
            if(ipName != null)
            {
                object obj = null;
                try
                {
                    obj = ipName.Open();
                }
                catch (Exception)
                {
                    return null;
                }
                return obj as IWorkspace;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Within the container dataset specified, iterate through the subset of Datasets in the given IDataset,
        /// find the given dataset name, return it to the user.
        /// 
        /// </summary>
        /// <param name="ipContainerDataset"></param>
        /// <param name="strName"></param>
        /// <returns></returns>
        public static IDatasetName FindDatasetName(IDatasetName ipContainerDataset, string strName)
        {
            // Looks only one level down, among the container's direct subset names, and compares
            // names exactly, case included; a container without subset names gives null.
            IEnumDatasetName ipSubsetName = ipContainerDataset.SubsetNames;
            if (ipSubsetName == null)
            {
                return null;
            }
            
            ipSubsetName.Reset();
            IDatasetName datasetname = ipSubsetName.Next ();
	        while( datasetname != null)
            {
                if (datasetname.Name == strName)
                {
                    return datasetname;
                }
                datasetname = ipSubsetName.Next ();
            }
            return null;
        }

        /// <summary>
        /// Finds a dataset name in the workspace at the top level or one level inside a top-level
        /// container, such as a class inside a feature dataset; deeper nesting is not searched.
        /// Matching is exact and case-sensitive, so strQualifiedName must be written as the
        /// workspace stores it.
        /// </summary>
        public static IDatasetName Workspace_OpenDatasetName(IWorkspace ipWorkspace, string strQualifiedName)
        {
            IWorkspace2 ipWorkspace2 = ipWorkspace as IWorkspace2;

            IEnumDatasetName ipEnumDataset = ipWorkspace.get_DatasetNames((esriDatasetType.esriDTAny));
            ipEnumDataset.Reset();
	        IDatasetName ipDataset = ipEnumDataset.Next ();
	        while (ipDataset != null)
            {
                if (ipDataset.Name == strQualifiedName)
                {
                    return ipDataset;
                }

                // A top-level dataset without a matching subset returns null from FindDatasetName,
                // and the walk moves on to the next top-level dataset.
                ipDataset = FindDatasetName(ipDataset, strQualifiedName);
                if (ipDataset != null)
                {
                    return ipDataset;
                }                

                ipDataset = ipEnumDataset.Next ();
            }
            return null;
        }

        /// <summary>
        /// Returns the current Windows User name
        /// </summary>
        /// <returns></returns>
        public static string GetWindowsUsername()
        {
            // Environment.UserName is the user name of the account running the process, without a
            // domain prefix.
            string sUserName = System.Environment.UserName;
            return sUserName;
        }

        /// <summary>
        /// Determine a Z or M value for a feature class.
        /// </summary>
        /// <param name="ipFeatureClass"></param>        
        /// <param name="bCheckZ"></param>
        /// <returns></returns>
        public static bool FeatureClassHasZM(IFeatureClass ipFeatureClass, bool bCheckZ)
        {
            // A null class gives false for either flag.
            if (ipFeatureClass == null)
                return false;
            string strShapeFieldName = "";
            strShapeFieldName = ipFeatureClass.ShapeFieldName;
            IFields ipFields = ipFeatureClass.Fields;
            // The geometry definition lives on the shape field, which is located by the class's
            // ShapeFieldName.
            int fldindex = ipFields.FindField(strShapeFieldName);
            IField fld = ipFields.get_Field(fldindex);
            IGeometryDef gd = fld.GeometryDef;
            // bCheckZ selects the flag reported: true gives HasZ, false gives HasM.
            if (bCheckZ)
                return gd.HasZ;
            else
                return gd.HasM;
        }
        #endregion
    }
}
