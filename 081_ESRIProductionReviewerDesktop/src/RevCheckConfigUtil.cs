using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Utils;
using Utilities = ESRI.Production.Reviewer.Utils.Utilities;
using PLTSLogger = ESRI.Production.Reviewer.Desktop.Common.PLTSLogger;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// Provides uility methods that may be used to test and get more information about a RevCheck.
    /// </summary>
    class RevCheckConfigUtil
    {
        public RevCheckConfigUtil()
        { 
        }

        /// <summary>
        /// Convenience method to create a clone of an IPropertySet.
        /// Calls IClone.Clone() on the IPropertySet to create a deep copy of the IPropertySet.
        /// </summary>
        /// <param name="ipProps">The IPropertySet to copy.</param>
        /// <returns>The IPropertySet that is created from all the properties of the supplied IPropertySet</returns>
        public static IPropertySet CopyConfigProperties(IPropertySet ipProps)
        {
            // Throws NullReferenceException if ipProps is null or does not implement IClone,
            // because the as-cast yields null before Clone is called.
            IClone ipClone = (ipProps as IClone).Clone();
            return ipClone as IPropertySet;
        }

        /// <summary>
        /// Convenience method that will call IRevCheck.ValidateConfig to make sure that the configuration
        /// of the RevCheck is OK for comparing features.
        /// </summary>
        /// <param name="ipRevCheck">The RevCheck to validate.</param>
        /// <returns>true if configuration ok; false otherwise</returns>
        public static bool RevCheckConfigOk(IRevCheck ipRevCheck, bool checkErrorCountOnValidateConfig)
        {
            // Starts as true so that, when the error count is not checked, only an exception or a
            // failed object class lookup can make the result false.
            bool bRevCheckConfigOk = true;

            try
            {
                if (checkErrorCountOnValidateConfig)
                {
                    // A config that validates with a non-zero ErrorCount fails the check, and the
                    // object class lookup below is then skipped.
                    bRevCheckConfigOk = ipRevCheck.ValidateConfig(ipRevCheck.Config).ErrorCount == 0;
                }
                else
                {
                    // Called only for its exceptions; the returned error count is ignored, so a
                    // config with validation errors can still pass this check.
                    ipRevCheck.ValidateConfig(ipRevCheck.Config);
                }

                if (bRevCheckConfigOk)
                { //The only way to test this is to get the ObjectClases from the RevCheck, but we don't care about the ObjectClasses.
                    // The set itself is discarded; the lookup only shows whether the resource
                    // collection resolves to object classes without a COMException.
                    ISet fcSet = null;
                    try
                    {
                        fcSet = Utilities.GetObjectClassesFromResourceCollection(ipRevCheck.ResourceCollection);
                        fcSet.Reset();
                    }
                    catch (COMException exCom)
                    {
                        PLTSLogger.Trace("RevCheckConfigOk 'ipRevCheck.GetObjectClasses()':", exCom);
                        bRevCheckConfigOk = false;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, including one from ValidateConfig, means the check is not OK;
                // nothing is logged on this path.
                bRevCheckConfigOk = false;
            }

            return bRevCheckConfigOk;
        } // RevCheckConfigOk

        /// <summary>
        /// Get a list of feature layers in the supplied list of feature layers that are "in" the RevCheck.
        /// </summary>
        /// <param name="ipRevCheck">The RevCheck to test against.</param>
        /// <param name="ipFeatLayerList">The IFeatureLayers to test.</param>
        /// <returns>A list of any feature layers that are "in" the RevCheck that were passed in, The list will be empty if the 
        /// RevCheck is not OK, or if the RevCheck doesn't validate, or if none of the supplied feature layers are "in" the RevCheck.</returns>
        public static List<IFeatureLayer> RevCheckLayers(IRevCheck ipRevCheck, List<IFeatureLayer> ipFeatLayerList)
        {
            List<IFeatureLayer> ipRevCheckLayers = new List<IFeatureLayer>();

            // An empty layer list returns an empty list before the resource collection is touched,
            // so no lookup cost or logging occurs.
            if (ipFeatLayerList.Count == 0)
            {
                return ipRevCheckLayers;
            }

            ISet fcSet = null;
            try
            {
                fcSet = Utilities.GetObjectClassesFromResourceCollection(ipRevCheck.ResourceCollection);
                fcSet.Reset();
            }
            catch (COMException exCom)
            {
                PLTSLogger.Trace("RevCheckEachDatasetHasLayer 'ipRevCheck.GetObjectClasses()':", exCom);
                // A failed lookup is logged and treated as "no layers", not rethrown, so callers
                // cannot tell a bad check from a check with no matching layers.
                return ipRevCheckLayers;
            }

            // ISet.Next returns null at the end of the set, which ends the loop; items that are
            // not IDataset also cast to null and end it early.
            IDataset ipFCDataset = fcSet.Next() as IDataset;

            while (ipFCDataset != null)
            {
                // only get the FC, skip ST if there is any 
                if (ipFCDataset.Type != esriDatasetType.esriDTTable)
                {
                    foreach (IFeatureLayer ipFLayer in ipFeatLayerList)
                    {
                        IDataset ipFLDataset = ipFLayer.FeatureClass as IDataset;
                        if (ipFLDataset != null)
                        {
                            // Matching uses dataset name only, case-sensitive and
                            // culture-dependent, so same-named classes from different workspaces
                            // also match.
                            if (ipFCDataset.Name.CompareTo(ipFLDataset.Name) == 0)
                            {
                                // Every matching layer is added, so one dataset shown by several
                                // layers gives several entries, and a layer can appear more than
                                // once if names repeat in the set.
                                ipRevCheckLayers.Add(ipFLayer);
                            }
                        }
                    }
                }
                ipFCDataset = fcSet.Next() as IDataset;
            }

            return ipRevCheckLayers;
        }

        /// <summary>
        /// Get a list of feature layers in supplied IMap that are "in" the RevCheck.
        /// </summary>
        /// <param name="ipRevCheck">The RevCheck to validate.</param>
        /// <param name="ipMap">The IMap to get layers from.</param>
        /// <param name="visibleOnly">true if only visible layers from supplied IMap should be tested.</param>
        /// <returns>A list of any feature layers that are "in" the RevCheck from the IMap supplied, The list will be empty if the 
        /// RevCheck is not OK, or if the RevCheck doesn't validate, or if none of the feature layers in IMap are "in" the RevCheck.</returns>
        public static List<IFeatureLayer> RevCheckLayers(IRevCheck ipRevCheck, IMap ipMap, bool visibleOnly)
        {
            // The true passed to FeatureLayersFromMap is forwarded as given; visibleOnly decides
            // whether hidden layers take part.
            return RevCheckLayers(ipRevCheck, RevDesktopUtilities.ArcmapUtilities.FeatureLayersFromMap(ipMap, true, visibleOnly));
        } // RevCheckFeatureLayers

        /// <summary>
        /// Check to see if for each dataset in the supplied RevCheck there is at least one layer in the list of layers passed in.
        /// </summary>
        /// <param name="ipRevCheck">The RevCheck to test.</param>
        /// <param name="ipFeatLayerList">The list of IFeatureLayers to test against.</param>
        /// <returns>true if for each dataset in the RevCheck there is at least one layer in the list of layers passed in; false otherwise.</returns>
        public static bool RevCheckEachDatasetHasLayer(IRevCheck ipRevCheck, List<IFeatureLayer> ipFeatLayerList)
        {
            List<IFeatureLayer> ipFLayersInRevList = new List<IFeatureLayer>();
            if (ipFeatLayerList.Count == 0)
            {
                // An empty layer list returns false, even for a check whose datasets are all
                // tables.
                return false;
            }

            ISet fcSet = null;
            try
            {
                fcSet = Utilities.GetObjectClassesFromResourceCollection(ipRevCheck.ResourceCollection);
                fcSet.Reset();
            }
            catch (COMException exCom)
            {
                PLTSLogger.Trace("RevCheckEachDatasetHasLayer 'ipRevCheck.GetObjectClasses()':", exCom);
                // A failed lookup counts as "some dataset has no layer".
                return false;
            }

            IDataset ipFCDataset = fcSet.Next() as IDataset;
            // Stays true if the set holds only tables or is empty, so such a check passes when at
            // least one layer was supplied.
            bool bEachHasLayer = true;

            // Stops at the first feature class with no matching layer.
            while (ipFCDataset != null && bEachHasLayer != false)
            {
                // only get the FC, skip ST if there is any 
                if (ipFCDataset.Type != esriDatasetType.esriDTTable)
                {
                    // Reset for each feature class; only a same-named layer sets it back to true.
                    bEachHasLayer = false;
                    foreach (IFeatureLayer ipFLayer in ipFeatLayerList)
                    {
                        IDataset ipFLDataset = ipFLayer.FeatureClass as IDataset;
                        if (ipFLDataset != null)
                        {
                            if (ipFCDataset.Name.CompareTo(ipFLDataset.Name) == 0)
                            {
                                bEachHasLayer = true;
                                break;
                            }
                        }
                    }
                }
                ipFCDataset = fcSet.Next() as IDataset;
            }

            return bEachHasLayer;
        } // RevCheckEachDatasetHasLayer

        /// <summary>
        /// Check to see if for each dataset in the supplied RevCheck there is at least one layer in the supplied IMap.
        /// </summary>
        /// <param name="ipRevCheck">The RevCheck to test.</param>
        /// <param name="ipMap">The IMap to test against.</param>
        /// <param name="visibleOnly">true if only visible layers from supplied IMap should be tested.</param>
        /// <returns>true if for each dataset in the RevCheck there is at least one layer in the supplied IMap; false otherwise.</returns>
        public static bool RevCheckEachDatasetHasLayer(IRevCheck ipRevCheck, IMap ipMap, bool visibleOnly)
        {
            return RevCheckEachDatasetHasLayer(ipRevCheck, RevDesktopUtilities.ArcmapUtilities.FeatureLayersFromMap(ipMap, true, visibleOnly));
        } // RevCheckEachDatasetHasLayer

        /// <summary>
        /// See if any of the feature layers in the supplied list of feature layers are currently turned off.
        /// </summary>
        /// <param name="ipRevCheck">The RevCheck to test.</param>
        /// <param name="ipFeatLayerList">The list of IFeatureLayers to test.</param>
        /// <returns>true if the RevCheck is ok and there are layers in the ipFeatLayerList that are part of the RevCheck and are currently turned off, false otherwise.</returns>
        public static bool RevCheckHasLayersThatAreNotVisible(IRevCheck ipRevCheck, List<IFeatureLayer> ipFeatLayerList)
        {
            if (ipFeatLayerList.Count == 0)
            {
                return false;
            }

            // Only layers whose feature class name is in the check are tested, so hidden layers
            // unrelated to the check never count.
            List<IFeatureLayer> ipFLayerInRevList = RevCheckLayers(ipRevCheck, ipFeatLayerList);

            if (ipFLayerInRevList.Count == 0)
            {
                return false;
            }
            bool bFoundNotVisible = false;
            foreach (IFeatureLayer ipFLayer in ipFLayerInRevList)
            {
                if (!ipFLayer.Visible)
                { // found one that is not visible
                    bFoundNotVisible = true;
                    break;
                }
            }

            return bFoundNotVisible;
        } // RevCheckHasLayersThatAreNotVisible

        /// <summary>
        /// See if there are any layers currently turned off in the supplied Map that are "in" the supplied RevCheck.
        /// </summary>
        /// <param name="ipRevCheck">The RevCheck to test.</param>
        /// <param name="ipMap">The IMap to test.</param>
        /// <returns>true if the RevCheck is ok and there are layers in the IMap that are part of the RevCheck and are currently turned off, false otherwise.</returns>
        public static bool RevCheckHasLayersThatAreNotVisible(IRevCheck ipRevCheck, IMap ipMap)
        {
            // All layers are fetched regardless of visibility, because the point is to find hidden
            // ones.
            return RevCheckHasLayersThatAreNotVisible(ipRevCheck, RevDesktopUtilities.ArcmapUtilities.FeatureLayersFromMap(ipMap, true, false));
        } // RevCheckHasLayersThatAreNotVisible
    }
}
