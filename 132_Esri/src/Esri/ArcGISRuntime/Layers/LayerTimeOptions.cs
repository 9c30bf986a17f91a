using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Text;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Represents a collection of LayerTimeOptions.
    /// </summary>
    public class LayerTimeOptionCollection : ObservableCollection<LayerTimeOptions>
    {
        /// <summary>
        /// Initializes an instance of the LayerTimeOptionCollection.
        /// </summary>
        public LayerTimeOptionCollection() : base()
        {
        }

        /// <summary>
        /// Initializes an instance of the LayerTimeOptionCollection.
        /// </summary>
        /// <param name="options">Collection of options with which to initialize this collection.</param>
        public LayerTimeOptionCollection(IEnumerable<LayerTimeOptions> options) : base(options)
        {
        }

        /// <remarks/>
        protected override void ClearItems()
        {
            // Copy the items before clearing, because once the base clear has run there is nothing
            // left to report.
            List<LayerTimeOptions> items = new List<LayerTimeOptions>(this);
            base.ClearItems();
            // Raise one Remove event that lists every cleared item, so handlers can unhook from
            // each one; a plain Reset would not tell them which items were dropped.
            base.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, items));
        }

        /// <remarks/>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Reset events are swallowed, so listeners never see a Reset from this collection;
            // clearing is reported through the Remove event above instead.
            if (e.Action != NotifyCollectionChangedAction.Reset)
                base.OnCollectionChanged(e);
        }
    }

    /// <summary>
    /// Represents time stamps or time ranges for layers in a map service.
    /// </summary>
    public sealed class LayerTimeOptions
    {
        /// <summary>
        /// Initializes an instance of the LayerTimeOptions.
        /// </summary>
        public LayerTimeOptions()
        {
            // Time is used by default, so a new option set takes part in temporal rendering unless
            // this is turned off.
            this.UseTime = true;
        }

        /// <summary>
        /// Gets the identifier of the layer.
        /// </summary>
        public int LayerID { get; set; }

        /// <summary>
        /// Gets whether the service should factor in temporal data when rendering the specified layer.
        /// </summary>
        /// <remarks>
        /// Defaults to True, meaning that temporal data will be factored in when the service renders the specified layer.
        /// </remarks>
        public bool UseTime { get; set; }

        /// <summary>
        /// Gets whether each observation cumulatively adds to future observations.
        /// </summary>
        public bool TimeCumulative { get; set; }

        /// <summary>
        /// Gets a time amount to offset each observation's temporal extent.
        /// </summary>
        public double? TimeOffset { get; set; }

        /// <summary>
        /// Gets the units of time to apply to the value of <see cref="TimeOffset"/>.
        /// </summary>
        public TimeUnit TimeOffsetUnits { get; set; }

        #region Internal
        /// <summary>
        /// Writes all four keys every time; "timeOffset" is passed with a flag of false, which the
        /// writer uses to decide how a null offset is handled.
        /// </summary>
        internal string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            using (StringWriter sw = new StringWriter(sb))
            {
                using (JsonWriter jsonWriter = new JsonWriter(sw))
                {
                    jsonWriter.StartObject();
                    jsonWriter.WriteProperty("useTime", this.UseTime);
                    jsonWriter.WriteProperty("timeDataCumulative", this.TimeCumulative);
                    jsonWriter.WriteProperty("timeOffset", this.TimeOffset, false);
                    // The enum name is appended to a fixed prefix, so a unit named Days becomes
                    // "esriTimeUnitsDays"; renaming an enum member changes the string sent to the
                    // server.
                    jsonWriter.WriteProperty("timeOffsetUnits", string.Format("esriTimeUnits{0}", this.TimeOffsetUnits));
                    jsonWriter.EndObject();
                }
            }
            return sb.ToString();
        }
        #endregion
    }
}
