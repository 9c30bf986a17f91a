/*
 * Creates ViewAttributesPage instances; the method is virtual, so a subclass can return a
 * different page.
 */
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Pages;

namespace ESRI.ArcGIS.Mobile.Client
{
  internal class ViewAttributesPageFactory
  {
    public virtual ViewAttributesPage CreateViewAttributesPage(Feature feature, bool allowEditMenuItem)
    {
      return new ViewAttributesPage(feature, allowEditMenuItem);
    }
  }
}
