/*
 * Forwards property-grid reads and writes by name to the object a subclass wraps. Each name is
 * looked up in the inherited properties dictionary. Only entries that are DesignerGridProperty
 * instances can read or write, and any other outcome gives null or false.
 */
using System.ComponentModel;
using System.Drawing.Design;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class DesignerWrapperBase : PropGridPropertiesBase
    {
        #region protected variables

        /// <summary>
        /// Kept as a field, not only behind WrappedObject, so SetValue can pass it by reference.
        /// </summary>
        protected object wrappedObject; // the underlying object being wrapped

        #endregion protected variables

        #region public properties

        [Browsable(false)]
        public abstract object WrappedObject { get; }

        #endregion public properties
        
        #region public methods

        public override object GetValue(
            string property)
        {
            // look for the property in the dictionary
            PropGridProperty propGridPropHelper;
            if (!properties.TryGetValue(property, out propGridPropHelper))
            {
                return null;
            }

            DesignerGridProperty propHelper = propGridPropHelper as DesignerGridProperty;
            if (propHelper == null)
            {
                return null;
            }

            // Reads through the abstract WrappedObject property, so what is read depends on how
            // the subclass implements it.
            return propHelper.GetValue(WrappedObject);
        }

        public override bool SetValue(
            string property,
            object value)
        {
            // look for the property in the dictionary
            PropGridProperty propGridPropHelper;
            if (!properties.TryGetValue(property, out propGridPropHelper))
            {
                return false;
            }

            DesignerGridProperty propHelper = propGridPropHelper as DesignerGridProperty;
            if (propHelper == null)
            {
                return false;
            }

            // The ref argument lets the helper assign a different instance into wrappedObject, and
            // its bool result goes back to the caller unchanged.
            return propHelper.SetValue(ref wrappedObject, value);
        }

        #endregion public methods
    }
}
