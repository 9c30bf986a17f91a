/*
 * Two resource filters built on BaseResourceControlFilter that judge geodatabase object classes.
 * AllTrueResourceControlFilter accepts only classes with an object ID, and its two public flags
 * decide whether annotation and dimension feature classes, and with them non-feature classes,
 * pass. HasSubtypesResourceControlFilter accepts resources that expose ISubtypes and report
 * HasSubtype. Either can take child filters through the base class's CanAdd.
 */
using System;

using ESRI.ArcGIS.Geodatabase;


namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class AllTrueResourceControlFilter : BaseResourceControlFilter
    {
        /// <summary>
        /// Both flags default to false, so a new instance accepts only feature classes with an
        /// object ID that are neither annotation nor dimension.
        /// </summary>
        public bool AllowAnnotationFC;
        public bool AllowDimensionFC;

        public AllTrueResourceControlFilter()
        {
        }

        protected override bool CanAddImpl(object objResource)
        {
            try
            {
                IObjectClass ipObjectClass = objResource as IObjectClass;
                if (ipObjectClass == null) return false;
                if (!ipObjectClass.HasOID) return false;
                // When annotation is disallowed the decision is made here, with the dimension flag
                // also honoured; non-feature classes such as tables are rejected in this
                // branch.
                if (AllowAnnotationFC == false)
                {
                    IDataset ipDataset = objResource as IDataset;
                    if (ipDataset != null && ipDataset is IFeatureClass)
                    {
                        if ((ipDataset as IFeatureClass).FeatureType == esriFeatureType.esriFTAnnotation)
                            return false;
                        return AllowDimensionFC || (ipDataset as IFeatureClass).FeatureType != esriFeatureType.esriFTDimension;
                    }
                    return false;
                }
                // Reached only when annotation is allowed: here dimension feature classes and
                // non-feature classes are rejected. With both flags true, every object class with
                // an object ID passes at the final return.
                if (AllowDimensionFC == false)
                {
                    IDataset ipDataset = objResource as IDataset;
                    if (ipDataset != null && ipDataset is IFeatureClass)
                    {
                        if ((ipDataset as IFeatureClass).FeatureType == esriFeatureType.esriFTDimension)
                            return false;
                        return true;
                    }
                    return false;
                }
                return true;
            }
            catch (System.Exception ex)
            {
                // Any exception from the geodatabase calls counts as a rejection and does not
                // reach the caller.
                return false;
            }
        }
    }
 [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class HasSubtypesResourceControlFilter : BaseResourceControlFilter
    {
        public HasSubtypesResourceControlFilter()
        {
        }

        protected override bool CanAddImpl(object objResource)
        {
            // Resources that do not implement ISubtypes, including null, are rejected.
            ISubtypes ipSubtypes = objResource as ISubtypes;
            if (ipSubtypes != null)
                return ipSubtypes.HasSubtype;
            return false;
        }
    }
}
