using System;
using ESRI.Reviewer.Public.Desktop;
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop.CustomControlFilters
{
    [ComVisibleAttribute(false)]
    public class AllTrueResourceControlFilter : BaseResourceControlFilter
    {
        #region Constructors

        public AllTrueResourceControlFilter()
        {
        }

        #endregion
        //This will let us specify an exception case.  For example, lets say that there are issues with Annotation reader and any FeatureClass(or row in this case)
        //with a feature type of Annotation.  We can create a control filter with specifed conditions and have our check select which Control Filter to use.
        public bool AllowAnnotationFC = false;
        public bool AllowDimensionFC = false;

        /// <summary>
        /// Only object classes with an OID are ever accepted, and any exception rejects the
        /// resource.
        /// </summary>
        protected override bool CanAddImpl(object objResource)
        {
            try
            {
                if (!(objResource is IObjectClass))
                {
                    return false;
                }

                if (!(objResource as IObjectClass).HasOID)
                {
                    return false;
                }

                // In this branch annotation is rejected and every other feature class is accepted,
                // except dimension classes while AllowDimensionFC is false.
                if (!AllowAnnotationFC)//Our definition in this case is that the callback to the Resource Control Filter should send a false if the object is an "Annotation" type.  all other types wil be allowed
                {
                    // Resources that are not feature-class datasets are rejected in both branches.
                    if (objResource is IDataset)
                    {
                        if (((objResource as IDataset) as IFeatureClass) != null)
                        {

                            if (((objResource as IDataset) as IFeatureClass).FeatureType == esriFeatureType.esriFTAnnotation)
                            {
                                //It's an annotaion, so return false, therefore not allowing the user to choose this dataset or undisply it if it is already displayed
                                return false;
                            }
                            else
                                return AllowDimensionFC || ((objResource as IDataset) as IFeatureClass).FeatureType != esriFeatureType.esriFTDimension;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else if (!AllowDimensionFC)
                {
                    // Only reached when annotation is allowed, so annotation classes are accepted
                    // here.
                    if (objResource is IDataset)
                    {
                        //We know it cannot be an annotaion FC if we are here
                        if (((objResource as IDataset) as IFeatureClass) != null)
                        {

                            if (((objResource as IDataset) as IFeatureClass).FeatureType == esriFeatureType.esriFTDimension)
                            {
                                return false;//Dimension features not allowed
                            }
                            else
                                return true;

                        }
                        else
                            return false;

                    }
                    else
                        return false;
                }
                else
                    return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}
