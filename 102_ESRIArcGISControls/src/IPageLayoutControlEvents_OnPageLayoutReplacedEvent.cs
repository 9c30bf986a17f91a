/*
 * Holds the new page layout object of a layout-replaced notification, stored unchanged in a public
 * field.
 */
namespace ESRI.ArcGIS.Controls
{
    public class IPageLayoutControlEvents_OnPageLayoutReplacedEvent {
        public object newPageLayout;
        public IPageLayoutControlEvents_OnPageLayoutReplacedEvent(object newPageLayout) {
            this.newPageLayout = newPageLayout;
        }
    }
}
