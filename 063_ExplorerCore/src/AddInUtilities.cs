/*
 * Maps an add-in spec object, such as an element of ExplorerAddIns.Items, to its AddInType by
 * testing its runtime type against each concrete spec class in turn.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace ExplorerCore
{
    /// <summary>
    /// Utility functions for AddIn framework
    /// </summary>
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class AddInUtilities
    {
        /// <summary>
        /// Gets the AddIn type from a spec object
        /// </summary>
        /// <param name="spec">The spec object</param>
        /// <returns>AddIn type</returns>
        public static AddInType GetAddInTypeFromAddinSpec(object spec)
        {
            // None of the tested spec classes derives from another, so the order of these checks
            // does not change the result.
            if ((spec is ButtonSpec))
            {
                return AddInType.Button;
            }
            else if ((spec is DockWindowSpec))
            {
                return AddInType.DockWindow;
            }
            else if ((spec is GallerySpec))
            {
                return AddInType.Gallery;
            }
            else if ((spec is GPToolSpec))
            {
                return AddInType.GPTool;
            }
            else if ((spec is CheckBoxSpec))
            {
                return AddInType.CheckBox;
            }
            else if ((spec is ExtensionSpec))
            {
                return AddInType.Extension;
            }
            else if ((spec is ComboBoxSpec))
            {
                return AddInType.ComboBox;
            }
            // A null spec, or a plain AddinBaseSpec, AddinSpec or UIAddinSpec instance, matches
            // none of the checks and ends here.
            return AddInType.Unknown;
        }
    }
}
