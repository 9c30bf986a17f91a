// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [Guid("5714F403-2C3D-426F-8E1A-A5BDE899F4CA")]
    public enum reviewerErrorType
    {
        reviewerNone = 0,
        reviewerPoint = 1,
        reviewerLine = 2,
        reviewerArea = 3,
        reviewerCustomCheck,
        reviewerMissingMetadata,
        flagError,
        // Names the reviewer engine library (104) uses.
        revErrorGeneral,
        revErrorMissingMetadata,
        revNoError,
        // Further names the desktop add-in (081) uses.
        pdretMetadataCustom,
        pdretMetadataInvalidDate,
        pdretMetadataInvalidEmail,
        pdretMetadataInvalidPhone,
        pdretMetadataInvalidZIPCode,
        pdretMetadataIsNull,
        // Further names the desktop add-in (123) uses.
        reviewerErrorTypeOther,
        reviewerErrorTypeDate,
        reviewerErrorTypeInvalidEmail,
        reviewerErrorTypeInvalidPhone,
        reviewerErrorTypePostalCode,
        reviewerErrorTypeNullValue,
    }
}
