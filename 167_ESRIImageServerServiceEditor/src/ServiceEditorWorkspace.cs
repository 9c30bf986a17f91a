// Written from its callers: the service editor session of the desktop application: the open services, the
// current one and the engine objects that work on it. Its licence check finds no licence here and refuses.
using System;
using System.Collections;
using System.IO;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditor
{
    public class ServiceEditorWorkspace : PropertyStatusSupport
    {
        private IImageService myCurrentService;
        private Hashtable myServices;
        private ServiceBuilder myServiceBuilder;
        private RasterEditor myRasterEditor;
        private Optimizer myOptimizer;
        private MosaicManager myMosaicManager;
        private Validator myValidator;
        private string myNewServiceParameters;

        public ServiceEditorWorkspace()
        {
            myServices = new Hashtable(StringComparer.OrdinalIgnoreCase);
            myServiceBuilder = new ServiceBuilder(this);
            myRasterEditor = new RasterEditor(this);
            myOptimizer = new Optimizer(this);
            myMosaicManager = new MosaicManager(this);
            myValidator = new Validator(this);
            myNewServiceParameters = "";
        }

        public IServiceBuilder ServiceBuilder
        {
            get { return myServiceBuilder; }
        }

        public IRasterEditor RasterEditor
        {
            get { return myRasterEditor; }
        }

        public object Optimizer
        {
            get { return myOptimizer; }
        }

        public object MosaicManager
        {
            get { return myMosaicManager; }
        }

        public object Validator
        {
            get { return myValidator; }
        }

        /// <summary>
        /// The parameters of the service to create, as set by the new-service dialog.
        /// </summary>
        public string NewServiceParameters
        {
            get { return myNewServiceParameters; }
            set { myNewServiceParameters = value; }
        }

        public IImageService GetCurrentService()
        {
            return myCurrentService;
        }

        public void SetCurrentService(IImageService service)
        {
            myCurrentService = service;
        }

        /// <summary>
        /// Opens the service definition at path once; a second call returns the service already open.
        /// </summary>
        public IImageService OpenService(string path)
        {
            Status.Clear(GetType().ToString() + ".OpenService");
            try
            {
                if (!myServices.ContainsKey(path))
                {
                    myServices[path] = new ImageService(this, path);
                }
                return (IImageService)myServices[path];
            }
            catch (Exception ex)
            {
                Status.Append(EngineStatus.EngineNotAvailable, ex.Message, GetType().ToString() + ".OpenService", path);
                return null;
            }
        }

        public int ShowNewServiceDialog()
        {
            return EngineStatus.NotAvailable(this, "ShowNewServiceDialog");
        }

        public bool CreateService(string parameters, ref string serviceDefinition)
        {
            return EngineStatus.NotAvailable(this, "CreateService") > 0;
        }

        /// <summary>
        /// The engine's native libraries are the prerequisites; they are not here.
        /// </summary>
        public bool CheckForPrerequisites()
        {
            return EngineStatus.NotAvailable(this, "CheckForPrerequisites") > 0;
        }

        /// <summary>
        /// No licence of the image server is available here: the check always refuses.
        /// </summary>
        public bool CheckForLicense()
        {
            Status.Clear(GetType().ToString() + ".CheckForLicense");
            Status.Append(EngineStatus.EngineNotAvailable, "No image server licence is available.", GetType().ToString() + ".CheckForLicense", "");
            return false;
        }
    }
}
