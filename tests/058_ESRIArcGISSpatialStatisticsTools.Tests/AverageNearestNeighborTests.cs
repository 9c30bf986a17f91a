namespace ESRI.ArcGIS.SpatialStatisticsTools.Tests
{
    using ESRI.ArcGIS.Geoprocessor;
    using Xunit;

    /// <summary>
    /// The statistics tools hand their results back as derived numeric outputs: each lands in its own slot, where a
    /// double getter reads it.
    /// </summary>
    public class AverageNearestNeighborTests
    {
        [Fact]
        public void Execute_CopiesEachNumericResultBackIntoItsSlot()
        {
            AverageNearestNeighbor ann = new AverageNearestNeighbor("incidents", "EUCLIDEAN_DISTANCE");
            Geoprocessor gp = new Geoprocessor();
            gp.ToolExecuting += (s, e) =>
            {
                gp.SetParameterValue(4, 0.82);
                gp.SetParameterValue(5, -3.1);
                gp.SetParameterValue(6, 0.002);
                gp.SetParameterValue(7, 120.0);
                gp.SetParameterValue(8, 98.4);
            };

            gp.Execute(ann, null);

            Assert.Equal(0.82, ann.NNRatio);
            Assert.Equal(-3.1, ann.NNZScore);
            Assert.Equal(0.002, ann.PValue);
            Assert.Equal(120.0, ann.NNExpected);
            Assert.Equal(98.4, ann.NNObserved);
            Assert.Null(ann.Report_File);
        }
    }
}
