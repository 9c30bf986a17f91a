using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;

using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Static helpers that compare a check's datasets with map feature layers by feature class
    /// name.
    /// </summary>
    internal class RevCheckConfigUtil
    {
        //
        // Functions
        //

        public RevCheckConfigUtil()
        {
        }

        /// <summary>
        /// Returns an independent copy through IClone, so edits to the copy do not reach the
        /// source. ipProps must be non-null and implement IClone.
        /// </summary>
        public static IPropertySet CopyConfigProperties(IPropertySet ipProps)
        {
            var pClone = ipProps as IClone;

            // Clone
            Object obj = pClone.Clone();
            IPropertySet ipNewProps = obj as IPropertySet;
            return ipNewProps;
        }

        /// <summary>
        /// When checkErrorCountOnValidateConfig is false, the ValidateConfig result is ignored and
        /// only an exception fails the check. The dataset set is fetched only to confirm it can be
        /// read; its contents are not examined. Any exception gives false.
        /// </summary>
        public static bool RevCheckConfigOk(IRevCheck ipRevCheck, bool checkErrorCountOnValidateConfig)
        {
            bool revCheckSucceeded = true;

            try
            {
                if (checkErrorCountOnValidateConfig)
                {
                    revCheckSucceeded = (ipRevCheck.ValidateConfig(ipRevCheck.Config).ErrorCount == 0);
                }
                else
                {
                    ipRevCheck.ValidateConfig(ipRevCheck.Config);
                }

                if (revCheckSucceeded)
                {
                    // Loop through datasets from the RevCheck
                    ISet ipEnumDatasets = null;
                    try
                    {
                        ipEnumDatasets = Reviewer.Utils.Utilities.GetObjectClassesFromResourceCollection(ipRevCheck.ResourceCollection);
                        ipEnumDatasets.Reset();
                    }
                    catch (COMException COMex)
                    {
                        Common.PLTSLogger.Trace("RevCheckConfigOk 'ipRevCheck.GetObjectClasses()':", COMex);
                        revCheckSucceeded = false;
                    }
                }
            }
            catch (Exception)
            {
                revCheckSucceeded = false;
            }

            return revCheckSucceeded;
        }

        // Returns a smaller list of only layers that are part of the Reviewer Check
        // A Reviewer Check can be based on one or more tables. A table could be one of: 1.) FeatureClass, 2.) Shapefile, 3.) Raster, 4.) FeatureDataset
        // The map could contain grouped layers, but only the actual FeatClasses are stored in the RevCheck class. As such, the leaves of grouped lyrs
        // are being returned
        public static List<IFeatureLayer> RevCheckLayers(IRevCheck ipRevCheck, List<IFeatureLayer> ipFeatLayerList)
        {
            // Empty input gives an empty list, and so does a COM failure while reading the
            // resources.
            List<IFeatureLayer> ipOutFeatLayerList = new List<IFeatureLayer>();
            if (ipFeatLayerList.Count == 0)
                return ipOutFeatLayerList;

            // Loop through datasets from the RevCheck
            ISet ipEnumDatasets = null;
            try
            {
                ipEnumDatasets = Reviewer.Utils.Utilities.GetObjectClassesFromResourceCollection(ipRevCheck.ResourceCollection);
                ipEnumDatasets.Reset();
            } catch (COMException COMex)
            {
                Common.PLTSLogger.Trace("RevCheckEachDatasetHasLayer 'ipRevCheck.GetObjectClasses()':", COMex);
                return ipOutFeatLayerList;
            }

            // Loops through all the datasets converted to IFeatureLayers. This function has to be based on the RevCheck 
            // and CLONE being different, so standard ArcObject comparitor could not be used
            IDataset ipDataset = ipEnumDatasets.Next() as IDataset;
            // Every layer whose class name matches is added. Several layers on one class all
            // appear, and a layer appears once per dataset with that name.
            while (ipDataset != null)
            {
                // Skip container (parents) datasets
                if (ipDataset.Type == esriDatasetType.esriDTFeatureDataset)
                {
                    ipDataset = ipEnumDatasets.Next() as IDataset;
                    continue;
                }

                // For standard feature classes, and subtypes and shapefiles, the dataset's name is compared to the name of the layer's feature class
                foreach (IFeatureLayer ipFL in ipFeatLayerList)
                {
                    IDataset ipDSLayer = ipFL.FeatureClass as IDataset;
                    if (ipDSLayer != null)
                    {
                        // Names only are compared; the workspace is not considered.
                        if (ipDataset.Name.CompareTo(ipDSLayer.Name) == 0)
                        {
                            ipOutFeatLayerList.Add(ipFL);
                        }
                    }
                }

                // Next
                ipDataset = ipEnumDatasets.Next() as IDataset;
            }

            return ipOutFeatLayerList;
        }

        public static List<IFeatureLayer> RevCheckLayers(IRevCheck ipRevCheck, IMap ipMap, bool visibleOnly)
        {
            return RevCheckLayers(ipRevCheck, RevDesktopUtilities.ArcmapUtilities.FeatureLayersFromMap(ipMap, true, visibleOnly));
        }

        /// <summary>
        /// True only if every dataset that is not a container has a feature layer with the same
        /// class name. Tables must also match a feature layer, because only layers are searched. An
        /// empty layer list gives false.
        /// </summary>
        public static bool RevCheckEachDatasetHasLayer(IRevCheck ipRevCheck, List<IFeatureLayer> ipFeatLayerList)
        {
            List<IFeatureLayer> ipOutFeatLayerList = new List<IFeatureLayer>();
            if (ipFeatLayerList.Count == 0)
                return false;

            // Loop through datasets from the RevCheck
            ISet ipEnumDatasets = null;
            try
            {
                ipEnumDatasets = Reviewer.Utils.Utilities.GetObjectClassesFromResourceCollection(ipRevCheck.ResourceCollection);
                ipEnumDatasets.Reset();
            }
            catch (COMException COMex)
            {
                Common.PLTSLogger.Trace("RevCheckEachDatasetHasLayer 'ipRevCheck.GetObjectClasses()':", COMex);
                return false;
            }

            // Loops through all the datasets converted to IFeatureLayers. This function has to be based on the RevCheck 
            // and CLONE being different, so standard ArcObject comparitor could not be used
            IDataset ipDataset = ipEnumDatasets.Next() as IDataset;
            // Starts true so a set with no datasets, or only feature datasets, passes. It is reset
            // for each dataset and restored on a match.
            bool bDatasetHasLayer = true;
            while ((ipDataset != null) && bDatasetHasLayer)
            {
                bDatasetHasLayer = false;

                // Skip container (parents) datasets
                if (ipDataset.Type == esriDatasetType.esriDTFeatureDataset)
                {
                    bDatasetHasLayer = true;
                    ipDataset = ipEnumDatasets.Next() as IDataset;
                    continue;
                }

                // For standard feature classes, and subtypes and shapefiles, the dataset's name is compared to the name of the layer's feature class
                foreach (IFeatureLayer ipFL in ipFeatLayerList)
                {
                    IDataset ipDSLayer = ipFL.FeatureClass as IDataset;
                    if (ipDSLayer != null)
                    {
                        if (ipDataset.Name.CompareTo(ipDSLayer.Name) == 0)
                        {
                            bDatasetHasLayer = true;
                            break;
                        }
                    }
                }

                // Next
                ipDataset = ipEnumDatasets.Next() as IDataset;
            }

            return bDatasetHasLayer;
        }

        public static bool RevCheckEachDatasetHasLayer(IRevCheck ipRevCheck, IMap ipMap, bool visibleOnly)
        {
            return RevCheckEachDatasetHasLayer(ipRevCheck, RevDesktopUtilities.ArcmapUtilities.FeatureLayersFromMap(ipMap, true, visibleOnly));
        }

        /// <summary>
        /// True if any layer belonging to the check is hidden. An empty list, or no matching
        /// layers, gives false.
        /// </summary>
        public static bool RevCheckHasLayersThatAreNotVisible(IRevCheck ipRevCheck, List<IFeatureLayer> ipFeatLayerList)
        {
            if (ipFeatLayerList.Count == 0)
                return false;

            List<IFeatureLayer> ipOutFeatLayerList = RevCheckLayers(ipRevCheck, ipFeatLayerList);
            if (ipOutFeatLayerList.Count == 0)
                return false;

            bool bHasNonVisible = false;
            foreach (IFeatureLayer ipFL in ipOutFeatLayerList)
            {
                if (ipFL.Visible == false)
                {
                    bHasNonVisible = true;
                    break;
                }
            }

            return bHasNonVisible;
        }

        public static bool RevCheckHasLayersThatAreNotVisible(IRevCheck ipRevCheck, IMap ipMap)
        {
            // Passes false for visibleOnly so that hidden layers are in the list and can be found.
            return RevCheckHasLayersThatAreNotVisible(ipRevCheck, RevDesktopUtilities.ArcmapUtilities.FeatureLayersFromMap(ipMap, true, false));
        }
    }
}
