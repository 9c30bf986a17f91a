using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
    /// <summary>
    /// The page's margins wrapper
    /// </summary>
    internal class MarginsWrapper : NamedPropGridPropertiesBase
    {
        private Margins margins;
        /// <summary>
        /// The whole page settings object is kept so that a margin change can be checked against
        /// paper size and gutter.
        /// </summary>
        private PageSettings pageSettings;

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="settings">The page settings</param>
        public MarginsWrapper(PageSettings settings)
        {
            // settings must not be null; its margins are read straight away. Default values come
            // from the current margins, not from a fresh instance.
            margins = settings.Margins;
            wrappedObject = margins;
            pageSettings = settings;
            InitializeProperties();
        }

        #region " Properties "
        /// <summary>
        /// The wrapped object
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override object WrappedObject
        {
            get
            {
                return margins;
            }
        }
        #endregion

        #region " Overrides "
        /// <summary>
        /// The string representation of the object to be placed in the property table
        /// </summary>
        public override string ToString()
        {
            // An empty string is returned when there are no margins, so the grid shows a blank
            // instead of throwing.
            if (margins == null)
                return "";
            // Shown in the order left, top, right, bottom, for example "1, 0.5, 1, 0.5".
            return string.Format("{0}, {1}, {2}, {3}", margins.Left, margins.Top, margins.Right, margins.Bottom);
        }
        #endregion

        #region " Helper Methods "
        /// <summary>
        /// Initializes all the properties that will be available
        /// </summary>
        protected override void InitializeProperties()
        {
            // The empty category keeps the four margins ungrouped under the parent property.
            Add(new NamedPropGridProperty("Left", Resources.propDesignPaperMarginLeft, typeof(float), margins.Left, "", Resources.propDesignDescPaperMarginLeft));
            Add(new NamedPropGridProperty("Right", Resources.propDesignPaperMarginRight, typeof(float), margins.Right, "", Resources.propDesignDescPaperMarginRight));
            Add(new NamedPropGridProperty("Top", Resources.propDesignPaperMarginTop, typeof(float), margins.Top, "", Resources.propDesignDescPaperMarginTop));
            Add(new NamedPropGridProperty("Bottom", Resources.propDesignPaperMarginBottom, typeof(float), margins.Bottom, "", Resources.propDesignDescPaperMarginBottom));
        }

        /// <summary>
        /// Set the value of the property
        /// </summary>
        /// <param name="property">The name of the parameter to set</param>
        /// <param name="value">The value to set</param>
        public override bool SetValue(string property, object value)
        {
            PropGridProperty p;
            // Returns false for an unknown property name, with no change made.
            if (!properties.TryGetValue(property, out p))
                return false;
            return SetWrappedItemValue(p as NamedPropGridProperty, value);
        }

        /// <summary>
        /// Validates the page settings to make sure the print area does not overlap
        /// </summary>
        /// <param name="settings">The page settings</param>
        /// <returns><c>true</c> if valid, <c>false</c> otherwise</returns>
        public static bool ValidatePageSettings(PageSettings settings)
        {
            // Null settings are treated as invalid.
            if (settings == null)
                return false;
            // whichever edge has now shrunk below zero will not allow the settigns to be changed
            if (settings.PaperWidth <= settings.Gutter + settings.Margins.Left + settings.Margins.Right)
                return false;
            // The gutter counts only against width. For example, paper height 11 with top 6 and
            // bottom 5 gives 11 <= 11, which is rejected because the printable height must be
            // greater than zero.
            if (settings.PaperHeight <= settings.Margins.Top + settings.Margins.Bottom)
                return false;
            return true;
        }

        /// <summary>
        /// Sets the value and validates page settings after
        /// </summary>
        /// <param name="namedProperty">The named property</param>
        /// <param name="value">The new value</param>
        /// <returns><c>true</c> if the value is set and the page settings are valid, <c>false</c> otherwise</returns>
        private bool SetWrappedItemValue(NamedPropGridProperty namedProperty, object value)
        {
            // Also returns false when the found property is not a NamedPropGridProperty.
            if (namedProperty == null)
                return false;

            // cache the old value
            object oldValue = namedProperty.GetValue(wrappedObject);

            // If setting the value fails, nothing was changed, so there is nothing to restore.
            if (!namedProperty.SetValue(ref wrappedObject, value))
                return false;

            // validate the settings - if not valid, restore the original margin
            return ValidatePageSettings(pageSettings) || namedProperty.SetValue(ref wrappedObject, oldValue);
        }
        #endregion
    }
}
