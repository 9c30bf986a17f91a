using System;

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// Conatins settings for the Width item of Advanced print parameters dialog.
    /// </summary>
    [Serializable()]
    public class WidthItemSettings : ItemSettings<int>
    {
        /// <summary>
        /// Null until a list is passed in or assigned; the parameterless constructor leaves it
        /// null.
        /// </summary>
        private WidthItemCollection widthList;

        /// <summary>
        /// Constructs a new instance of WidthItemSettings.
        /// </summary>
        public WidthItemSettings()
        {
        }

        /// <summary>
        /// Constructs a new instance of WidthItemSettings.
        /// </summary>
        public WidthItemSettings(int defaultValue, bool displayInDialog, WidthItemCollection widthList) : 
            base(defaultValue, displayInDialog)
        {
            // Stored by reference, not copied, so the caller and this object share one collection.
            this.widthList = widthList;
        }

        /// <summary>
        /// Creates a new instance of WidthItemSettings.
        /// </summary>
        public WidthItemSettings(ItemSettings<int> itemSettings, WidthItemCollection widthList) :
            this(itemSettings.DefaultValue, itemSettings.DisplayInDialog, widthList) { }

        /// <summary>
        /// A collection of width items that will be available to the user in the Advanced print parameters dialog
        /// form which the width can be chosen.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(ESRI.ArcGIS.ADF.Tasks.WidthItemCollectionConverter))]
        [System.ComponentModel.Editor(typeof(WidthItemCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        [ResDescription("PrintTaskWidthList")]
        public WidthItemCollection WidthList
        {
            get { return widthList; }
            set { widthList = value; }
        }

        /// <summary>
        /// Returns a string that represents the current WidthItemSettings instance.
        /// </summary>
        public override string ToString()
        {
            // Format is default:display:count, for example "800:False:3"; a missing list prints
            // "null" rather than throwing.
            return String.Format("{0}:{1}:{2}", DefaultValue, DisplayInDialog, (WidthList == null ? "null" : WidthList.Count.ToString()));
        }
    }
}
