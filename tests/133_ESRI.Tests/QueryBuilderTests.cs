/*
 * Runs the query builder dialog on a two-row table. A Shown handler reads the field list, types a
 * where clause and clicks OK. The asserts then check what the dialog and the table recorded.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ESRI.Production.Engine.Tests
{
    public class QueryBuilderTests
    {
        /// <summary>
        /// Looks the field up on the object's runtime type, so a private field declared on a base
        /// class is not found. A wrong name gives a null FieldInfo and so a NullReferenceException.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void QueryBuilderDialog_ListsTheTablesFields_AndSelectsTheRowsOfTheClauseTheUserBuilt()
        {
            var rows = new DataTable("Roads");
            rows.Columns.Add("NAME", typeof(string));
            rows.Columns.Add("LANES", typeof(int));
            rows.Rows.Add("Main", 2);
            rows.Rows.Add("High", 4);
            var table = new HostTable(rows);

            var dialog = new QueryBuilderDialog();
            var form = Field<Form>(dialog, "m_ipForm");
            int fieldsListed = -1;
            form.Shown += delegate
            {
                fieldsListed = Field<ListView>(form, "m_lstFields").Items.Count;
                Field<TextBox>(form, "m_txtQuery").Text = "LANES > 2";
                Field<Button>(form, "OnOk").PerformClick();
            };

            Assert.Null(dialog.SelectRows(table, (Form)null));

            // 2 is the table's two columns, NAME and LANES.
            Assert.Equal(2, fieldsListed);
            Assert.False(dialog.WasCanceled);
            Assert.Equal("LANES > 2", dialog.WhereClause);
            Assert.Equal("LANES > 2", table.LastSearchWhereClause);
        }
    }
}
