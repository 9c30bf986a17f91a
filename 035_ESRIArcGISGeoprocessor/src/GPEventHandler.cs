using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessor
{
    /// <summary>
    /// Wrapper to IGeoProcessorEvents3 interface
    /// It services the .Net Geoprocessor component to make all 
    /// events relevant to the GP processing to be fired outside
    /// Provide the real meat of the class
    /// For performance concerns, we never want to generate
    /// any events, but will be more efficient to let the Geoprocessor component
    /// to raise certain events or not.
    /// </summary>
    class GPEventHandler : IGeoProcessorEvents3
    {
        /// <summary>
        /// Holds the owning Geoprocessor; every callback forwards to it, so it must be set before
        /// the handler is registered with the COM object.
        /// </summary>
        private Geoprocessor _geoprocessor;       
        /// <summary>
        /// Constructor to create GPEventHandler object
        /// </summary>
        /// <param name="geoprocessor"></param>
        public GPEventHandler(Geoprocessor geoprocessor)
        {
            _geoprocessor = geoprocessor;
        }

        #region IGeoProcessorEvents3 Members

        /// <summary>
        /// Each callback forwards unchanged; the Geoprocessor decides whether anyone is listening,
        /// so this class keeps no subscriber state.
        /// </summary>
        public void OnProcessMessages(IGeoProcessorResult result, IGPMessages pMsgs)
        {           
            _geoprocessor.RaiseMessagesCreated(result, pMsgs);
        }
     
        public void OnProgressMessage(IGeoProcessorResult result, string message)
        {
            _geoprocessor.RaiseProgressChanged(result, message);
        }
     
        /// <summary>
        /// Percentage, message and show callbacks all reach RaiseProgressChanged and are told apart
        /// by overload on the argument type.
        /// </summary>
        public void OnProgressPercentage(IGeoProcessorResult result, double percentage)
        {
          _geoprocessor.RaiseProgressChanged(result, percentage);         
        }
       
        public void OnProgressShow(IGeoProcessorResult result, bool show)
        {
            _geoprocessor.RaiseProgressChanged(result, show);
        }

        /// <summary>
        /// Post-tool callback also drives repopulation of outputs for asynchronous runs before
        /// ToolExecuted subscribers see it.
        /// </summary>
        public void PostToolExecute(IGeoProcessorResult result)
        {  
            _geoprocessor.RaiseToolExecuted(result);
        }
      
        public void PreToolExecute(IGeoProcessorResult result)
        {
            _geoprocessor.RaiseToolExecuting(result);
        }

        #endregion
    }
}
