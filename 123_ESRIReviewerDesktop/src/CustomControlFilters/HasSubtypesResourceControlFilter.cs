/*
 * Resource filter that admits only objects implementing ISubtypes whose HasSubtype flag is set;
 * anything else, including null, is refused.
 */
using ESRI.Reviewer.Public.Desktop;
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop.CustomControlFilters
{
    [ComVisibleAttribute(false)]
    public class HasSubtypesResourceControlFilter : BaseResourceControlFilter
    {
        #region Constructors

        public HasSubtypesResourceControlFilter()
        {
        }

        #endregion
        /// <summary>
        /// The as-cast yields null for non-subtype objects, which lands in the false branch instead
        /// of throwing.
        /// </summary>
        protected override bool CanAddImpl(object objResource)
        {
            //Let us see if we need to check some resource for this check.
            ISubtypes ipSubtype = objResource as ISubtypes;
            if (ipSubtype != null)
            {
                return ipSubtype.HasSubtype;
            }
            else
                return false;

        }
    }
}
