// Written from its callers: makes the seamlines of a workspace's current service. That is native engine
// work under its own licence, not here: the calls report that in Status and fail.
using System;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditor
{
    public class MosaicManager : PropertyStatusSupport
    {
        private ServiceEditorWorkspace myWorkspace;

        public event MosaicProgressHandler MosaicProgressing;

        public bool OverwriteSeamlineShapes;
        public string SeamlineGenerationOptions;

        public MosaicManager(ServiceEditorWorkspace workspace)
        {
            myWorkspace = workspace;
        }

        public bool IsLicensed()
        {
            return false;
        }

        public double GetDefaultSeamlineGranularity() { return 0; }
        public int GenerateSeamline() { return EngineStatus.NotAvailable(this, "GenerateSeamline"); }
        public int ReGenerateSeamline() { return EngineStatus.NotAvailable(this, "ReGenerateSeamline"); }
        public int ImportSeamlineFromFootprint() { return EngineStatus.NotAvailable(this, "ImportSeamlineFromFootprint"); }
    }
}
