using System;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessor
{
    /// <summary>
    /// The EventArgs object returned by the RaiseToolExecuting event callback
    /// </summary>
    public class ToolExecutingEventArgs:EventArgs
    {
        /// <summary>
        /// The private parameterless constructor keeps instances creatable only through the
        /// internal constructor, so GPResult is always whatever the raiser passed.
        /// </summary>
        private IGeoProcessorResult _gpResult;
      
        /// <summary>
        /// Don't expose to users of the object
        /// </summary>
        private ToolExecutingEventArgs()
        {
        }

        /// <summary>
        /// Constructs a ToolExecutingEventArgs object
        /// </summary>
        /// <param name="result">The GPResult</param>
        internal ToolExecutingEventArgs(IGeoProcessorResult result)
        {
            _gpResult = result;           
        }
        /// <summary>
        /// Gets the IGeoProcessorResult object
        /// </summary>
        public IGeoProcessorResult GPResult
        {
            get
            {
                return _gpResult;
            }
        }        
    }

    /// <summary>
    /// The EventArgs object returned by the RaiseToolExecuted event callback
    /// </summary>
    public class ToolExecutedEventArgs:EventArgs
    {
        /// <summary>
        /// Immutable after construction; the result here is the same object used to look up pending
        /// asynchronous runs.
        /// </summary>
        private IGeoProcessorResult _gpResult;
       
        /// <summary>
        /// Don't expose to users of the object
        /// </summary>
        private ToolExecutedEventArgs()
        {
        }

        /// <summary>
        /// Constructs a ToolExecutedEventArgs object
        /// </summary>
        /// <param name="result">The GPResult</param>
        internal ToolExecutedEventArgs(IGeoProcessorResult result)
        {
            // By the time this is built, outputs of a matching asynchronous run have already been
            // written back into the tool's ParameterInfo.
            _gpResult = result;           
        }
        
        /// <summary>
        /// Gets the IGeoProcessorResult object
        /// </summary>
        public IGeoProcessorResult GPResult
        {
            get
            {
                return _gpResult;
            }
        }    
    }
}
