/*
 * Checks that Rows.Add with cell values makes one row holding them by column; the user new-row
 * line is off, so Rows.Count counts only added rows.
 */
using Xunit;

namespace ESRI.Production.Desktop.Tests
{
    public class GenericDataGridViewRowCollectionTests
    {
        [Fact]
        public void Add_WithCellValues_AddsARowHoldingThem()
        {
            var grid = new GenericDataGridView<string>();
            grid.AllowUserToAddRows = false;
            grid.Columns.Add("Name", "Name");
            grid.Columns.Add("Value", "Value");

            grid.Rows.Add("a", "b");

            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("a", grid.Rows[0].Cells[0].Value);
            Assert.Equal("b", grid.Rows[0].Cells[1].Value);
        }
    }
}
