using System;
using System.Runtime.InteropServices;

namespace ESRI.ImageServer.RPDefGenerator
{
    /// <summary>
    /// Represents an extensible raster definition file generator used by
    /// client applications.
    /// </summary>
    [GuidAttribute("C39B1190-9982-4310-828E-FC733D9E52DA")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRPDefGenerator
    {
        /// <summary>
        /// The kind of image service a generator makes RPDefs for; the service definition stores it as its
        /// integer value in text.
        /// </summary>
        enum ServiceType
        {
            Greyscale = 0,
            Multispectral = 1,
            Custom = 2
        }

        /// <summary>  
        /// Initializes the generator by specifying the image service definition file path.
        /// A name and file path of the RPDef file generator can be specified via rpDefGenName and
        /// rpDefGenFilePath.
        /// </summary>
        /// <param name="rpDefGenName">Name of the RPDef generator.</param>
        /// <param name="rpDefGenFilePath">RPDef generator file path. It can be null if the rpDefGenName is specified and it's resolvable via RPDefGeneratorFactory.</param>
        /// <param name="isDefFilePath">The image service definition file path.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Init(string rpDefGenName, string rpDefGenFilePath, string isDefFilePath);
        /// <summary>
        /// Shows the dialog that prompts user to specify parameters needed by the interop.
        /// </summary>
        /// <returns>1 = success, 0 = cancelled, otherwise failed.</returns>
        int ShowAddDataDialog();
        /// <summary>
        /// Find all the raster items (raster files and folders) to add to an image service.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool FindItemsToAdd();
        /// <summary>
        /// Gets the found raster items that are to be added to the iamge service.
        /// </summary>
        /// <exception cref="RasterProductIOException">Thrown if error occurred when found items.</exception>
        Array GetItemsToAdd();
        /// <summary>
        /// Shows the dialog that prompts user to configure processes.
        /// </summary>
        /// <returns>1 = success, 0 = cancelled, otherwise failed.</returns>
        int ShowProcessParametersDialog();
        /// <summary>
        /// Generates raster definition files.
        /// </summary>
        /// <param name="rasterSources">Raster source XMLs of the items to generate raster definitions.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GenerateRPDefs(Array rasterSources);
        /// <summary>
        /// Gets the generator property specified by name.
        /// Returns property value if the generator has the specified property. Otherwise exception is thrown.
        /// </summary>
        /// <param name="name">Property name.</param>
        string GetProperty(string name);
        /// <summary>
        /// Sets the specified property by XML.
        /// Returns true if the generator property is set, otherwise false.
        /// </summary>
        /// <param name="name">Property name.</param>
        /// <param name="value">Property value in xml format.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetProperty(string name, string value);
        /// <summary>
        /// Gets name of the RPDef generator.
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Gets or sets XML string for AddData dialog params. Empty XML
        /// is returned if generator does not support this method.
        /// </summary>
        string AddDataParameters { get; set; }
        /// <summary>
        /// Gets or sets XML string for ProcessSettings dialog params. Empty XML
        /// is returned if generator does not support this method.
        /// </summary>
        string ProcessParameters { get; set; }
        /// <summary>
        /// Gets generated raster definition files.
        /// </summary>
        Array GeneratedRPDefs { get; }
        /// <summary>
        /// Returns the generator status.
        /// </summary>
        string Status { get; }
        /// <summary>
        /// Occurs when progressing in parsing items to add.
        /// </summary>
        event ParseFoldersProgressHandler ParseFoldersProgressing;
        /// <summary>
        /// Occurs when progressing in parsing items to add.
        /// </summary>
        event ParseFilesProgressHandler ParseFilesProgressing;
        /// <summary>
        /// Occurs when progressing in generating RPDef files.
        /// </summary>
        event RPDefGenerationProgressHandler RPDefGenerationProgressing;
    }
}
