using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Tests a check's datasets against the map's feature layers and standalone tables. Every
    /// Passes* call rebuilds the matched lists, so each result reflects the map lists as they are
    /// at call time.
    /// </summary>
    internal class RevCheckCheckDatasetStatus: IDisposable
    {
        // Reviewer Check
        private IRevCheck                       mipRevCheck                     = null;

        private List<IFeatureLayer>             mMapLayers                      = null;
        private List<IDataset>                  mMapStandaloneTables            = null;

        private List<IFeatureLayer>             mpListRevCheckLayers            = null;
        private List<IDataset>                  mpListRevCheckTables            = null;

        private bool                            mbCleanUpMapLists               = false;
        private bool                            mbAllDatasetsAreContainers      = false;
        private bool                            mbIsDisposed                    = false;

        /// <summary>
        /// Builds its own layer and table lists from the map. Dispose clears them because this
        /// instance created them.
        /// </summary>
        internal RevCheckCheckDatasetStatus(IRevCheck ipRevCheck, IMap ipMap, bool visibleOnly)
        {
            mipRevCheck = ipRevCheck;
            mMapLayers = RevDesktopUtilities.ArcmapUtilities.FeatureLayersFromMap(ipMap, true, visibleOnly);
            mMapStandaloneTables = RevDesktopUtilities.ArcmapUtilities.StandaloneTablesFromMap(ipMap);
            mbCleanUpMapLists = true;
        }

        /// <summary>
        /// Uses lists owned by the caller. Dispose only drops the references and never clears these
        /// lists, since the caller may still use them.
        /// </summary>
        internal RevCheckCheckDatasetStatus(IRevCheck ipRevCheck, List<IFeatureLayer> pListOfLayersInMap, List<IDataset> pListOfStandaloneTablesInMap)
        {
            mipRevCheck = ipRevCheck;
            mMapLayers = pListOfLayersInMap;
            mMapStandaloneTables = pListOfStandaloneTablesInMap;
            mbCleanUpMapLists = false;
        }


        // Is the dataset (IDataset) the properties are being checked against a container
        internal bool DatasetIsContainer
        {
            // Runs the full check only if no check has run yet. Otherwise it returns the flag left
            // by the last run.
            get { 
                // Do a full DB check. It will also set the flag and all datasets that passes are container type
                if ((mpListRevCheckLayers == null) || (mpListRevCheckTables == null))
                    PassesTheFullDatabaseCheck();
                return mbAllDatasetsAreContainers;
            }
        }


        // This function checks a.) If the DB contains all the datasets in the RevCheck, and b.) If the maps layers are valid
        // at the very least properties need to be checked against the whole database
        internal bool PassesTheFullDatabaseCheck()
        {
            // Clear lists
            if (mpListRevCheckLayers != null)
            {
                mpListRevCheckLayers.Clear();
                mpListRevCheckLayers = null;
            }
            if (mpListRevCheckTables != null)
            {
                mpListRevCheckTables.Clear();
                mpListRevCheckTables = null;
            }
			// The lists are recreated before the early return. After this call they are never
			// null, even when it returns false.
			mpListRevCheckLayers = new List<IFeatureLayer>();
			mpListRevCheckTables = new List<IDataset>();

            // If no layers and standalone tables, return false. No validation can happen.
            if ((mMapLayers.Count == 0) && (mMapStandaloneTables.Count == 0))
                return false;

            // Loops through all datasets to make sure the DB contains all the datasets in the RevCheck
            ISet setOfDatasetsInRevCheck = null;
            try
            {
                // A COM failure while reading the check's resources is logged and treated as a
                // failed check.
                setOfDatasetsInRevCheck = Reviewer.Utils.Utilities.GetObjectClassesFromResourceCollection(mipRevCheck.ResourceCollection);
                setOfDatasetsInRevCheck.Reset();
            }
            catch (COMException COMex)
            {
                Common.PLTSLogger.Trace("PassesTheFullDatabaseCheck", COMex);
                return false;
            }

            // Starts true so that an empty set passes. The loop stops at the first dataset with no
            // matching layer or table.
            bool bValidDatasets = true;
            // Starts true and is cleared by the first feature class or table. A check that holds
            // only feature datasets, or nothing, counts as all containers.
            mbAllDatasetsAreContainers = true;
            IDataset ipDS = setOfDatasetsInRevCheck.Next() as IDataset;

            while ((ipDS != null) && bValidDatasets)
            {
                // Any dataset type other than feature dataset, feature class or table leaves this
                // false, which ends the loop and fails the check.
                bValidDatasets = false;
                
                // Skip datasets that are containers. Its children can be validated, but not the container.
                if (ipDS.Type == esriDatasetType.esriDTFeatureDataset)
                {
					// For Feature Datasets, mbAllDatasetsAreContainers remains =true, because no datasets with its name is validated for properties
                    bValidDatasets = true;
                    // The continue skips the Next call at the bottom of the loop, so the set is
                    // advanced here.
                    ipDS = setOfDatasetsInRevCheck.Next() as IDataset;
                    continue;
                }

                if (ipDS.Type == esriDatasetType.esriDTFeatureClass)
                {
                    mbAllDatasetsAreContainers = false;

                    // Loop through the map's layers
                    foreach (IFeatureLayer ipFL in mMapLayers)
                    {
                        // The check is done against the featureclass name only.
                        IDataset ipDSLayer = ipFL.FeatureClass as IDataset;

                        if (ipDSLayer != null)
                        {
                            // The match is by name only, using culture-sensitive CompareTo, so
                            // same-named classes from different workspaces match. Only the first
                            // matching layer is recorded.
                            if (ipDS.Name.CompareTo(ipDSLayer.Name) == 0)
                            {
                                bValidDatasets = true;
                                mpListRevCheckLayers.Add(ipFL);
                                break;
                            }
                        }
                    }
                }
                else if (ipDS.Type == esriDatasetType.esriDTTable)
                {
                    mbAllDatasetsAreContainers = false;

                    // Loop through the map's standalone tables
                    foreach (IDataset ipDSStandaloneTble in mMapStandaloneTables)
                    {
                        if (ipDS.Name.CompareTo(ipDSStandaloneTble.Name) == 0)
                        {
                            bValidDatasets = true;
                            mpListRevCheckTables.Add(ipDSStandaloneTble);
                            break;
                        }
                    }
                }

                // Next
                ipDS = setOfDatasetsInRevCheck.Next() as IDataset;
            }

            // Because the loop stops at the first failure, this is false if any dataset lacked a
            // match.
            return bValidDatasets;
        }

        // This function is a 2nd level check. It ensures that the map layers returned from PassesTheFullDatabaseCheck 
        // actually have at least one feature in them
        internal bool PassesTheDefinitionQueryCheck(IEnvelope ipOptionalExtent)
        {
            // Reruns the full check and rebuilds both lists. A check with only tables or
            // containers returns below without counting any rows.
            if (PassesTheFullDatabaseCheck() == false)
                return false;

            // Its not a good idea to check Definition query against a whole database! So if the DB comntains all the datasets, we just
            // return true here
            if (mpListRevCheckLayers.Count == 0)
            {
                // loading db or containers is okay for definition query - do not throw this as an error
                return DatasetIsContainer || (mpListRevCheckTables.Count > 0);
            }

            bool bMapLayersWithFeatureExists = false;

            foreach (IFeatureLayer ipFL in mpListRevCheckLayers)
            {
                // With an extent, a layer passes only if it has a feature inside that extent.
                // Without one, any feature counts.
                if (ipOptionalExtent != null)
                {
                    bMapLayersWithFeatureExists = RevDesktopUtilities.ArcmapUtilities.FeatureLayerHasAtLeastOneFeatureInExtent(ipFL, ipOptionalExtent, true);
                }
                else
                {
                    bMapLayersWithFeatureExists = RevDesktopUtilities.ArcmapUtilities.FeatureLayerHasAtLeastOneFeature(ipFL, true);
                }

                // The first layer without features ends the loop with a false result.
                if (bMapLayersWithFeatureExists == false)
                {
                    break;
                }
            }

            if (bMapLayersWithFeatureExists)
            {
                if (mpListRevCheckTables.Count > 0)
                {
                    // Every matched table must have at least one row. RowCount(null) applies no
                    // filter.
                    foreach (ITable ipTable in mpListRevCheckTables)
                    {
                        if (ipTable.RowCount(null) == 0)
                        {
                            bMapLayersWithFeatureExists = false;
                            break;
                        }
                    }
                }
            }

            return bMapLayersWithFeatureExists;
        }

        // This function could potentially be just one of two functions, and used from PassesTheDefinitionQueryCheck
        internal bool PassesTheSelectionSetCheck()
        {
            // Only the layers' selection sets decide the result. Matched tables do not affect it.
            if (PassesTheFullDatabaseCheck() == false)
                return false;

            // Its not a good idea to check Selection against a whole database! So if the DB comntains all the datasets, we just
            // return true here
            if (mpListRevCheckLayers.Count == 0)
            {
                return DatasetIsContainer || (mpListRevCheckTables.Count > 0);
            }

            bool bAllSelectionSetsHaveAtLeastOneFeature = true;

            foreach (IFeatureLayer ipFL in mpListRevCheckLayers)
            {
                IFeatureSelection ipFeatSelection = ipFL as IFeatureSelection;
                if (ipFeatSelection.SelectionSet.Count == 0)
                {
                    bAllSelectionSetsHaveAtLeastOneFeature = false;
                    break;
                }
            }

            return bAllSelectionSetsHaveAtLeastOneFeature;
        }

        // Dispose memory taking objects
        protected void Dispose(bool bDisposing)
        {
            // Lists are touched only on an explicit Dispose. The finalizer passes false and only
            // sets the flag.
            if (bDisposing)
            {
                if (mbIsDisposed == false)
                {
                    // Clean up the passed-in map, in save-mode
                    if (mbCleanUpMapLists)
                    {
                        if (mMapLayers != null)
                            mMapLayers.Clear();
                        if (mMapStandaloneTables != null)
                            mMapStandaloneTables.Clear();
                    }
                    // References are dropped in both ownership cases, so this object does not keep
                    // the lists alive.
                    mMapLayers = null;
                    mMapStandaloneTables = null;

                    if (mpListRevCheckLayers != null)
                    {
                        mpListRevCheckLayers.Clear();
                        mpListRevCheckLayers = null;
                    }
                    if (mpListRevCheckTables != null)
                    {
                        mpListRevCheckTables.Clear();
                        mpListRevCheckTables = null;
                    }
                }
            }

            // Done
            mbIsDisposed = true;
        }


        // Dispose
        public void Dispose()
        {
            Dispose(true);
            // Once disposed explicitly, the finalizer has nothing left to do.
            GC.SuppressFinalize(this);
        }


        ~RevCheckCheckDatasetStatus()
        {
            Dispose(false);
        }
    }
}
