// Written from its callers; members in the order of the server proxy's enum of this name.
namespace ESRI.ArcGIS.Geodatabase
{
    public enum esriDatasetType
    {
        esriDTAny,
        esriDTContainer,
        esriDTGeo,
        esriDTFeatureDataset,
        esriDTFeatureClass,
        esriDTPlanarGraph,
        esriDTGeometricNetwork,
        esriDTText,
        esriDTTable,
        esriDTRelationshipClass,
        esriDTRasterDataset,
        esriDTRasterBand,
        esriDTTin,
        esriDTCadDrawing,
        esriDTRasterCatalog,
        esriDTTopology,
        esriDTToolbox,
        esriDTTool,
        esriDTNetworkDataset,
        esriDTTerrain,
        esriDTRepresentationClass,
        esriDTCadastralFabric,
        esriDTSchematicDataset,
        esriDTLocator,
        esriDTMap,
        esriDTLayer,
        esriDTStyle,
        esriDTMosaicDataset,
    }
}
