// Written from its callers (MGCPGDB2Shape, DataComparison): geodatabase helpers of the defense framework.
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.Production.Engine;

namespace ESRI.Production.Defense.Framework
{
    public static class GeodatabaseUtilities
    {
        /// <summary>
        /// Number of features of the class that pass the filter; a null filter counts them all.
        /// </summary>
        public static int GetFeatureClassFeatureCount(IFeatureClass ipFeatureClass, IQueryFilter ipQueryFilter)
        {
            return (int)ipFeatureClass.FeatureCount(ipQueryFilter);
        }

        /// <summary>
        /// The data element (DETable) describing the feature class, made from its name object.
        /// </summary>
        public static IDETable GetDETable(ref IFeatureClass ipFeatureClass, ref IGPUtilities pGPUtilities)
        {
            IDataset ipDataset = (IDataset)ipFeatureClass;
            return pGPUtilities.MakeDataElementFromNameObject(ipDataset.FullName) as IDETable;
        }

        /// <summary>
        /// Names of the workspace's feature classes: those at the top level, those inside feature
        /// datasets, or both, as eContainerType says.
        /// </summary>
        public static IFeatureClassName[] GetWorkspaceFeatureClassNames(IWorkspace ipWorkspace, pltsFeatureClassContainerType eContainerType)
        {
            List<IFeatureClassName> names = new List<IFeatureClassName>();
            if (eContainerType != pltsFeatureClassContainerType.pltsFCCTFeatureDataset)
                AddFeatureClassNames(ipWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureClass), names);

            if (eContainerType != pltsFeatureClassContainerType.pltsFCCTWorkspace)
            {
                IEnumDatasetName ipFeatureDatasetNames = ipWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureDataset);
                IDatasetName ipFeatureDatasetName;
                while ((ipFeatureDatasetName = ipFeatureDatasetNames.Next()) != null)
                {
                    IFeatureDatasetName2 ipContainer = ipFeatureDatasetName as IFeatureDatasetName2;
                    if (ipContainer != null)
                        AddFeatureClassNames(ipContainer.FeatureClassNames, names);
                }
            }
            return names.ToArray();
        }

        private static void AddFeatureClassNames(IEnumDatasetName ipDatasetNames, List<IFeatureClassName> names)
        {
            if (ipDatasetNames == null)
                return;
            IDatasetName ipDatasetName;
            while ((ipDatasetName = ipDatasetNames.Next()) != null)
            {
                IFeatureClassName ipFeatureClassName = ipDatasetName as IFeatureClassName;
                if (ipFeatureClassName != null)
                    names.Add(ipFeatureClassName);
            }
        }
    }
}
