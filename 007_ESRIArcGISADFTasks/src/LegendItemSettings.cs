using System;

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// Contains the settings for the legend item of advanced print paramters.
    /// </summary>
    [Serializable()]
    public class LegendItemSettings : ItemSettings<bool>
    {
        /// <summary>
        /// These four fields are only set by the full constructor or the setters; the parameterless
        /// constructor leaves them at false, zero and null, not at the DefaultValue attributes of 3
        /// and true.
        /// </summary>
        private ResourceList hiddenLayers;
        private bool condensed;
        int columns;
        int columnThreshold;

        /// <summary>
        /// Constructs a new instance of LegendItemSettings.
        /// </summary>
        public LegendItemSettings()
        {
        }

        /// <summary>
        /// Constructs a new instance of LegendItemSettings.
        /// </summary>
        public LegendItemSettings(bool defaultValue, bool displayInDialog,
            ResourceList hiddenLayers, bool condensed, int columns, int columnThreshold) : 
            base(defaultValue, displayInDialog)
        {
            // Stored by reference, so changes the caller makes to this list later are seen here.
            this.hiddenLayers = hiddenLayers;
            this.condensed = condensed;
            this.columns = columns;
            this.columnThreshold = columnThreshold;
        }

        /// <summary>
        /// Creates a new instance of LegendItemSettings.
        /// </summary>
        public LegendItemSettings(ItemSettings<bool> itemSettings, ResourceList hiddenLayers, bool condensed, int columns, int columnThreshold) : 
            this(itemSettings.DefaultValue, itemSettings.DisplayInDialog, hiddenLayers, condensed, columns, columnThreshold) { }

        /// <summary>
        /// Will return a set of all the disabled layers when the Print Preview web page is displayed.
        /// </summary>
        [System.ComponentModel.Editor(typeof(ResourceListEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.TypeConverter(typeof(ESRI.ArcGIS.ADF.Tasks.ResourceListConverter))]
        [System.ComponentModel.NotifyParentProperty(true)]
        [ResDescription("PrintTaskResourceList")]
        public ResourceList HiddenLayers
        {
            get { return hiddenLayers; }
            set { hiddenLayers = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating if The legend symbols are sepated from
        /// the legend layer label.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [ResDescription("PrintTaskCondensedLegend")]
        public bool Condensed
        {
            // The DefaultValue attribute of true only tells designers and serializers what counts
            // as default; it does not set the field.
            get { return condensed; }
            set { condensed = value; }
        }

        /// <summary>
        /// Gets or sets the number of columns of legend layer labels and symbols used to make a condensed legend.
        /// </summary>
        [System.ComponentModel.DefaultValue(3)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [ResDescription("PrintTaskColumnsLegend")]
        public int Columns
        {
            // No range check is made, so zero or negative counts are stored as given.
            get
            {
                return columns;
            }
            set
            {
                columns = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum number of legend layer labels and symbols that must be in the legend
        /// to make a condensed legend.
        /// </summary>
        [System.ComponentModel.DefaultValue(3)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [ResDescription("PrintTaskColumnThresholdLegend")]
        public int ColumnThreshold
        {
            // No check ties this to Columns; any integer is kept.
            get
            {
                return columnThreshold;
            }
            set
            {
                columnThreshold = value;
            }
        }

        /// <summary>
        /// Returns a string that represents the curent LegendItemSettings instance.
        /// </summary>
        public override string ToString()
        {
            // Unlike the other settings, a missing HiddenLayers list prints "0", so null and empty
            // read the same: for example "True:True:True:3:3:0".
            return
                String.Format("{0}:{1}:{2}:{3}:{4}:{5}", DefaultValue, DisplayInDialog, Condensed, Columns, ColumnThreshold,
                (HiddenLayers == null ? "0" : HiddenLayers.Count.ToString()));
        }
    }
}
