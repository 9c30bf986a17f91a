/*
 * Resource filter that admits a resource only when it is a dataset that is also a feature class
 * and Utilities.FeatureClassHasZM, called with false as its second argument, returns true.
 */
using ESRI.Reviewer.Public.Desktop;
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Utils;

namespace ESRI.Reviewer.Desktop.CustomControlFilters
{
    [ComVisibleAttribute(false)]
    public class MEnabledResourceControlFilter : BaseResourceControlFilter
    {
        protected override bool CanAddImpl(object objResource)
        {
            // Null and non-dataset resources are refused here, before any feature class test.
            IDataset ipDataset = objResource as IDataset;
            if (ipDataset == null)
                return false;

            if (ipDataset is IFeatureClass)
                return Utilities.FeatureClassHasZM(ipDataset as IFeatureClass, false);
            else
                return false;
        }

        #region Constructors

        public MEnabledResourceControlFilter()
        {
        }

        #endregion
    }
}
