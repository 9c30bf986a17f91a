using System;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.ArcGIS.Geoprocessor
{
    /// <summary>
    /// The EventArgs object returned by the RaiseProgressChanged event callback
    /// When ProgressChanged.ProgressChangedType returns one of the following values: 
    /// ProgressChangedType.Message, ProgressChangedType.Percentage, and ProgressChangedType.Show
    /// events variables will be set
    /// </summary>
    public class ProgressChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Only the fields matching _eventType carry meaning; the others hold the defaults chosen
        /// by the raiser (null, 0.0 or false).
        /// </summary>
        private IGeoProcessorResult _gpResult;
        private ProgressChangedType _eventType;
        private string _message;
        private double _percentage;
        private bool _show;

        // hide the default construtor
        private ProgressChangedEventArgs()
        {
        }

        /// <summary>
        /// The constructor to construct the ProgressChangedEventArgs
        /// </summary>
        /// <param name="result">The GPResult</param>
        /// <param name="eventType">The GP process progress changed type</param>
        /// <param name="message">The message for the GP process when ProgressChangedType == Message</param>
        /// <param name="progressPercentage">The progress percentage when ProgressChangedType == Percentage</param>
        /// <param name="show">The show flag when ProgressChangedType == Show</param>
        internal ProgressChangedEventArgs(IGeoProcessorResult result, ProgressChangedType eventType, string message, double progressPercentage, bool show)
        {
            // Callers in Geoprocessor pass ProgressChangedType.Message with percentage 0.0 and
            // show false, Percentage with null message, and Show with null message and 0.0.
            _gpResult = result;
            _eventType = eventType;
            _message = message;
            _percentage = progressPercentage;
            _show = show;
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
        /// Gets the event call back type; will be one of the well-defined enums of type ProgressChangedType
        /// </summary>
        public ProgressChangedType ProgressChangedType
        {
            get
            {
                return _eventType;
            }
        }
        
        /// <summary>
        /// Gets the message updated for the progress when ProgressChangedType == ProgressChangedType.Message
        /// </summary>
        public string Message
        {
            get
            {
                return _message;
            }
        }

        /// <summary>
        /// Gets the GP progress percentage changed when ProgressChangedType == ProgressChangedType.Percentage
        /// </summary>
        public double ProgressPercentage
        {
            get 
            {
                // Value is passed through as the COM callback gave it; no range is enforced here.
                return _percentage;
            } 
        }

        /// <summary>
        /// Gets the show flag when ProgressChangedType == ProgressChangedType.Show
        /// scenarios: when =TRUE, the underlying progress dialog is shown; when =FALSE, the underlying progress
        /// dialog is hidden
        /// </summary>
        public bool Show
        {
            get
            {
                return _show;
            }
        }
    }
}
