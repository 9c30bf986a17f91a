namespace ESRI.ArcGIS.DataManagementTools.Tests
{
    using System;
    using ESRI.ArcGIS.Geoprocessor;
    using Xunit;

    /// <summary>
    /// GetCount's result is a derived output: the run writes the count into slot 1, the Geoprocessor copies it back
    /// into the tool, and the int getter unboxes it.
    /// </summary>
    public class GetCountTests
    {
        [Fact]
        public void RowCount_ReadsTheCountTheRunWroteBack_AndThrowsWhileUnsetOrWhenNotABoxedInt()
        {
            GetCount count = new GetCount("parcels");
            Assert.Throws<NullReferenceException>(() => count.row_count);

            Geoprocessor gp = new Geoprocessor();
            gp.ToolExecuting += (s, e) => gp.SetParameterValue(1, 1250);
            gp.Execute(count, null);
            Assert.Equal(1250, count.row_count);

            // A count handed back as text lands in the slot as text, which the getter can't unbox.
            GetCount asText = new GetCount("parcels");
            Geoprocessor gp2 = new Geoprocessor();
            gp2.ToolExecuting += (s, e) => gp2.SetParameterValue(1, "1250");
            gp2.Execute(asText, null);
            Assert.Throws<InvalidCastException>(() => asText.row_count);
        }
    }
}
