using System;
using System.Runtime.InteropServices;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
    /// <summary>
    /// Represents factory for raster definition generator.
    /// </summary>
    [GuidAttribute("6787D0BB-CBBF-4bd0-925E-F5D8B053F082")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRPDefGeneratorFactory
    {
        /// <summary>  
        /// Initializes the factory.
        /// </summary>
        /// <param name="isDefFilePath">The image service definition file path.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Init(string isDefFilePath);
        /// <summary>  
        /// Gets a raster definition file generator for the specified raster type.
        /// </summary>
        /// <param name="rasterType">Raster type string.</param>
        /// <exception cref="RasterProductIOException">Thrown if generator can't be accessed/resolved.</exception>
        IRPDefGenerator GetRPDefGenerator(string rasterType);
        /// <summary>  
        /// Gets all raster definition file generator paths.
        /// </summary>
        Array GetDefinitionFilePaths();
        /// <summary>  
        /// Gets raster definition file generator path of a specific raster type.
        /// </summary>
        string GetDefinitionFilePath(string rasterType);
        /// <summary>
        /// Returns the factory status.
        /// </summary>
        string Status { get; }
    }
}
