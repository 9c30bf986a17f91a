/*
 * Decides which resources a property page may list for a standalone-table slot. It accepts any
 * object class with an object ID, but rejects annotation and dimension feature classes unless
 * their flags allow them. CanAddImpl is the only override, and any exception while inspecting the
 * resource makes it return false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Production.Reviewer.Utils;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class StandaloneTableResourceControlFilter : BaseResourceControlFilter
    {
        /// <summary>
        /// When false, annotation feature classes are refused.
        /// </summary>
        public bool AllowAnnotationFC = false;
        /// <summary>
        /// When false, dimension feature classes are refused.
        /// </summary>
        public bool AllowDimensionFC = false;
        public bool IncludeSubtype = true;

        public StandaloneTableResourceControlFilter()
        {
        }

        /// <summary>
        /// With both flags false, an annotation or dimension feature class returns false, and any
        /// other feature class or a table returns true. While AllowAnnotationFC is false the first
        /// block returns for every feature class, so the second block runs only when annotations
        /// are allowed. Example: with AllowAnnotationFC false and AllowDimensionFC true, a
        /// dimension class passes the annotation test and returns true from the first block.
        /// </summary>
        protected override bool CanAddImpl(object objResource)
        {
            try
            {
                IObjectClass ipObjectClass = objResource as IObjectClass;
                if (ipObjectClass == null)
                {
                    return false;
                }
                // Classes without an object ID are refused before any feature type test.
                if (!ipObjectClass.HasOID)
                {
                    return false;
                }

                if (!AllowAnnotationFC)
                {
                    IDataset ipDataset = objResource as IDataset;
                    if ((ipDataset != null) && (ipDataset is IFeatureClass))
                    {
                        // Check to make sure that source is not an annotation feature class (non-table)
                        if ((ipDataset as IFeatureClass).FeatureType == esriFeatureType.esriFTAnnotation)
                        {
                            return false;
                        }
                        return AllowDimensionFC || (ipDataset as IFeatureClass).FeatureType != esriFeatureType.esriFTDimension;
                    }
                }

                if (!AllowDimensionFC)
                {
                    IDataset ipDataset = objResource as IDataset;
                    if ((ipDataset != null) && (ipDataset is IFeatureClass))
                    {
                        // Check to make sure that source is not an dimension feature class (non-table)
                        if ((ipDataset as IFeatureClass).FeatureType == esriFeatureType.esriFTDimension)
                        {
                            return false;
                        }
                        return true;
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


    }
}
