using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Xsl;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

using ESRI.ImageServer.ISClient;

using ESRI.ImageServer;
using ESRI.ImageServer.ServiceEditor;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.RPDefGenerator;
using ESRI.ImageServer.ISGlobal;

namespace ESRI.ImageServer.ISClient
{
    /// <summary>
    /// Defines the exposed methods for the ISDef image service.
    /// </summary>
    [ComVisible(true), Guid("FB9EEE02-0392-4302-988F-39DCEAF37207")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IISDefImageService : IImageService, IAISImageService2, ESRI.ImageServer.ServiceEditor.IServiceCompiler
    {
        /// <summary>
        /// Initializes the <see cref="IISDefImageService"/> from a saved image service (.isdef) file.
        /// </summary>
        /// <param name="isdefFilePath">The path to the ISDEF file.</param>
        /// <returns>True if the service is initialized sucessfully.</returns>
        /// <remarks>
        /// The image source is obtained by parsing the ISDEF file.
        /// </remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Init(string isdefFilePath);

        /// <summary>
        /// Initializes a <see cref="IISDefImageService"/> .
        /// </summary>
        /// <param name="imageServiceSource">
        /// The path to the ISDEF file or the name of the server object file. 
        /// Note: the path or file name must be absolute (i.e. contain \\ in the beginning)
        /// </param>
        /// <param name="serviceProperties">service properties in XML string.</param>
        /// <param name="parentClientObject">The client parent object instance.</param>
        /// <returns>True if the service is successfully created.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Init(string imageServiceSource,
            string serviceProperties,
            object parentClientObject);

        /// <summary>
        /// Initializes a <see cref="IISDefImageService"/> .
        /// </summary>
        /// <param name="imageServiceSource">
        /// The path to the ISDEF file or the name of the server object file. 
        /// Note: the path or file name must be absolute (i.e. contain \\ in the beginning)
        /// </param>
        /// <param name="serviceProperties">service properties in XML string.</param>
        /// <param name="parentClientObject">The client parent object instance.</param>
        /// <returns>True if the service is successfully created.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Init(string imageServiceSource,
                                    string serviceProperties,
                                    IAISClientObject parentClientObject);

        #region Extract Requests

        /// <summary>
        /// Retrieves an image by its extent to be served. 
        /// This method is only used for "Extract with Caching" service on the client side.
        /// </summary>
        /// <param name="x1">Minx of the envelope to be cached. This bounds may be different from image bounds.</param>
        /// <param name="y1">Miny of the envelope to be cached.</param> 
        /// <param name="x2">Maxx of the envelope to be cached.</param>
        /// <param name="y2">Maxy of the envelope to be cached.</param>
        /// <param name="nCols">Number of cols from the cache envelope.</param>
        /// <param name="nRows">Number of rows from the cache envelope.</param>
        /// <returns>True - if succeeds.</returns>
        /// <remarks>
        /// The first "Extract with Caching" request is implemented as "Extract in Tiles".
        /// At the next "GetImage" requests, the client object checks whether the request can be satisfied from buffer.
        /// If it can, then the next subsequent request is up to the GetImageInBuffer method;
        /// otherwise - GetImageByExtent.
        /// </remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        bool ExtractAoi(double x1,
                                    double y1,
                                    double x2,
                                    double y2,
                                    int nCols,
                                    int nRows);
        #endregion

        #region Buffer Management

        /// <summary>
        /// Gets the number of bytes required to hold the current settings of AOI (area of interest).
        /// Must be called after <code>ExtractAoi</code> or <code>ExportImage</code>.
        /// </summary>
        /// <returns>The buffer size currently required for the image.</returns>
        int GetBufferSize();

        /// <summary>
        /// Retrieves the image in the internal buffer set by the user. 
        /// The user can invoke GetBufferSize() to get the appropriate buffer size.
        /// </summary>
        /// <param name="bufferPtr">The memory pointer of the buffer</param>
        /// <returns>True if the image is ok.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetImageInBuffer(int bufferPtr);

        /// <summary>
        /// Gets the latest known coordinates of the corners for the image being served as well as 
        /// the image size.
        /// </summary>
        /// <param name="x1">out parameter; upper left corner coordinate X value.</param>
        /// <param name="y1">out parameter; upper left corner coordinate Y value.</param>
        /// <param name="x2">out parameter; lower right corner coordinate X value.</param>
        /// <param name="y2">out parameter; lower right corner coordinate Y value.</param>
        /// <param name="numCols">out parameter; image size in columns.</param>
        /// <param name="numRows">out parameter; image size in rows.</param>
        /// <remarks>
        /// This is only available after an AOI is extracted.
        /// </remarks>
        void GetImageInfo(ref double x1,
                                    ref double y1,
                                    ref double x2,
                                    ref double y2,
                                    ref int numCols,
                                    ref int numRows);

        #endregion

        #region Service properties set/get

        /// <summary>
        /// Sets properties of the image service.
        /// </summary>
        /// <param name="name">The case sensitive name of the property.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns><code>true</code> if the property is set.</returns>
        /// <remarks>
        /// Service properties are set by the client program.
        /// </remarks>
        /// <see cref="IISDefImageService.GetProperty"/>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetProperty(string name, string value);

        /// <summary>
        /// Gets properties of the image service.
        /// </summary>
        /// <param name="name">The case sensitive name of the property to retrieve.</param>
        /// <remarks>
        /// Refer to <see cref="IISDefImageService.SetProperty"/> for getting what properties are meaningful for the Image Server.
        /// </remarks>
        /// <see cref="IISDefImageService.SetProperty"/>
        string GetProperty(string name);
        #endregion

        #region Image Requests

        /// <summary>
        /// Applies the changes made on the server properties dialog to the server.
        /// This will reload the service.
        /// </summary>
        /// <returns><code>true</code> if all changes are successfully applied.</returns>
        /// <remarks>
        /// This method must be called after the service is initialized.
        /// </remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        bool ApplyServiceProperties();

        /// <summary>
        /// Exports the image from the server to the client machine.
        /// </summary>
        /// <returns>True - if no error has occured. False - otherwise.</returns>
        /// <remarks>
        /// <para>The appropriate parameters for the requested service should be passed as an XML string
        /// through the ExportProperties property.</para>
        /// </remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        bool ExportImage();

        /// <summary>
        /// Retrieves the service definition as an XML string.
        /// </summary>
        /// <param name="defType">The definition type to retrieve.</param>
        /// <returns>An XML string of the service definition.</returns>
        string GetDefinition(DefinitionType defType);

        /// <summary>
        /// Retrieves an image based upon a request properties string.
        /// The request properties string must be VALID.
        /// </summary>
        /// <param name="requestString">The image request properties in an XML string format. An empty string causes failure.</param>
        /// <returns>
        /// An XML string of the service definition.
        /// The image itself is written the buffer that was set by ExtractAOI or ExportImage before call to GetImage.
        /// </returns>
        /// <remarks>
        /// To get valid requestString use GetMetaData function with IMAGE_REQUEST_PROPERTIES type.
        /// </remarks>
        string GetImage(string requestString);

        /// <summary>
        /// Sets image extents for this source image service
        /// This is used only when the image extents were re-set e.g. in Resample
        /// For setting image extents use ExtractAoi or ExportImage
        /// </summary>
        /// <param name="x1">upper left coordinate x value</param>
        /// <param name="y1">upper left coordinate y value</param>
        /// <param name="x2">low right coordinate x value</param>
        /// <param name="y2">low right coordinate y value</param>
        /// <param name="numCols">image size in columns</param>
        /// <param name="numRows">image size in rows</param>
        /// <remarks>
        /// A call must be first made to ExtractAoi and it shouldn't be called after calling GetImage or ExportImage.
        /// </remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetImageInfo(double x1,
                                double y1,
                                double x2,
                                double y2,
                                int numCols,
                                int numRows);

        /// <summary>
        /// Retrieves an image by its extent to be served. Same functionality as Extract Aoi + Get Buffer Size + Get Image
        /// </summary>
        /// <returns>True - if image extents on the server side were resetted.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetImageByExtent();

        /// <summary>
        /// Retrieves XML information about the image
        /// </summary>
        /// <param name="requestString">The request properties string.</param>
        /// <returns>XML information about the image in a string.</returns>
        /// <remarks>
        /// These metdata properties may include raster info, mosaic, definition,
        /// request properties, and band info.
        /// </remarks>
        string GetImageMetadata(string requestString);

        /// <summary>
        /// Same as GetImageMetadata. Needed for backward compatibility only.
        /// </summary>
        /// <param name="requestString">The request properties string.</param>
        string GetMetaData(string requestString);

        /// <summary>
        /// Gets the retommended buffer size. Must be called after <code>ExtractAoi</code> or <code>ExportImage</code>.
        /// Same as GetBufferSize(). 
        /// Provided for backward compatibility.
        /// </summary>
        /// <returns>The buffer size currently required.</returns>
        int GetRecommendedBufferSize();


        #endregion

        #region ImageCatalog

        /// <summary>
        /// Saves the XML properties (filter lists) to an isref file
        /// </summary>
        /// <param name="isRefFilePath">isref file path to save properties to.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SaveProperties(string isRefFilePath);

        /// <summary>
        /// Sets the AOI of the image.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetAoi(IGeometry curAoi,
                        uint nCols,
                        uint nRows);
        #endregion

        #region ISDEF management

        /// <summary>
        /// Saves a raster catalog item image service ISDEF representation to disk.
        /// </summary>
        /// <param name="outputFilePath">The output file path including the filename.</param>
        /// <returns>True if saved succesfully.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Save(string outputFilePath); 

        /// <summary>
        /// Closes the image service and cleans up resources.
        /// </summary>
        void Close();

        #endregion
               
        #region UIs

        /// <summary>
        /// Gets a service properties instance based the called COM environment.
        /// </summary>
        /// <returns>The service properties instance.</returns>        
        IServicePropertiesDialog GetServicePropertiesDialog();

        /// <summary>
        /// Gets a export image instance based the called COM environment.
        /// </summary>
        /// <returns>The export image instance.</returns>
        IExportImageDialog GetExportImageDialog();

        #endregion

        #region Status Report

        /// <summary>
        /// To be used by inheriting classes to pass on status notifications during long operations.
        /// </summary>
        void Report(string statusXml);

        /// <summary>
        /// Subscribe to the status progressing event to receive the status xml updated during process.
        /// </summary>
        event ESRI.ImageServer.ServiceEditor.ISDefClientProgressHandler StatusProgressing;

        #endregion

        #region Logging

        /// <summary>
        /// Logs the status with a state
        /// </summary>
        /// <param name="status">The status to log.</param>
        /// <param name="state">The state of the status. 0 - INIT, 1 - Progress, 10 - FINAL</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool LogStatus(ESRI.ImageServer.GeneralUtility.IStatus status, int state);

        /// <summary>
        /// Logs the status event
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool LogStatus(string message);
        #endregion

        #region properties

        /// <summary>
        /// Gets a string representing the current status of the image service
        /// </summary>
        /// <returns>The image status</returns>
        string Status
        {
            get;
        }

        /// <summary>
        /// Gets or sets the export properties, represented in an XML format.
        /// </summary>
        string ExportProperties
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets the image buffer, represented as an int.
        /// </summary>
        /// <returns>
        /// The image buffer.
        /// </returns>
        /// <remarks>
        /// The buffer must be initialized with
        /// memory pointer in this function, after the resultant buffer size
        /// has been retrieved (via GetBufferSize).
        /// </remarks>
        int ImageBuffer
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the image request properties
        /// </summary>
        /// <returns>The image request properties in an XML string format.</returns>
        string ImageRequestProperties
        {
            get;
            set;
        }

        /// <summary>
        /// Gets an XML string with the current properties of the ImageService.
        /// </summary>
        /// <returns>The service properties in an XML string format.</returns>
        string serviceProperties
        {
            get;
            set; // sets serviceProperties on the client buffer.
        }
        
        /// <summary>
        /// Gets an XML string with info about the currently loaded image service.        
        /// </summary>
        /// <returns>An XML-formatted string.</returns>
        /// <remarks>
        /// To get the image service definition use <see cref="ISDefImageService.GetDefinition"/> method.
        /// <note>The service object must be initialized before this can be used.</note>
        /// </remarks>
        string ServiceInfo
        {
            get;
        }
       
        /// <summary>       
        /// ServiceGroupLayer property: gets/sets the service group layer to be used to create the 
        /// on-the-fly ISDef image service.
        /// </summary>
        /// <returns>The service group layer object.</returns>
        /// <remarks>
        /// To load an image service on-the-fly from an existing image service layer object,
        /// this property must be set with a valid instance prior to calling one of the Init methods.
        /// </remarks>
        ESRI.ImageServer.ServiceEditor.IServiceGroupLayer ServiceGroupLayer               
        {
            get;
            set;
        }

        #endregion
    }
}
