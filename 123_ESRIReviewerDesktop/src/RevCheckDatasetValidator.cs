/*
 * Decides whether the datasets a Reviewer resource collection refers to are loaded in the map. The
 * constructor indexes every feature layer's feature class and every standalone table under a key
 * of workspace connection string plus dataset name. ValidateDatasets then looks up the primary and
 * each secondary resource by that key. Each one not found is appended to ListOfMissingDatasets,
 * which the caller reads and can reset between runs. Only feature classes and standalone tables
 * take part in the lookup.
 */
using System;
using System.Collections.Generic;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;


namespace ESRI.Reviewer.Desktop
{
    class RevCheckDatasetValidator
    {
        private reviewerFeaturesSelection           m_eTypeOfValidation         = reviewerFeaturesSelection.reviewerAllFeatures;
        private List<IDataset>                      m_ListOfMissingDatasets     = null;

        /// <summary>
        /// Keyed by GetDatasetAsString. It holds feature classes and standalone tables, while
        /// m_DictFeatLayers holds feature layers only. For duplicate keys the first layer or table
        /// met is kept.
        /// </summary>
        private Dictionary<String, IDataset>        m_DictDatasets              = null;
        private Dictionary<String, IFeatureLayer>   m_DictFeatLayers            = null;
        IEnvelope                                   m_ipOptionalExtent          = null;

        // Create an Emtpy Class
        private RevCheckDatasetValidator()
        {
        }

        internal RevCheckDatasetValidator( IMap ipMap, reviewerFeaturesSelection eTypeOfValidation )
        {
            m_eTypeOfValidation = eTypeOfValidation;
            m_ListOfMissingDatasets = new List<IDataset>();

            m_DictDatasets = new Dictionary<String, IDataset>();
            m_DictFeatLayers = new Dictionary<string, IFeatureLayer>();
            // The third argument, which RevCheckCheckDatasetStatus passes as its visibleOnly flag,
            // is true here.
            List<IFeatureLayer> FeatLayers = RevDesktopUtilities.ArcmapUtilities.FeatureLayersFromMap(ipMap, true, true);

            foreach (IFeatureLayer FeatLayer in FeatLayers)
            {
                IDataset ipDataset = FeatLayer.FeatureClass as IDataset;
                if (ipDataset != null)
                {
                    String strDataset = GetDatasetAsString(ipDataset);
                    if (!m_DictDatasets.ContainsKey(strDataset))
                        m_DictDatasets.Add(strDataset, ipDataset);

                    if (!m_DictFeatLayers.ContainsKey(strDataset))
                        m_DictFeatLayers.Add(strDataset, FeatLayer);
                }
            }
            FeatLayers = null;

            List<IDataset> StandaloneTables = RevDesktopUtilities.ArcmapUtilities.StandaloneTablesFromMap(ipMap);
            foreach (IDataset ipTable in StandaloneTables)
            {
                if (ipTable != null)
                {
                    String strDataset = GetDatasetAsString(ipTable);
                    if (!m_DictDatasets.ContainsKey(strDataset))
                        m_DictDatasets.Add(strDataset, ipTable);
                }
            }
            StandaloneTables = null;

            // The extent is captured once, at construction. It is only set for
            // reviewerCurrentExtent and is otherwise left null.
            if (m_eTypeOfValidation == reviewerFeaturesSelection.reviewerCurrentExtent)
                m_ipOptionalExtent = (ipMap as IActiveView).Extent;
        }

        internal RevCheckDatasetValidator(IMap ipMap)
            : this(ipMap, reviewerFeaturesSelection.reviewerAllFeatures)
        {
        }

        internal reviewerFeaturesSelection TypeOfValidation
        {
            get { return m_eTypeOfValidation; }
        }


        /// <summary>
        /// Returns false at once, adding nothing to the missing list, when the primary resource is
        /// not a feature class or standalone table. Secondary resources of other types are skipped
        /// without affecting the result.
        /// </summary>
        internal bool ValidateDatasets(IRevResourceCollection ipResCollection)
        {
            bool bIsValidated = true;

            // RevCheck's resource
            IDataset ipDataset = ipResCollection.ResourceToValidate.Resource as IDataset;

            // Make sure RevCheck's primary resource is substance for us. We currently NOT support all types
            if (!SearchForThisDataset(ipDataset))
                return false;

            // Validate RevCheck's primary resource
            bIsValidated = validateForFullDb(ipDataset);

            // Validate RevCheck's second resources
            IEnumBSTR bstrNames = ipResCollection.SecondaryResourceKeys;
            bstrNames.Reset();
            // The count comes from the same object viewed as IBSTRArray, and Next is called
            // exactly that many times after Reset.
            long lCount = (bstrNames as IBSTRArray).Count;
            for (int i = 0; i < lCount; i++)
            {
                String strName = bstrNames.Next();

                IDataset ipDS = ipResCollection.GetSecondaryResource(strName) as IDataset;
                if (ipDS != null)
                {
                    if (SearchForThisDataset(ipDS))
                    {
                        bool bWorkspaceIsValidated = true;

                        bWorkspaceIsValidated = validateForFullDb(ipDS);

                        // Set the entire data as False, if any single workspace fails validation
                        if (!bWorkspaceIsValidated)
                        {
                            bIsValidated = false;
                        }
                    }
                }
            }
            return bIsValidated;
        }

        internal List<IDataset> ListOfMissingDatasets
        {
            get { return m_ListOfMissingDatasets; }
        }

        internal void EmptyListOfMissingDatasets()
        {
            // A fresh list is assigned rather than the old one being cleared. A list a caller took
            // earlier from ListOfMissingDatasets therefore keeps its old contents.
            m_ListOfMissingDatasets = null;
            m_ListOfMissingDatasets = new List<IDataset>();
        }


        //
        // Private Functions
        //

        // Is ipDataset is in the Map
        private bool validateForFullDb(IDataset ipDataset)
        {
            string strDataset = GetDatasetAsString(ipDataset);
            if(m_DictDatasets.ContainsKey(strDataset))
                return true;

            m_ListOfMissingDatasets.Add(ipDataset);
            return false;
        }


        // Is ipDataset in the Map AND does it have features for the current definition expression
        private bool validateForDefinitionQuery(IDataset ipDataset)
        {
            string strDataset = GetDatasetAsString(ipDataset);
            if(m_DictDatasets.ContainsKey(strDataset))
            {
                // The dictionary lookup succeeds only if the key also came from a feature layer; a
                // key that came only from a standalone table is not in m_DictFeatLayers.
                if(RevDesktopUtilities.ArcmapUtilities.FeatureLayerHasAtLeastOneFeature(m_DictFeatLayers[strDataset], true))
                    return true;
                else
                    return false;
            }
            
            m_ListOfMissingDatasets.Add(ipDataset);
            return false;
        }

        // Is ipDataset in the Map AND does it have features in the current extent
        private bool validateForCurrentExtent(IDataset ipDataset)
        {
            string strDataset = GetDatasetAsString(ipDataset);
            if(m_DictDatasets.ContainsKey(strDataset))
            {
                // Uses the extent captured in the constructor, which is null unless the validation
                // type was reviewerCurrentExtent.
                if(RevDesktopUtilities.ArcmapUtilities.FeatureLayerHasAtLeastOneFeatureInExtent(m_DictFeatLayers[strDataset], m_ipOptionalExtent, true))
                    return true;
                else
                    return false;
            }
            
            m_ListOfMissingDatasets.Add(ipDataset);
            return false;
        }

        // Is ipDataset in the Map AND does it have current selection sets
        private bool validateForSelectionSets(IDataset ipDataset)
        {
            string strDataset = GetDatasetAsString(ipDataset);
            if(m_DictDatasets.ContainsKey(strDataset))
            {
                IFeatureSelection ipFeatSelection = m_DictFeatLayers[strDataset] as IFeatureSelection;
                if (ipFeatSelection.SelectionSet.Count > 0)
                    return true;
                else
                    return false;
            }
            
            m_ListOfMissingDatasets.Add(ipDataset);
            return false;
        }

        private bool SearchForThisDataset(IDataset ipDS)
        {
            // These are runtime COM interface checks on the same object, not a comparison of
            // dataset types.
            if( (ipDS is IFeatureClass) || (ipDS is IStandaloneTable) )
                return true;

            return false;
        }

        private string GetDatasetAsString(IDataset ipDS)
        {
            string strDS = "";

            try 
            {
                // If reading the workspace connection string throws, the key falls back to the
                // separator plus the name. For example, connection "C" and name "Roads" give
                // "C++Roads", and a failed lookup gives "++Roads".
                strDS += (((IDataset)ipDS.Workspace).FullName as IWorkspaceName2).ConnectionString;
            }
            catch (Exception)
            {
            }

            strDS += "++";
            strDS += ipDS.Name;

            return strDS;
        }
    }
}
