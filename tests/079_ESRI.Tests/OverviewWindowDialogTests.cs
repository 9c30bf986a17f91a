using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using ESRI.PLTS.Framework.Dialogs;
using ESRI.Production.Engine;
using ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.Tests;
using Xunit;

namespace ESRI.PLTS.Framework.Tests
{
    /// <summary>
    /// The overview command hands the dialog the product environment and the solution; on Load it queries each
    /// level of each class (AOI, instance, product, series) and lists the entries in its grid.
    /// </summary>
    public class OverviewWindowDialogTests
    {
        private static Func<object[], object> Call(Func<object[], object> f)
        {
            return f;
        }

        /// <summary>A query result row of string fields (name, value, name, value, ...).</summary>
        private static IRow Row(params string[] fieldsAndValues)
        {
            var fields = new List<IField>();
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
                fields.Add(ComObject.Create<IField>(new Dictionary<string, object> { { "Name", fieldsAndValues[i] }, { "Type", esriFieldType.esriFieldTypeString } }));
            IFields ipFields = ComObject.Create<IFields>(new Dictionary<string, object>
            {
                { "FieldCount", fields.Count },
                { "get_Field", Call(args => fields[(int)args[0]]) },
            });
            return ComObject.Create<IRow>(new Dictionary<string, object>
            {
                { "Fields", ipFields },
                { "get_Value", Call(args => fieldsAndValues[(int)args[0] * 2 + 1]) },
            });
        }

        /// <summary>A workspace whose queries give the rows listed for the level table their table list ends with.</summary>
        private static IWorkspace Workspace(Dictionary<string, IRow[]> rowsByLastTable)
        {
            return ComObject.Create<IWorkspace>(new Dictionary<string, object>
            {
                { "CreateQueryDef", Call(none =>
                    {
                        string tables = "";
                        return ComObject.Create<IQueryDef>(new Dictionary<string, object>
                        {
                            { "set_Tables", Call(args => { tables = (string)args[0]; return null; }) },
                            { "Evaluate", Call(unused =>
                                {
                                    IRow[] rows;
                                    var queue = new Queue<IRow>(rowsByLastTable.TryGetValue(tables.Split(',').Last().Trim(), out rows) ? rows : new IRow[0]);
                                    return ComObject.Create<ICursor>(new Dictionary<string, object> { { "NextRow", Call(n => queue.Count > 0 ? queue.Dequeue() : null) } });
                                }) },
                        });
                    }) },
            }, typeof(IFeatureWorkspace));
        }

        /// <summary>
        /// A series query whose name field comes back without its table name goes under the series name column the
        /// product query made: every series is listed, none is left as an empty row.
        /// </summary>
        [Fact]
        public void UnqualifiedFieldOfALevelFillsThatLevelsColumn()
        {
            IWorkspace workspace = Workspace(new Dictionary<string, IRow[]>
            {
                { "PCat_Roads_Product", new[] { Row("PCat_Roads_Series.Name", "North", "PCat_Roads_Product.Name", "Sheet 1") } },
                { "PCat_Roads_Series", new[] { Row("Name", "South"), Row("Name", "East") } },
            });
            IPCatSolution solution = ComObject.Create<IPCatSolution>(new Dictionary<string, object> { { "Name", "Topo" } });
            IPCatClass roads = ComObject.Create<IPCatClass>(new Dictionary<string, object> { { "Name", "Roads" }, { "ParentSolution", solution } });
            IPCatClassCollection classes = ComObject.Create<IPCatClassCollection>(new Dictionary<string, object> { { "Count", 1 }, { "Item", Call(args => roads) } });
            IPCatSolution withClasses = ComObject.Create<IPCatSolution>(new Dictionary<string, object> { { "Name", "Topo" }, { "RelatedClasses", classes } });
            IProductEnvironment environment = ComObject.Create<IProductEnvironment>(new Dictionary<string, object> { { "Workspace", workspace } });

            var dialog = new OverviewWindowDialog();
            dialog.Initialize(environment, withClasses);
            dialog.Show();
            Application.DoEvents();
            var table = (DataTable)typeof(OverviewWindowDialog).GetField("m_oDataTable", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            string[] rows = table.Rows.Cast<DataRow>().Select(r => r["Series.Name"] + "|" + r["Product.Name"]).ToArray();
            dialog.Close();

            Assert.Equal(new[] { "North|Sheet 1", "South|", "East|" }, rows);
        }
    }
}
