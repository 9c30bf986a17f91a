using System.Runtime.InteropServices;
using System.Collections;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
    /// <summary>
    /// Dual COM validator that also supports property status through IPropertyStatusSupport. Calls
    /// must be made in this order: Init, then optionally SetVariables, then Validate. The
    /// GetUpdated and GetTransformed methods are meaningful only after Validate has returned 0.
    /// Validate returns -1 for null or empty input, 0 on success and 1 on error, with the details
    /// available from GetStatus, so any value other than 0 means the results are not usable.
    /// Footprints and seamlines are returned as strings after transformation.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [GuidAttribute("F3F6E6B7-7A4C-481d-8309-E5B46E05AACE")]
    public interface IValidator : IPropertyStatusSupport
    {
        /// <summary>
        /// Initializes the validator with the specified image service document.
        /// Returns true if the validator is initialized successfully.
        /// Otherwise false. Retrieve the error information using GetStatus.
        /// </summary>
        /// <param name="isDefDoc">The IS definition document.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Init(IISDefDocument isDefDoc);
        /// <summary>
        /// Sets the specified variables to the raster validator.
        ///  
        /// Returns true if the variables are successfully set. Otherwise returns false with error set.
        /// </summary>
        /// <param name="attributeValues">The variables to set.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetVariables(Hashtable attributeValues);
        /// <summary>
        /// Validates for the specified RPDef document.
        /// 
        /// Returns one of the following values:
        /// -1 if the rasterXml parameter is null or empty.
        /// 0 if successful.
        /// 1 if error occurred. In this case, GetStatus returns the error code + message.
        /// </summary>
        /// <param name="rpDefXml">The RPDef XML to validate for.</param>
        int Validate(string rpDefXml);
        /// <summary>
        /// Gets the RPDef document that has been validated by this raster validator (Validate).
        /// </summary>
        IRPDefDocument GetUpdatedRasterDocument();
        /// <summary>
        /// Gets the IS definition document that has been validated by this raster validator (Validate).
        /// </summary>
        IISDefDocument GetUpdatedServiceDocument();
        /// <summary>
        /// Gets the transformed footprint of the raster that has been validated by this raster validator (Validate).
        /// This method should be called after Validate has been called and completed successfully.
        /// </summary>
        string GetTransformedFootprint();
        /// <summary>
        /// Gets the transformed seamline of the raster that has been validated by this raster validator (Validate).
        /// This method should be called after Validate has been called and completed successfully.
        /// </summary>
        string GetTransformedSeamline();
    }
}
