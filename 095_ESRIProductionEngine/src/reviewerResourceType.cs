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
        reviewerResourceFolder,
        reviewerXMLResource,
        reviewerWorkspace,
        reviewerStringArrayResource,
        reviewerTopologyResource,
        reviewerTableResource,
        reviewerTable,
        reviewerLayerResource,
        reviewerFeatureClassResource,
        reviewerFdoResource,
        reviewerControllerMembershipResource,
        esriRsrcTypeWorkspace,
        esriRsrcTypeRelationshipClassName,
        TopologyResource,
        TableResource,
        ReviewerResourceTypeWorkspace,
        RevMetadataSourceGeodatabase,
        RevMetadataSourceFolder,
        GeoNetworkResource,
        FeatureClassResource,
        FCWithTopoResource,
        // Names the reviewer engine library (104) uses.
        EReviewerRelationshipClassResource,
        EReviewerWorkspaceResource,
        FolderResource,
        WorkspaceResource,
        esriRRTypeWorkspace,
        esriRRTypeXmlFolder,
        esriRevFCWithTopoResource,
        esriRevFeatureClassResource,
        esriRevGeoNetworkResource,
        esriRevTableResource,
        esriRevTopologyResource,
        revDirectory,
        revUnknown,
        revWorkspace,
        reviewerGPValue,
        reviewerResFeatureClass,
        reviewerResFeatureDataset,
        reviewerResSubtypeTable,
        reviewerResTable,
        reviewerResTopology,
        reviewerResWorkspace,
    }
}
