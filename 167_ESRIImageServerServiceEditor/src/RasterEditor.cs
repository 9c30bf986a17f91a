// Written from its callers: edits the rasters of a workspace's current service. The raster type dialog and
// the RPDef work are native engine work, not here: the calls report that in Status and fail.
using System;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.RPDefGenerator;

namespace ESRI.ImageServer.ServiceEditor
{
    public class RasterEditor : PropertyStatusSupport, IRasterEditor
    {
        /// <summary>
        /// Property names of the re-import options.
        /// </summary>
        public struct ReimportOptions
        {
            public const string UpdateFootprintShape = "UpdateFootprintShape";
            public const string UpdatePrimaryFields = "UpdatePrimaryFields";
        }

        private ServiceEditorWorkspace myWorkspace;

        public RasterEditor(ServiceEditorWorkspace workspace)
        {
            myWorkspace = workspace;
        }

        /// <summary>
        /// The raster type chosen in the raster type dialog.
        /// </summary>
        public string RasterType
        {
            get { return GetProperty("RasterType"); }
        }

        public int ShowRasterTypeDialog()
        {
            return EngineStatus.NotAvailable(this, "ShowRasterTypeDialog");
        }

        public IRPDefGenerator GetRasterProcessGenerator()
        {
            EngineStatus.NotAvailable(this, "GetRasterProcessGenerator");
            return null;
        }

        public int SynchronizeRPDefs()
        {
            return EngineStatus.NotAvailable(this, "SynchronizeRPDefs");
        }

        public int ReImportRPDefs()
        {
            return EngineStatus.NotAvailable(this, "ReImportRPDefs");
        }
    }
}
