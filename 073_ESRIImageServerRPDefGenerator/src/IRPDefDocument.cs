using System;
using System.Collections;
using System.Runtime.InteropServices;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("B868C861-5228-44cd-A0BB-DA2DF44D8AC9")]
    public interface IRPDefDocument
    {
        /// <summary>
        /// Loads and parses the specified RPDef document.
        /// 
        /// Returns true if the RPDef is loaded and parsed successfully,
        /// otherwise returns false with the error information set in this object.
        /// </summary>
        /// <param name="rpDefXml">The RPDef XML document.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Open(string rpDefXml);
        /// <summary>
        /// Adds a raster definition with default properties at the end.
        /// Returns true if the raster definition is successfully added. Otherwise false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool AddRaster();
        /// <summary>
        /// Removes the currently selected raster definition.
        /// Returns true if the raster is successfully removed. Otherwise false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool RemoveRaster();
        /// <summary>
        /// Sets the XML of the currently selected raster.
        /// Returns true if the raster xml is successfully set. Otherwise false.
        /// </summary>
        /// <param name="rasterXml">The xml to be used for the currently selected raster.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetRasterXml(string rasterXml);
        /// <summary>
        /// Gets the XML of the currenly selected raster.
        /// Returns raster xml.
        /// </summary>
        string GetRasterXml();
        /// <summary>
        /// Selects a raster by identifier.
        /// Returns true if a raster with the specified identifier is found. Otherwise false.
        /// </summary>
        /// <param name="rasterId">The raster identifier.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SelectRaster(string rasterId);
        /// <summary>
        /// Selects a raster by index.
        /// Returns true if a raster at the specified index is found. Otherwise false.
        /// </summary>
        /// <param name="rasterIndex">The raster index.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SelectRaster(long rasterIndex);
        /// <summary>
        /// Selects the document level.
        /// Returns true if it completes successfully. Otherwise, false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SelectDocument();
        /// <summary>
        /// Sets RPDef property.
        /// Returns true if the RPDef property is set. Otherwise false.
        /// </summary>
        /// <param name="name">The property name.</param>
        /// <param name="value">The property value.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetProperty(string name, string value);
        /// <summary>
        /// Gets RPDef property.
        /// Returns property value if the RPDef has the specified property. Otherwise exception is thrown.
        /// </summary>
        /// <param name="name">The property name.</param>
        string GetProperty(string name);
        /// <summary>
        /// Sets the specified property by xml.
        /// Returns true if the RPDef property is set, otherwise false.
        /// </summary>
        /// <param name="name">Property name.</param>
        /// <param name="value">Property value in xml format.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetPropertyXml(string name, string value);
        /// <summary>
        /// Gets the specified property as xml.
        /// Returns property value as xml if the RPDef has the specified property. Otherwise exception is thrown.
        /// </summary>
        /// <param name="name">The property name.</param>
        string GetPropertyXml(string name);
        /// <summary>
        /// Gets raster footprint.
        /// Returns raster footprint in GML.
        /// </summary>
        string GetFootprint();
        /// <summary>
        /// Sets raster footprint.
        /// Returns true if the environment property is set, otherwise false.
        /// </summary>
        /// <param name="footprintGml">Footprint in GML.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetFootprint(string footprintGml);
        /// <summary>
        /// Gets raster seamline.
        /// Returns raster seamline.
        /// </summary>
        string GetSeamline();
        /// <summary>
        /// Sets raster seamline.
        /// Returns true if the seamline is set, otherwise false.
        /// </summary>
        /// <param name="seamlineGml">Seamline in GML.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetSeamline(string seamlineGml);
        /// <summary>
        /// Gets raster metadata.
        /// Returns raster metadata xml.
        /// </summary>
        string GetMetadata();
        /// <summary>
        /// Sets raster metadata.
        /// Returns true if the metadata is set, otherwise returns false.
        /// </summary>
        /// <param name="metadataXml">Metadata xml.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetMetadata(string metadataXml);
        /// <summary>
        /// Updates the raster format info with the specified name/value pair properties.
        /// Returns true if the properties are set, otherwise false.
        /// </summary>
        /// <param name="formatInfoProperties">Property name/value pairs.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool UpdateFormatInfo(Hashtable formatInfoProperties);
        /// <summary>
        /// Returns a copy of the process chain.
        /// </summary>
        IProcessChainDocument GetProcessChain();
        /// <summary>
        /// sets a copy of the process chain to the RPDef.
        /// </summary>
        /// <param name="pChainDoc"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetProcessChain(IProcessChainDocument pChainDoc);
        /// <summary>
        /// Gets all the raster validator options.
        /// </summary>
        Hashtable GetValidatorOptions();
        /// <summary>
        /// Updates raster validator options.
        /// Returns true if the validator options are updated. Otherwise returns false.
        /// </summary>
        /// <param name="validatorOptions">The validator options to update.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool UpdateValidatorOptions(Hashtable validatorOptions);
        /// <summary>
        /// Resolves the raster variables defined in this raster definition document.
        /// Returns true if at least one variable is resolved. Otherwise returns false.
        /// </summary>
        /// <param name="variables">The variables to resolve.</param>
        /// <returns>true if at least one variable is resolved. Otherwise returns false.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool ResolveVariables(Hashtable variables);
        /// <summary>
        /// Gets the number of raster definitions.
        /// </summary>
        long RasterCount { get; }
        /// <summary>
        /// Gets the currently selected raster index.
        /// </summary>
        long RasterIndex { get; }
        /// <summary>
        /// Returns true if this raster has variables defined.
        /// </summary>
        bool VariablesExist { [return: MarshalAs(UnmanagedType.U1)] get; }
        /// <summary>
        /// Clears the raster definition to the original empty status.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Clear();
        /// <summary>
        /// Saves the raster definition file.
        /// 
        /// Returns true if the raster definition file is saved successfully,
        /// otherwise returns false with the error information retrievable from RPDefDocument.
        /// </summary>
        /// <param name="outputRPDefFilePath">The output raster definition file file path.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Save(string outputRPDefFilePath);

        /// <summary>
        /// Returns the xml representation of the RPDef document.
        /// </summary>
        string ToString();

        /// <summary>
        /// Gets the raster definition status id + status message.
        /// </summary>
        /// <returns>Returns the raster definition status id + status message.</returns>
        string GetStatus();
    }
}
