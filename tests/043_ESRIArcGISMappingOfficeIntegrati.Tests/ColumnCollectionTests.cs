using System.Collections.Generic;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Xunit;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Tests
{
    // A range's columns report their edits through the collection; columns taken out of it, by removal
    // or by clearing it, no longer do.
    public class ColumnCollectionTests
    {
        [Fact]
        public void ColumnsTakenOutNoLongerReportTheirChanges()
        {
            var columns = new ColumnCollection();
            var changed = new List<string>();
            columns.ColumnChanged += (s, e) => changed.Add(e.Column.Id + "." + e.PropertyName);

            var city = new Column("city");
            var sales = new Column("sales");
            columns.Add(city);
            columns.Add(sales);
            city.Name = "City";
            columns.Remove(city);
            city.Name = "Town";
            Assert.Equal(new[] { "city.Name" }, changed);

            columns.Clear();
            sales.Name = "Sales";
            var state = new Column("state");
            columns.Add(state);
            state.Name = "State";
            Assert.Equal(new[] { "city.Name", "state.Name" }, changed);
        }
    }
}
