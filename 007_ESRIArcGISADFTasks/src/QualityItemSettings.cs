using System;

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// Contains settings for the Quality item of the advanced print parameters.
    /// </summary>
    [Serializable()]
    public class QualityItemSettings : ItemSettings<int>
    {
        /// <summary>
        /// Null until a list is passed in or assigned; the parameterless constructor leaves it
        /// null, which ToString reports as "null".
        /// </summary>
        private QualityItemCollection qualityList;

        /// <summary>
        /// Constructs a new instance of QualityItemSettings.
        /// </summary>
        public QualityItemSettings()
        {
        }

        /// <summary>
        /// Constructs a new instance of QualityItemSettings.
        /// </summary>
        public QualityItemSettings(int defaultValue, bool displayInDialog, QualityItemCollection qualityList)
            : base(defaultValue, displayInDialog)
        {
            // The collection is stored by reference, so later edits to it by the caller show up
            // here too.
            this.qualityList = qualityList;
        }

        /// <summary>
        /// Constructs a new  instance of QualityItemSettings.
        /// </summary>
        public QualityItemSettings(ItemSettings<int> itemSettings, QualityItemCollection qualityList) :
            this(itemSettings.DefaultValue, itemSettings.DisplayInDialog, qualityList) { }

        /// <summary>
        /// A list of quality items to be choosed in the Advanced print parameters dialog.
        /// </summary>
        [System.ComponentModel.Editor(typeof(QualityItemCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        [ResDescription("PrintTaskQualityList")]
        [System.ComponentModel.TypeConverter(typeof(QualityItemCollectionConverter))]
        public QualityItemCollection QualityList
        {
            get { return qualityList; }
            set { qualityList = value; }
        }

        /// <summary>
        /// Returns a string that represents the curent ItemSettings instance.
        /// </summary>
        public override string ToString()
        {
            // Format is default:display:count, for example "300:True:4" for a default of 300,
            // shown in the dialog, with four quality choices.
            return 
                String.Format("{0}:{1}:{2}", DefaultValue, DisplayInDialog, (QualityList == null ? "null" : QualityList.Count.ToString()));
        }
    }
}
