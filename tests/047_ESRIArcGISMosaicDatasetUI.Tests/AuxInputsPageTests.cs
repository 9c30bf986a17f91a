using System;
using System.Collections.Generic;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using Xunit;

namespace ESRI.ArcGIS.MosaicDatasetUI.Tests
{
    public class AuxInputsPageTests
    {
        // Job: OK on the auxiliary inputs page of a UAV/UAS raster type validates the input; an
        // input data source that is no existing path (here a file that is not there) has no first
        // dataset to check and must not make Apply throw to the host.
        [Fact]
        public void Apply_WithAnInputDataSourceThatIsNotThere_Validates()
        {
            IUavUasBuilder builder = ComObject.Create<IUavUasBuilder>(new { EstimatedFlightHeight = 0.0, OrientationFile = "", OrientationParameters = (IPropertySet)new PropertySetData() },
                typeof(IUavUasBuilderHelper), typeof(IRasterBuilder));
            RasterType rasterType = ComObject.Create<RasterType>(new { RasterBuilder = (IRasterBuilder)builder },
                typeof(IRasterType), typeof(IRasterTypeProperties));
            PropertySet addRasters = ComObject.Create<PropertySet>(new
            {
                GetProperty = new Func<string, object>(name => System.IO.Path.Combine(System.IO.Path.GetTempPath(), "no-such-flight", "img001.jpg"))
            }, typeof(IPropertySet));
            var queue = new Queue<object>();
            ISet set = ComObject.Create<ISet>(new
            {
                Count = 2,
                Reset = new Action(() => { queue.Clear(); queue.Enqueue(rasterType); queue.Enqueue(addRasters); }),
                Next = new Func<object>(() => queue.Count > 0 ? queue.Dequeue() : null)
            });
            IComPropertyPage page = new RasterTypeAuxInputsClass();
            Assert.True(page.Applies(set));
            page.SetObjects(set);
            page.Activate();
            page.Show();

            page.Apply();
            page.Deactivate();
        }
    }
}
