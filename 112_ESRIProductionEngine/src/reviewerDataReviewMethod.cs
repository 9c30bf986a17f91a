// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [Guid("E54F72FE-BE43-48B3-9A2A-F464E9B49E29")]
    public enum reviewerDataReviewMethod : int
    {
        reviewerDRMSelectByOID = 0,
        reviewerDRMSelectByUserDefinedField = 1,
        reviewerDRMSelectByLocation = 2,
        reviewerDRMZoomToError = 3,
        // Further names the desktop add-in (081) uses.
        reviewerDataReviewMethodGROUP,
        reviewByLocation,
        reviewByOID,
        reviewPrimaryFeatures,
        reviewErrorGeometry,
    }
}
