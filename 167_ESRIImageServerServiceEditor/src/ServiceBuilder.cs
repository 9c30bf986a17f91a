// Written from its callers: builds the current service of a workspace. The building is native engine work,
// not here: the calls report that in Status and fail; no process is ever running.
using System;
using ESRI.ArcGIS.Carto;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditor
{
    public class ServiceBuilder : PropertyStatusSupport, IServiceBuilder
    {
        /// <summary>
        /// Property names of the build options.
        /// </summary>
        public struct BuildProperty
        {
            public const string UpdateShapesInComputeFootprint = "UpdateShapesInComputeFootprint";
        }

        private ServiceEditorWorkspace myWorkspace;
        private string myBuildOptions;

        public event BuildProgressHandler BuildProgressing;

        public ServiceBuilder(ServiceEditorWorkspace workspace)
        {
            myWorkspace = workspace;
            myBuildOptions = "<BuildOptions/>";
        }

        public string BuildOptions
        {
            get { return myBuildOptions; }
        }

        public int ShowBuildDialog()
        {
            return EngineStatus.NotAvailable(this, "ShowBuildDialog");
        }

        public bool Build()
        {
            return EngineStatus.NotAvailable(this, "Build") > 0;
        }

        public bool CompileService(string destinationPath)
        {
            return EngineStatus.NotAvailable(this, "CompileService") > 0;
        }

        public int ComputeFootprintByGeometry(string parameters)
        {
            return EngineStatus.NotAvailable(this, "ComputeFootprintByGeometry");
        }

        public int ComputeFootprintByRadiometry(string parameters)
        {
            return EngineStatus.NotAvailable(this, "ComputeFootprintByRadiometry");
        }

        public void ShrinkFeatureLayer(ILayer layer, double width, double height)
        {
            EngineStatus.NotAvailable(this, "ShrinkFeatureLayer");
        }

        public bool IsProcessRunning()
        {
            return false;
        }

        public void EndProcess()
        {
        }
    }
}
