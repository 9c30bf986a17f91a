using System;
using System.Linq;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessor
{
    /// <summary>
    /// The EventArgs object returned by the RaiseMessagesCreated event callback
    /// </summary>
    public class MessagesCreatedEventArgs: EventArgs
    {
        /// <summary>
        /// Both fields are set once by the internal constructor and never change, so subscribers
        /// get a read-only view.
        /// </summary>
        private IGeoProcessorResult _gpResult;
        private IGPMessages _gpMessages;        
      
        /// <summary>
        /// This constructor will be hidden from users of the object
        /// </summary>
        private MessagesCreatedEventArgs()
        {
        }
        /// <summary>
        /// Constructs a MessagesCreatedEventArgs object
        /// </summary>
        /// <param name="result">The GPResult</param>
        /// <param name="msgs">The messages</param>
        internal MessagesCreatedEventArgs(IGeoProcessorResult result, IGPMessages msgs)
        {
            // The messages object is passed through as given; it is not copied here.
            _gpResult = result;
            _gpMessages = msgs;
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

        /// <summary>
        /// Gets the GP messages array
        /// </summary>
        public IGPMessages GPMessages
        {
            get
            {
                return _gpMessages;
            }
        }         
    }
}
