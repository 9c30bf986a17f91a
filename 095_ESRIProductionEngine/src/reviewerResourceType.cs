// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [Guid("CC35AAEA-74AC-4F76-9195-2D3C4F23BB49")]
    public enum reviewerResourceType
    {
        revResourceTypeFeatureClass,
        revResourceTypeTable,
        revResourceTypeRelationshipClass,
        revResourceTypeGeometricNetwork,
        revResourceTypeTopology,
        revResourceTypeJoinedTable,
        revResourceTypeCheckDescriptor,
        reviewerResourceUnknown,
        reviewerResourceWorkspace,
        reviewerResourceFile,
        reviewerResourceShapefilesPath,
        reviewerResourcePersGeodatabase,
        reviewerResourceCADPath,
        reviewerResourceVersion,
    }
}
