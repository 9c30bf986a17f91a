using System;
using System.ComponentModel;

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// defines the 'display' and 'value' properties of items that will make the
    /// Advanced print parameters dialog.
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ItemSettings<T>
    {
        /// <summary>
        /// Base for each dialog item: the value used when the dialog opens and whether the user
        /// sees it at all.
        /// </summary>
        private bool displayInDialog;
        private T defaultValue;

        /// <summary>
        /// Constructs a new instance of ItemSettings.
        /// </summary>
        public ItemSettings()
        {
        }

        /// <summary>
        /// Constructs a new instance of ItemSettings.
        /// </summary>
        public ItemSettings(T defaultValue, bool displayInDialog)
        {
            // For reference types T the value is stored by reference, so the caller still shares
            // it.
            this.defaultValue = defaultValue;
            this.displayInDialog = displayInDialog;
        }

        /// <summary>
        /// Determines whether the selectable item is visible in the Printing dialog.
        /// </summary>
        [System.ComponentModel.NotifyParentProperty(true)]
        [ResDescription("PrintTaskDisplayInDialog")]
        public bool DisplayInDialog
        {
            // When false, the item is kept out of the dialog and DefaultValue is what applies.
            get { return displayInDialog; }
            set { displayInDialog = value; }
        }

        /// <summary>
        /// Determines the value of the selectable item in the Printing dialog.
        /// </summary>
        [System.ComponentModel.NotifyParentProperty(true)]
        [ResDescription("PrintTaskDefaultValue")]
        public T DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        /// <summary>
        /// Returns a string that represents the curent ItemSettings instance.
        /// </summary>
        public override string ToString()
        {
            // Format is default:display, for example "True:False"; derived classes add their own
            // fields after these two.
            return
                String.Format("{0}:{1}", DefaultValue, DisplayInDialog);
        }
    }
}
