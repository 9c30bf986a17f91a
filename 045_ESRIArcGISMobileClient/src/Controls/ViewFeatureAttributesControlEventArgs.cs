using System;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Event arguments class for ViewFeatureAttributesControl events.
    /// </summary>
    public class ViewFeatureAttributesControlEventArgs : System.EventArgs
    {
        /// <summary>
        /// ViewFeatureAttributesControlEventArgs constructor
        /// </summary>
        /// <param name="control">Associated ViewFeatureAttributesControl</param>
        public ViewFeatureAttributesControlEventArgs(ViewFeatureAttributesControl control)
        {
            // No null check, so handlers may receive a null Control if the raiser passes null.
            Control = control;
        }

        /// <summary>
        /// Gets and sets the control associated with these event args
        /// </summary>
        public ViewFeatureAttributesControl Control
        {
            get;
            // Public setter lets any handler replace Control, changing what later handlers see.
            set;
        }
    }
}
