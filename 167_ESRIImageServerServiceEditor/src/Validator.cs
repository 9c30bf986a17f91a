// Written from its callers: checks rasters of a workspace's current service with the RPDef validator, which
// rests on the image server's native libraries (not here): ValidateRaster reports that and fails.
using System;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditor
{
    public class Validator : PropertyStatusSupport
    {
        private ServiceEditorWorkspace myWorkspace;
        private ESRI.ImageServer.RPDefGenerator.Validator myRPDefValidator;

        public Validator(ServiceEditorWorkspace workspace)
        {
            myWorkspace = workspace;
            myRPDefValidator = new ESRI.ImageServer.RPDefGenerator.Validator();
        }

        /// <summary>
        /// The RPDef generator's validator that checks each raster; callers set its options.
        /// </summary>
        public object RPDefValidator
        {
            get { return myRPDefValidator; }
        }

        public int ValidateRaster(string filePath)
        {
            return EngineStatus.NotAvailable(this, "ValidateRaster");
        }
    }
}
