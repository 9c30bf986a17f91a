using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Collections;
using System.IO;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ImageServer.ISClient;

using ESRI.ImageServer;
using ESRI.ImageServer.ServiceEditor;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.RPDefGenerator;
using ServiceEditorDataProvider;

using ESRI.ImageServer.ISGlobal;
using ESRI.ImageServer.ArcUtility;

namespace ESRI.ImageServer.ISClient
{
	/// <summary>
	/// ISDefImageService - concrete COM-simplified implementation to consume a server image through the AIS object model.
	/// </summary>
	unsafe public partial class ISDefImageService : IISDefImageService
	{
        //---------------------------------------------------------------- 

        #region fields

        private protected bool myIsInitDoneFlag;
        /// <summary>
        /// Set once the client side of the service has been initialized, kept apart from the
        /// general init flag so the two stages can be checked separately.
        /// </summary>
        private protected bool myIsAISClientInitDoneFlag;
        /// <summary>
        /// Becomes true only when ImageBuffer is given a non-zero pointer; assigning zero later
        /// does not clear it.
        /// </summary>
        private protected bool isBufferSet;
        private protected IStatus myStatus;
        private protected IStatus myExtractAoiStatus;
        /// <summary>
        /// Band count and bits per band of the served image; together with the image size they
        /// decide how many bytes a buffer must hold.
        /// </summary>
        private protected uint myNBands;
        private protected uint myNBits;
        private protected string myImageServiceSource;
        private protected bool myServiceLoadedSuccessfully;
        private protected bool myImageServiceLoadedOnce;
        private protected bool myServiceSaveMode;
        private protected bool myProcessRequestFlag;
        private protected bool myIsAoiSetFlag;
        private protected ESRI.ImageServer.RasterCore.Envelope myEnvelopeInDD;
        private protected ESRI.ImageServer.ServiceEditor.IServiceGroupLayer myISDefGroupLayer;
        private protected ESRI.ImageServer.ServiceEditor.IImageService myISDefService;
        /// <summary>
        /// Raw unmanaged pointers with no managed owner: the garbage collector neither tracks nor
        /// frees what they point to.
        /// </summary>
        private protected ESRI.ImageServer.ServiceCore.IImageService* myImageService;
        private protected ESRI.ImageServer.RasterCore.Polygon* myClientAoi;
        private protected uint myNumCols;
        private protected uint myNumRows;
        private protected double myMinSearchPixelSize;
        private protected double myMaxSearchPixelSize;
        private protected BasicReporter myReporter;
        private protected ProcessProgressEventArgs myStatusEventArgs;
        private protected string myExportPropertiesXml;
        private protected string myClientPropertiesXml;
        private protected bool isCacheOn;
        private protected ESRI.ImageServer.ISPService.AOIExtents* myCachedAOI;
        private protected ESRI.ImageServer.ISPService.ImageBufferCache* myImageBufferCache;
        private protected ESRI.ImageServer.ISPService.CacheElement* myCachedElement;
        private protected string myImageMetadataCache;
        private protected bool myReturnCache;
        private protected bool myUseGmlShapesFlag;
        private protected string myFootprintGML;
        private protected string myImageMetadata;
        /// <summary>
        /// Holds the pending steps for ApplyServiceProperties, so changes made in the properties
        /// dialog can be queued before they are sent.
        /// </summary>
        private protected ArrayList myApplyServicePropertiesStack;
        /// <summary>
        /// Static, so every instance in the process shares the same log file name and metadata XML.
        /// </summary>
        private protected static string myLogFilename;
        private protected static string myImageMetadataXml;
        private protected bool licenseAvailable;
        private protected ESRI.ArcGIS.esriSystem.AoInitialize aoInit;
        /// <summary>
        /// Caller-owned memory passed in through the ImageBuffer property; this class only stores
        /// the address and never allocates it.
        /// </summary>
        private protected byte* myImageBuffer;
        private protected ESRI.ImageServer.RasterCore.RasterInfo* myRasterInfo;
        private protected ESRI.ImageServer.ServiceEditor.ISDefDataProvider* myISDefDataProvider;
        private protected ESRI.ImageServer.ServiceCore.IImageServiceContext* myImageServiceContext;
        private protected ESRI.ImageServer.ServiceCore.IImageServiceWorkspace* myISWorkspace;
        private protected ESRI.ImageServer.ISDefClient.ReportHandler* myLogHandler;
        private protected IClientObject myParentClientObject;
        private protected IServiceHelper myServiceHelper;
        private protected IServicePropertiesDialog myServicePropDialog;
        private protected IExportImageDialog myExportImageDialog;
        /// <summary>
        /// Static log markers for the start of a process and for a failure, shared by all
        /// instances.
        /// </summary>
        private protected static string LogNotationForStartProcess;
        private protected static string LogNotationForProcessFail;
        private protected string myClientSrs;
        private protected string myConfigParametersXml;
        private protected ESRI.ImageServer.Global.NameValueMap* myConfigParametersMap;

        #endregion

        #region progress

        /// <summary>
        /// Subscribes to the status progressing event to receive the status xml updated during process.
        /// </summary>
		public virtual event ESRI.ImageServer.ServiceEditor.ISDefClientProgressHandler StatusProgressing;

        /// <summary>
        /// Raises the status progressing event.
        /// </summary>
        /// <param name="sender">The object raising the event.</param>
        /// <param name="e">The progress event arguments.</param>
        protected void raise_StatusProgressing(object sender, ProcessProgressEventArgs e)
        {
            // Copies the delegate into a local first, so a handler removed on another thread
            // between the null check and the call cannot cause a null invocation.
            ESRI.ImageServer.ServiceEditor.ISDefClientProgressHandler handler = StatusProgressing;
            if (handler != null)
                handler(sender, e);
        }
		
        /// <summary>
        /// Gets a string representing the current status of the image service
        /// </summary>
        /// <returns>The image status</returns>
        public virtual string Status
        {
            // Throws if myStatus has never been assigned, because nothing in this getter guards
            // against null.
            get { return myStatus.ToString(); }
        }

		/// <summary>
		/// U1 marshals the bool as a single byte, matching the one-byte bool that COM and native
		/// callers expect rather than the four-byte default.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SetProperty(string name, string value)
		{
			// Every property name is rejected here; a derived class has to override this to accept
			// any property.
			return false;
		}
	
		
        /// <summary>
        /// Gets the latest known coordinates of the corners for the image being served as well as the image size.
        /// </summary>
        /// <param name="x1">out parameter, upper left corner coordinate x value.</param>
        /// <param name="y1">out parameter, upper left corner coordinate y value.</param>
        /// <param name="x2">out parameter, lower right corner coordinate x value.</param>
        /// <param name="y2">out parameter, lower right corner coordinate y value.</param>
        /// <param name="numCols">out parameter, image size in columns.</param>
        /// <param name="numRows">out parameter, image size in rows.</param>
        /// <remarks>
        /// This is only available after a AOI is extracted.
        /// </remarks>
        public virtual void GetImageInfo(ref double x1, ref double y1, ref double x2, ref double y2, ref int numCols, ref int numRows)
        {
            // Before any raster info exists, the ref arguments are left exactly as the caller
            // passed them, so callers cannot tell whether values were written.
            if (myRasterInfo != null)
            {
                x1 = myRasterInfo->rasterEnvelope.minx;
                // Y1 takes maxy and y2 takes miny because image row order runs top-down: the
                // upper-left corner is (minx, maxy) and the lower-right is (maxx, miny).
                y1 = myRasterInfo->rasterEnvelope.maxy;
                x2 = myRasterInfo->rasterEnvelope.maxx;
                y2 = myRasterInfo->rasterEnvelope.miny;
                // Unsigned counts are cast to int, so a count above int.MaxValue would wrap to a
                // negative number.
                numRows = (int)myRasterInfo->nrows;
                numCols = (int)myRasterInfo->ncols;
            }                       
        }

        /// <summary>
        /// Gets a IServicePropertiesDialog instance by the parent's client type
        /// </summary>
        /// <returns>The service properties instance</returns>
        public virtual IServicePropertiesDialog GetServicePropertiesDialog()
        {
            // Created on first use and then reused; this throws if no parent client object has
            // been assigned.
            if (myServicePropDialog == null)
            {
                // The parent client object picks the dialog implementation that fits its host
                // environment.
                myServicePropDialog = myParentClientObject.GetDefaultServicePropertiesDialog((IImageService)this);                
            }
            return myServicePropDialog;
        }

        /// <summary>
        /// Gets a IExportImageDialog instance by the parent's client type
        /// </summary>
        /// <returns>The export image instance</returns>
        public virtual IExportImageDialog GetExportImageDialog()
        {
            // Created lazily and cached the same way as the service properties dialog.
            if (myExportImageDialog == null)
            {
                myExportImageDialog = myParentClientObject.GetDefaultExportImageDialog((IImageService)this);                
            }
            return myExportImageDialog;
        }

		/// <summary>
		/// To be used by inheriting classes to pass on status notifications during long operations.
		/// </summary>
		public virtual void Report(string statusXml)
		{
		}
		
		/// <summary>
        /// sets error string i.e. returns the In Proc error message
		/// </summary>
        /// <param name="message"> error message</param>
        public virtual void SetErrorString(string message)
        {

        }

        #endregion

        #region Client Properties

        /// <summary>
        /// Gets or sets the client properties, represented in an XMl format,
        /// of the image extraction request sent to the server.        
        /// </summary>
        /// <returns>The XML used to request the image must follow the conventions outlined 
        /// by the ArcGIS images Map Service implementation for Image Server, 
        /// currently this is the 9.1 -style string.</returns>
        /// <remarks>
        /// These properties are primarily for exporting image data from the client machine to 
        /// the server or to setup specific image using its spectral properties.
        /// This does not change the behavior of <code>GetImage()</code>.        
        /// </remarks>
        public virtual string ExportProperties
        {
            get { return myExportPropertiesXml; }
            set { myExportPropertiesXml = value; }
        }

        /// <summary>
        /// Gets or sets the image buffer, represented as an int.
        /// </summary>
        /// <remarks>
        /// Setting a non-zero value marks the buffer as set.
        /// </remarks>
        public virtual int ImageBuffer
        {
            // The pointer is truncated to 32 bits, so this round trip only holds in a 32-bit
            // process.
            get { return (int)myImageBuffer; }
            set
            {
                // Only the address is kept here; GetBufferSize tells the caller how big the memory
                // behind it must be.
                myImageBuffer = (byte*)value;
                if (value != 0)
                    isBufferSet = true;
            }
        }

        /// <summary>
        /// Gets or sets the image request properties.
        /// </summary>
        public virtual string ImageRequestProperties
        {
            // Always returns null, and the setter throws away whatever value it is given.
            get { return null; }
            set { }
        }
                
        #endregion

        #region Service properties
                
        /// <summary>
        /// Gets an XML string with the current properties of the ImageService.
        /// </summary>
        public virtual string serviceProperties
        {
            get
            {
                // Reading builds the XML live from the service, while writing only stores the
                // caller's client XML, so a value written here is not what comes back when read.
                return GetServicePropertiesImpl();
            }
            // The value is only held; nothing is applied until ApplyServiceProperties is called.
            set { myClientPropertiesXml = value; }
        }

        #endregion

        #region Service informations        
		/// <summary>
		/// Gets an XML-formatted string with information about the currently loaded image service.
		/// </summary>
		/// <remarks>
		/// To get the image service definition use <see cref="ISDefImageService.GetDefinition"/> method.
		/// <note>The service object must be initialized before this can be used.</note>
		/// </remarks>
		public virtual string ServiceInfo
		{
			get { return GetServiceInfoImpl(); }
		}
        #endregion


        #region GIS Object properties
 
        /// <summary>       
        /// ServiceGroupLayer property: gets/sets the service group layer to be used to create the 
        /// on-the-fly ISDef image service.
        /// </summary>
        /// <returns>The service group layer object.</returns>
        /// <remarks>
        /// To load an image service on-the-fly from an existing image service layer object,
        /// this property must be set with a valid instance prior to calling one of the Init methods.
        /// </remarks>
        public virtual ESRI.ImageServer.ServiceEditor.IServiceGroupLayer ServiceGroupLayer
        {
            get { return myISDefGroupLayer; }
            set { myISDefGroupLayer = value; }
        }

        #endregion

        /// <summary>
        /// Runs cleanup directly and suppresses the finalizer so the garbage collector will not run
        /// it a second time.
        /// </summary>
        public void ReleaseResources()
        {
            GC.SuppressFinalize(this);
            Finalize();
        }

		#region StatusID enum
		/// <summary>
		/// All codes except OK fall in the 30721 to 30975 range; OK is 0 and Undefined is the
		/// default.
		/// </summary>
		public enum StatusID
		{
			//
			// Summary:
			//     This is the default StatusID.
			Undefined = 30975,
			//
			// Summary:
			//     The method GetRasterPolygonFromGeometry() does not work.
			GetRasterPolygonFromGeometry = 30760,
			//
			// Summary:
			//     One or more of the input ExportImageParameters are empty.
			EmptyExportPars = 30759,
			//
			// Summary:
			//     One or more of setting the properties of the service editor workspace failed.
			SEWorkspaceNull = 30758,
			//
			// Summary:
			//     Path is not provided on the export image tool
			EmptyFilePath = 30757,
			//
			// Summary:
			//     Exporting the image failed.
			ExportImageFailed = 30756,
			//
			// Summary:
			//     Cannot ProcessRequest.
			ProcessRequestFailed = 30755,
			//
			// Summary:
			//     Image Information Unavailable.
			ImageInfoNotAvailable = 30754,
			//
			// Summary:
			//     The service helper could not be initialized.
			InitServiceHelperFailed = 30753,
			//
			// Summary:
			//     The service is not Initialzed.
			ServiceNotInitialzed = 30751,
			//
			// Summary:
			//     Insufficient buffer size. Use the method GetBufferSize() to obtain the required
			//     size.
			InsufficientBufferSize = 30750,
			//
			// Summary:
			//     Client Object is Null.
			NullClientObject = 30749,
			//
			// Summary:
			//     Loading the image metadata XML failed.
			LoadImageMetadataXmlFailed = 30748,
			//
			// Summary:
			//     Loading the image request XML failed.
			LoadImageRequestXmlFailed = 30747,
			//
			// Summary:
			//     Empty Image Request String.
			EmptyImageRequestString = 30746,
			//
			// Summary:
			//     Failed to get Service Info.
			FailedToGetServiceInfo = 30745,
			//
			// Summary:
			//     Failed to get the Definition.
			FailedToGetDefinition = 30744,
			//
			// Summary:
			//     The Image Service Context Initializaiton Failed.
			ImageServiceContextInitFailed = 30743,
			//
			// Summary:
			//     The image service context is null.
			ImageServiceContextNull = 30742,
			//
			// Summary:
			//     Add Service To Service Core Failed.
			AddServiceToServiceCoreFailed = 30741,
			//
			// Summary:
			//     Failed to get the metadata.
			FailedToGetMetadata = 30740,
			//
			// Summary:
			//     IS Image Service Workspace is null.
			ISImageServiceWorkspaceNull = 30739,
			//
			// Summary:
			//     Empty Client Properties.
			EmptyClientProperties = 30738,
			//
			// Summary:
			//     The GetImage() by Extent Failed.
			GetImageByExtent = 30737,
			//
			// Summary:
			//     Please create an Image Service Source first.
			EmptyImageSource = 30735,
			//
			// Summary:
			//     Image Service Source is Already Initialzed.
			AddServiceInitialzed = 30734,
			//
			// Summary:
			//     The raster info is null.
			RasterInfoNull = 30733,
			//
			// Summary:
			//     The MosaicSetWindow Failed.
			MosaicSetWindowFailed = 30732,
			//
			// Summary:
			//     The Mosaic Dataset Pointer is Null.
			MosaicNotInitialized = 30731,
			//
			// Summary:
			//     The rows or cols to extract is 0.
			InvalidRowsCols = 30730,
			//
			// Summary:
			//     ISDefImageService Null.
			ISDefImageServiceNull = 30729,
			//
			// Summary:
			//     ISDefDataProvider Null.
			ISDefDataProviderNull = 30728,
			//
			// Summary:
			//     Failed to LoadService.
			DPLoadServiceFailed = 30727,
			//
			// Summary:
			//     ISWorkspace Null.
			ISWorkspaceNull = 30726,
			//
			// Summary:
			//     Failed to initialize ISWorkspace.
			ISWorkspaceInitFailed = 30725,
			//
			// Summary:
			//     Failed to create service.
			ISDefCreateService = 30724,
			//
			// Summary:
			//     ISLoad Failed.
			ISLoadFailed = 30723,
			//
			// Summary:
			//     The service group layer has not been initialized.
			SGLayerNotInitialzed = 30722,
			//
			// Summary:
			//     The ISDefClient has not been initialized.
			NotInitialzed = 30721,
			//
			// Summary:
			//     The operation doesn't return any error.
			OK = 0,
		}
		#endregion
	}

}
