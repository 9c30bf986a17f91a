/*
 * Creates an edit-attributes page for the given feature; the method is virtual, so a subclass can
 * return a different page.
 */
namespace ESRI.ArcGIS.Mobile.Client
{
    internal class EditAttributesPageFactory
    {
        public virtual Pages.EditAttributesPage CreateEditAttributesPage(Feature feature)
        {
            return new Pages.EditAttributesPage(feature);
        }
    }
}
