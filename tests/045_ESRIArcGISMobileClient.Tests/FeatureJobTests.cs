using System.Collections.Generic;
using System.IO;
using System.Linq;
using ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using Xunit;

namespace ESRI.ArcGIS.Mobile.Client.Tests
{
    [Collection("Application")]
    public class FeatureJobTests
    {
        // Job 3: a collected feature (sketched point and entered attributes) is saved to the
        // cache and kept in the cache folder as a new, not yet posted, feature.
        [Fact]
        public void ACollectedFeatureIsSavedAsNew()
        {
            FeatureSource poles = Open.SampleProject(null);
            Feature feature = new Feature(poles.FeatureTypes.Count > 0 ? poles.FeatureTypes[0] : new FeatureType(poles, 0, "Poles"));
            feature.StartEditing();
            feature.Geometry = new Point(new Coordinate(1200, 2200));
            feature.FeatureDataRow["NAME"] = "Pole C";

            Assert.True(feature.SaveEdits());
            Assert.Equal(3, poles.GetFeatureCount());
            Assert.Equal(1, poles.GetFeatureCount(EditState.New));
            string store = File.ReadAllText(Path.Combine(poles.MobileCache.StoragePath, "MobileCache.json"));
            Assert.Contains("Pole C", store);
        }

        // Job 4: a search built from conditions finds the features matching them.
        [Fact]
        public void ASearchWithAConditionFindsMatchingFeatures()
        {
            FeatureSource poles = Open.SampleProject(null);
            Search search = new Search(poles, null);
            SourceDataColumn height = poles.Columns["HEIGHT"];
            ConditionOperator atLeast = ConditionOperators.GreaterThanOrEquals;
            search.AddCondition(height, new NumericCondition(height, atLeast, 10));

            QueryFilter filter = search.BuildQueryFilter();

            Assert.Equal("((HEIGHT >= 10))", filter.WhereClause);
            FeatureDataTable found = poles.GetDataTable(filter);
            Assert.Equal("Pole B", found.Rows[0]["NAME"]);
            Assert.Equal(1, found.Rows.Count);
        }

        // Job 5: editing a feature marks it modified; cancelling an edit keeps the old value.
        [Fact]
        public void EditsAreKeptOrCancelled()
        {
            FeatureSource poles = Open.SampleProject(null);
            Feature pole;
            using (FeatureDataReader reader = new FeatureDataReader(poles, new QueryFilter("NAME = 'Pole A'"), null))
            {
                Assert.True(reader.Read());
                pole = new Feature(reader);
            }
            pole.StartEditing();
            pole.BeginEdit();
            pole.FeatureDataRow["HEIGHT"] = 12.0;
            pole.CancelEdit();
            Assert.Equal(9.5, (double)pole.FeatureDataRow["HEIGHT"]);

            pole.BeginEdit();
            pole.FeatureDataRow["HEIGHT"] = 12.0;
            pole.EndEdit();
            Assert.True(pole.SaveEdits());
            Assert.Equal(1, poles.GetFeatureCount(EditState.Modified));
        }
    }
}
