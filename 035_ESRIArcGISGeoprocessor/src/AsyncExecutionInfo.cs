using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geoprocessor
{
    /// <summary>
    /// This class provides the capability to record asynchronous executing GP run
    /// We need to maintain the GPResult and the (input) IGpProcess object, 
    /// so repopulate the GP tool parameters when the GP execution is done
    /// Currently, IGeoProcess.ExecuteAsync methods, including Geoprocessor.ExecuteAsync methods
    /// DO NOT support output parameter replacement like synchronous execution
    /// </summary>
    class AsyncExecutionInfo
    {
        /// <summary>
        /// The result is the key used to find this record again when the tool-executed callback
        /// arrives.
        /// </summary>
        private IGeoProcessorResult _iGPRes;
        private IGPProcess _iGPTool;
        /// <summary>
        /// Keeps the exact array handed to the asynchronous execute, since output values are read
        /// back from it after completion; it must not be released while the run is pending.
        /// </summary>
        private IVariantArray _iParams;       
        
        /// <summary>
        /// Construct the AsyncExecutionInfo object
        /// </summary>
        /// <param name="iGPRes">The corresponding GP run result</param>
        /// <param name="iGPTool">The corresponding GP run input tool info</param>
        /// <param name="iParams">The corresponding GP execution params</param>
        internal AsyncExecutionInfo(IGeoProcessorResult iGPRes, IGPProcess iGPTool, IVariantArray iParams)
        {
            _iGPRes = iGPRes;
            // Held so its ParameterInfo array can be overwritten in place with outputs.
            _iGPTool = iGPTool;
            _iParams = iParams;
        }

        /// <summary>
        /// Get the GP run result
        /// </summary>
        internal IGeoProcessorResult GPRes
        {
            get
            {
                return _iGPRes;
            }
        }

        /// <summary>
        /// Get the input GP run tool
        /// </summary>
        internal IGPProcess GPTool
        {
            get
            {
                return _iGPTool;
            }
        }

        /// <summary>
        /// Get the GP execution run params
        /// </summary>
        internal IVariantArray Params
        {
            get 
            {
                return _iParams;
            }
        }

    }
}
