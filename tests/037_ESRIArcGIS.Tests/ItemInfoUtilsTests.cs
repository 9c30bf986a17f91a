using ESRI.ArcGIS.Internal.ItemIndex;
using ESRI.ArcGIS.ItemIndex;
using Xunit;

namespace ItemIndexTests
{
    // An item's extra properties travel as two parallel comma lists, names and values; the broker
    // updates one of them when an item is moved ("virtualCatalogPath").
    public class ItemInfoUtilsTests
    {
        [Fact]
        public void PropertiesWithAnEmptyValueKeepTheirPlaceWhenUpdatedOrAppended()
        {
            ItemInfoValue iiv = new ItemInfoValue { propertyNames = "owner,virtualCatalogPath", propertyValues = ",C:\\old" };
            ItemInfoUtils.UpdatePropertyValue(ref iiv, "virtualCatalogPath", "C:\\new");
            Assert.Equal(",C:\\new", iiv.propertyValues);
            Assert.Equal("", ItemInfoUtils.GetPropertyValue(ref iiv, "owner"));
            Assert.Equal("C:\\new", ItemInfoUtils.GetPropertyValue(ref iiv, "virtualCatalogPath"));

            ItemInfoUtils.AppendPropertyValue(ref iiv, "owner", "gis");
            Assert.Equal("owner,virtualCatalogPath", iiv.propertyNames);
            Assert.Equal("gis", ItemInfoUtils.GetPropertyValue(ref iiv, "owner"));
            Assert.Equal("C:\\new", ItemInfoUtils.GetPropertyValue(ref iiv, "virtualCatalogPath"));
        }
    }
}
