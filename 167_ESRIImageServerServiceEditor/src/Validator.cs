// Written from its callers: checks rasters of a workspace's current service with the RPDef validator, which
// rests on the image server's native libraries (not here): ValidateRaster reports that and fails.
using System;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditor
{
    public class Validator : PropertyStatusSupport
    {
        private ServiceEditorWorkspace myWorkspace;

        public Validator(ServiceEditorWorkspace workspace)
        {
            myWorkspace = workspace;
        }

        /// <summary>
        /// The RPDef generator's validator; it is not built here.
        /// </summary>
        public object RPDefValidator
        {
            get { return null; }
        }

        public int ValidateRaster(string filePath)
        {
            return EngineStatus.NotAvailable(this, "ValidateRaster");
        }
    }
}
