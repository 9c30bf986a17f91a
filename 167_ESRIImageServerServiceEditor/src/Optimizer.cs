// Written from its callers: makes derived rasters, derived tiles and raster overviews of a workspace's current
// service. That is native engine work, not here: the calls report that in Status and fail.
using System;
using ESRI.ArcGIS.Geometry;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditor
{
    /// <summary>
    /// Each operation passes its own name to EngineStatus.NotAvailable on this instance and builds
    /// its answer from the int that call returns. The ServiceEditorWorkspace constructor makes one
    /// Optimizer per workspace and exposes it only as object.
    /// </summary>
    public class Optimizer : PropertyStatusSupport
    {
        private ServiceEditorWorkspace myWorkspace;

        public event OptimizeProgressHandler OptimizeProgressing;

        public Optimizer(ServiceEditorWorkspace workspace)
        {
            myWorkspace = workspace;
        }

        public int ShowDerivedRastersDialog() { return EngineStatus.NotAvailable(this, "ShowDerivedRastersDialog"); }
        public int GenerateDerivedRasters() { return EngineStatus.NotAvailable(this, "GenerateDerivedRasters"); }
        public int RemoveDerivedRasters(bool removeFiles) { return EngineStatus.NotAvailable(this, "RemoveDerivedRasters"); }
        public int ShowDerivedTilesDialog() { return EngineStatus.NotAvailable(this, "ShowDerivedTilesDialog"); }
        public int ShowAddDerivedTileDialog() { return EngineStatus.NotAvailable(this, "ShowAddDerivedTileDialog"); }
        public int GenerateDerivedTiles(Array areasOfInterest) { return EngineStatus.NotAvailable(this, "GenerateDerivedTiles"); }
        public int AddDerivedTiles(IGeometry areaOfInterest, int level) { return EngineStatus.NotAvailable(this, "AddDerivedTiles"); }
        public int RemoveDerivedTiles(Array pixelSizes) { return EngineStatus.NotAvailable(this, "RemoveDerivedTiles"); }
        /// <summary>
        /// The int becomes a bool by a greater-than-zero test, so a result of 0 or below reads as
        /// false, which matches the rule in ProcessProgressEventArgs that 0 or less is a failure.
        /// </summary>
        public bool FilterForDerivedTiles() { return EngineStatus.NotAvailable(this, "FilterForDerivedTiles") > 0; }
        public int ShowRasterOverviewsDialog() { return EngineStatus.NotAvailable(this, "ShowRasterOverviewsDialog"); }
        public int GenerateRasterOverviews() { return EngineStatus.NotAvailable(this, "GenerateRasterOverviews"); }

        public Array GetUniquePixelSizeForDerivedTiles()
        {
            // The int from NotAvailable is dropped and the answer is the null on the next line, so
            // callers must test for null before reading the array.
            EngineStatus.NotAvailable(this, "GetUniquePixelSizeForDerivedTiles");
            return null;
        }
    }
}
