/*
 * Covers the report writer's definition files, fields, row sorting, date grouping, styles and its
 * forms. Each test gets its own temporary folder, which the constructor creates and Dispose
 * deletes. Parcels builds a small table, and WriteDefinition writes a definition file that the
 * definition-file tests load, save and load again. Tests that need the product name or the user's
 * styles folder call DesktopHost.Bind first; it sets those globals once per process. Several tests
 * expect a CryptographicException where the report engine checks its licence, and then examine
 * what was built before that point.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml;
using DataDynamics.ActiveReports;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Core.Styles;
using Xunit;
using DesignForms.Tests;

namespace ESRI.ArcGIS.ReportWriter.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets a fresh dir and Dispose runs
    /// after each one.
    /// </summary>
    public class ReportWriterTests : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps parallel or repeated runs from sharing files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "rw050-" + Guid.NewGuid().ToString("N"));

        public ReportWriterTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The delete is recursive, so definition files and anything else a test wrote are
            // removed with the folder.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// This is a shorthand for the name and type pairs that StandInTable takes and that
        /// WriteDefinition writes as source fields.
        /// </summary>
        private static KeyValuePair<string, esriFieldType> F(string name, esriFieldType type)
        {
            return new KeyValuePair<string, esriFieldType>(name, type);
        }

        private static StandInTable Parcels()
        {
            // The fields are OBJECTID, OWNER and AREA in that order, so SourceFields index 0 is
            // OBJECTID, 1 is OWNER and 2 is AREA in the tests below.
            StandInTable table = new StandInTable("Parcels",
                F("OBJECTID", esriFieldType.esriFieldTypeOID),
                F("OWNER", esriFieldType.esriFieldTypeString),
                F("AREA", esriFieldType.esriFieldTypeDouble));
            // The rows go in by OID, not by owner name or area, so any sort a test checks has to
            // reorder them.
            table.AddRow(1, "Baker", 12.5);
            table.AddRow(2, "Adams", 3.0);
            table.AddRow(3, "Clark", 40.25);
            return table;
        }

        // A definition file as the report writer saves one: the report, its data source, fields, style and layout.
        private string WriteDefinition(string path)
        {
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
            using (XmlWriter w = XmlWriter.Create(path, settings))
            {
                // The root element carries the report-level settings that
                // DefinitionFileSavesAndLoadsBack reads back one by one.
                w.WriteStartElement("Report");
                w.WriteAttributeString("Version", "2.0");
                w.WriteAttributeString("Name", "Parcels by owner");
                w.WriteAttributeString("Layer", "False");
                w.WriteAttributeString("TOCField", "OWNER");
                // The mode is written as its integer value.
                // DefinitionFileKeepsUnknownDatasetModeAsAll replaces the text DatasetMode="2", so
                // that test only changes anything if this cast produces 2.
                w.WriteAttributeString("DatasetMode", ((int)DatasetModes.DefinitionQuery).ToString());
                w.WriteAttributeString("DefExpression", "AREA > 10");
                // This is written as text and expected back as the integer 3.
                w.WriteAttributeString("StartingPageNumber", "3");
                w.WriteStartElement("DataSource");
                w.WriteAttributeString("Name", "Parcels");
                w.WriteAttributeString("BrowseName", "Parcels");
                w.WriteAttributeString("Type", ((int)esriDatasetType.esriDTTable).ToString());
                w.WriteAttributeString("FullName", "Parcels");
                // The workspace has one Property child.
                // DefinitionFileOfAWorkspaceWithoutPropertiesKeepsWhatFollowsIt collapses this
                // whole element to an empty one.
                w.WriteStartElement("Workspace");
                w.WriteAttributeString("WorkspaceType", "1");
                w.WriteAttributeString("PathName", "/data/city.gdb");
                w.WriteStartElement("Property");
                w.WriteAttributeString("Name", "DATABASE");
                w.WriteAttributeString("Value", "/data/city.gdb");
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteStartElement("SourceFields");
                // Each source field is written with its name, type number and sort direction. The
                // bool's ToString gives "True" for OBJECTID and OWNER and "False" for AREA.
                foreach (KeyValuePair<string, esriFieldType> f in new[] { F("OBJECTID", esriFieldType.esriFieldTypeOID), F("OWNER", esriFieldType.esriFieldTypeString), F("AREA", esriFieldType.esriFieldTypeDouble) })
                {
                    w.WriteStartElement("Field");
                    w.WriteAttributeString("Name", f.Key);
                    w.WriteAttributeString("SafeName", f.Key);
                    w.WriteAttributeString("Type", ((int)f.Value).ToString());
                    // After the round trip, the AREA sort field is expected to come back
                    // descending, which matches the False written here.
                    w.WriteAttributeString("SortAsc", (f.Key != "AREA").ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                // The order here, OWNER then AREA, is the key order the load tests expect from
                // ReportFields.
                w.WriteStartElement("ReportFields");
                foreach (string name in new[] { "OWNER", "AREA" })
                {
                    w.WriteStartElement("Field");
                    w.WriteAttributeString("Name", name);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                // AREA is the only sort field, so SortFields must hold exactly one entry after
                // loading.
                w.WriteStartElement("SortFields");
                w.WriteStartElement("Field");
                w.WriteAttributeString("Name", "AREA");
                w.WriteEndElement();
                w.WriteEndElement();
                // The style writes itself into the same writer, between the field lists and the
                // layout. Its name and detail colour are checked after the reload.
                ReportStyle style = new ReportStyle();
                style.Name = "Blue rows";
                style.Detail.BackColor = Color.LightBlue;
                style.Detail.AlternateFont = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Italic);
                style.Serialize(w);
                // This stands in for the layout; after loading, LayoutStream must contain this
                // element's name.
                w.WriteStartElement("ActiveReportsLayout");
                w.WriteAttributeString("Version", "3.1");
                w.WriteElementString("Section", "Detail");
                w.WriteEndElement();
                // This closes Report, the root element.
                w.WriteEndElement();
            }
            return path;
        }

        [Fact]
        public void DefinitionFileSavesAndLoadsBack()
        {
            // The file is loaded and saved once, then read by a new instance, so the assertions
            // test what SaveReport wrote and not only what LoadReport read.
            string first = WriteDefinition(Path.Combine(dir, "parcels.rdf"));
            string second = Path.Combine(dir, "parcels-saved.rdf");

            using (ReportDefinitionFile file = new ReportDefinitionFile())
            {
                Assert.True(file.LoadReport(first));
                Assert.True(file.SaveReport(second));
            }

            using (ReportDefinitionFile file = new ReportDefinitionFile())
            {
                Assert.True(file.LoadReport(second));
                Assert.Equal("Parcels by owner", file.ReportName);
                Assert.False(file.IsLayer);
                Assert.Equal("OWNER", file.TOCFieldName);
                Assert.Equal(DatasetModes.DefinitionQuery, file.DatasetMode);
                Assert.Equal("AREA > 10", file.DefinitionExpression);
                Assert.Equal(3, file.StartingPageNumber);
                // ReportFields is keyed by field name, and the keys must keep the file's order.
                Assert.Equal(new[] { "OWNER", "AREA" }, new List<string>(file.ReportFields.Keys).ToArray());
                Assert.Single(file.SortFields);
                Assert.Equal("AREA", file.SortFields[0].Name);
                Assert.False(file.SortFields[0].SortAscending);
                Assert.Equal("Blue rows", file.ReportStyle.Name);
                // ARGB values are compared because Color equality also compares whether the colour
                // is named, and a colour read back from text need not be.
                Assert.Equal(Color.LightBlue.ToArgb(), file.ReportStyle.Detail.BackColor.ToArgb());
                // The layout stream is read as UTF-16 (Encoding.Unicode).
                Assert.Contains("ActiveReportsLayout", new StreamReader(file.LayoutStream, System.Text.Encoding.Unicode).ReadToEnd());
            }
        }

        [Fact]
        public void DefinitionFileKeepsUnknownDatasetModeAsAll()
        {
            string path = WriteDefinition(Path.Combine(dir, "mode.rdf"));
            // A mode that is not a number must load without failing and fall back to All.
            string xml = File.ReadAllText(path).Replace("DatasetMode=\"2\"", "DatasetMode=\"x\"");
            File.WriteAllText(path, xml);
            using (ReportDefinitionFile file = new ReportDefinitionFile())
            {
                Assert.True(file.LoadReport(path));
                Assert.Equal(DatasetModes.All, file.DatasetMode);
            }
        }

        [Fact]
        public void DefinitionFileOfAWorkspaceWithoutPropertiesKeepsWhatFollowsIt()
        {
            string path = WriteDefinition(Path.Combine(dir, "folder.rdf"));
            // What Save writes for a file-system workspace: an empty Workspace element.
            File.WriteAllText(path, System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(path),
                "<Workspace ([^>]*)>.*?</Workspace>", "<Workspace $1 />", System.Text.RegularExpressions.RegexOptions.Singleline));
            // Loading must carry on past the empty Workspace element to the fields and the style,
            // and the result must still save.
            using (ReportDefinitionFile file = new ReportDefinitionFile())
            {
                Assert.True(file.LoadReport(path));
                Assert.Equal(new[] { "OWNER", "AREA" }, new List<string>(file.ReportFields.Keys).ToArray());
                Assert.Equal("Blue rows", file.ReportStyle.Name);
                Assert.True(file.SaveReport(Path.Combine(dir, "folder-saved.rdf")));
            }
        }

        [Fact]
        public void FeatureReportTakesItsFieldsFromTheTable()
        {
            // Assigning the table to SelectedItem is what fills SourceFields, in the table's field
            // order.
            using (FeatureReport report = new FeatureReport(null))
            {
                report.SelectedItem = Parcels();
                Assert.True(report.IsSelectedTable);
                Assert.Equal("Parcels", report.SelectedItemName);
                Assert.Equal(new[] { "OBJECTID", "OWNER", "AREA" }, Names(report.SourceFields));
                // OWNER is a string and AREA a double, so only AREA is expected among the numeric
                // report fields.
                report.ReportFields.Add(report.SourceFields[1]);
                report.ReportFields.Add(report.SourceFields[2]);
                Assert.Equal(new[] { "AREA" }, Names(report.NumericReportFields));
            }
        }

        [Fact]
        public void DefinitionFileKeepsItsLoadedFieldsUsable()
        {
            using (ReportDefinitionFile file = new ReportDefinitionFile())
            {
                Assert.True(file.LoadReport(WriteDefinition(Path.Combine(dir, "fields.rdf"))));
                // IsNumeric comes from the type number written under SourceFields; AREA was
                // written as a double.
                Assert.True(file.ReportFields["AREA"].IsNumeric);
            }
        }

        [Fact]
        public void LayoutLeavesTheReportFieldsWhenDisposed()
        {
            using (FeatureReport report = new FeatureReport(null))
            {
                report.SelectedItem = Parcels();
                report.ReportFields.Add(report.SourceFields[1]);
                // Constructing and disposing a layout must leave the report's field list as it
                // was.
                new Core.Layouts.SteppedLayout(null, report).Dispose();
                Assert.Equal(new[] { "OWNER" }, Names(report.ReportFields));
            }
        }

        [Fact]
        public void RowsSortWithAnEmptyValueAndAFieldBothGroupedAndSorted()
        {
            using (FeatureReport report = new FeatureReport(null))
            {
                StandInTable table = Parcels();
                // A fourth row shares the owner Adams and has no area, which tests how an empty
                // value sorts.
                table.AddRow(4, "Adams", DBNull.Value);
                report.SelectedItem = table;
                ReportField owner = (ReportField)report.SourceFields[1];
                // OWNER is both the group field and the first sort field, and AREA is the second
                // sort field.
                report.GroupingFields.Add(new GroupField(owner));
                report.SortFields.Add(owner);
                report.SortFields.Add(report.SourceFields[2]);
                ArrayList rows = new ArrayList();
                // A null filter returns every row; the loop stops when NextRow returns null.
                ICursor cursor = ((ITable)table).Search(null, false);
                for (IRow row = cursor.NextRow(); row != null; row = cursor.NextRow())
                    rows.Add(row);
                rows.Sort(new RowArraySorter(report));
                // Tracing the expected order: the Adams rows come first, and among them OID 4 (no
                // area) sorts before OID 2 (3.0). Baker is next with OID 1, then Clark with OID 3,
                // giving 4, 2, 1, 3.
                Assert.Equal(new long[] { 4, 2, 1, 3 }, rows.Cast<IRow>().Select(r => r.OID).ToArray());
            }
        }

        [Fact]
        public void DateGroupingByMinuteGroupsRowsByTheirMinute()
        {
            using (FeatureReport report = new FeatureReport(null))
            {
                report.SelectedItem = new StandInTable("Visits", F("OBJECTID", esriFieldType.esriFieldTypeOID), F("WHEN", esriFieldType.esriFieldTypeDate));
                // The group field's expression holds the date format between its first pair of
                // double quotes; Split('"')[1] picks that format out.
                string expression = new GroupField((ReportField)report.SourceFields[1], esriGroupingFormat.DateMinute).FieldExpression;
                // The group header's expression calls the report's own date function with the format it names.
                ARReport run = (ARReport)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(ARReport));
                // ARReport's constructor throws without a licence (see
                // ReportRefusesToStartWithoutItsLicence), so an uninitialized instance is used
                // just to call ESRIDateFormat. The time 10:05 must give "5", the minute with no
                // leading zero.
                Assert.Equal("5", run.ESRIDateFormat(new DateTime(2020, 6, 15, 10, 5, 0), expression.Split('"')[1]));
            }
        }

        [Fact]
        public void DateGroupingByWeekGroupsRowsByTheirWeek()
        {
            using (FeatureReport report = new FeatureReport(null))
            {
                report.SelectedItem = new StandInTable("Visits", F("OBJECTID", esriFieldType.esriFieldTypeOID), F("WHEN", esriFieldType.esriFieldTypeDate));
                string format = new GroupField((ReportField)report.SourceFields[1], esriGroupingFormat.DateWeek).FieldExpression.Split('"')[1];
                // The format is extracted from the expression in the same way as in the minute
                // test.
                ARReport run = (ARReport)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(ARReport));
                // A Monday and the Tuesday after it share a week; the next Monday starts another.
                Assert.Equal(run.ESRIDateFormat(new DateTime(2024, 1, 8), format), run.ESRIDateFormat(new DateTime(2024, 1, 9), format));
                // January 8 and January 15, 2024 are a week apart, so they must fall into
                // different week groups.
                Assert.NotEqual(run.ESRIDateFormat(new DateTime(2024, 1, 8), format), run.ESRIDateFormat(new DateTime(2024, 1, 15), format));
            }
        }

        /// <summary>
        /// Each element is cast to ReportField, so a list holding any other type throws here.
        /// </summary>
        private static string[] Names(ArrayList fields)
        {
            List<string> names = new List<string>();
            foreach (ReportField f in fields)
                names.Add(f.Name);
            return names.ToArray();
        }

        [Fact]
        public void ReportRefusesToStartWithoutItsLicence()
        {
            using (FeatureReport info = new FeatureReport(null))
            {
                info.SelectedItem = Parcels();
                // The constructor may be reached through reflection, so a
                // TargetInvocationException is unwrapped before the type check.
                Exception e = Xunit.Record.Exception(() => new ARReport(info));
                Assert.IsAssignableFrom<CryptographicException>(e is System.Reflection.TargetInvocationException ? e.InnerException : e);
            }
        }

        [Fact]
        public void ViewerOpenedOnASavedReportStopsAtTheLicence()
        {
            string saved = Path.Combine(dir, "parcels-output.rdf");
            // An empty document is saved under an .rdf name so that DisplayReport has a real file
            // to open.
            new DataDynamics.ActiveReports.Document.Document("Parcels").Save(saved);
            Exception e = Xunit.Record.Exception(() => Commands.ReportCommandHelper.DisplayReport(new HostApplication(), saved));
            Assert.IsAssignableFrom<CryptographicException>(e is System.Reflection.TargetInvocationException ? e.InnerException : e);
            // The stack trace must pass through GetDDL, which places the failure at the licence
            // step and not at file loading.
            Assert.Contains("GetDDL", e.StackTrace);
        }

        [Fact]
        public void DesignerLaysOutItsPanesUpToTheLicence()
        {
            // The viewer makes the designer in its InitializeComponent; its constructor lays the panes out from its
            // resources and stops at the licence, its last step: the designer made that far is shown as it would open.
            Controls.ReportDesignerControl designer = (Controls.ReportDesignerControl)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Controls.ReportDesignerControl));
            // Invoking the constructor on the existing uninitialized object keeps everything it
            // built before throwing. Reflection wraps the exception, hence InnerException.
            Exception e = Xunit.Record.Exception(() => typeof(Controls.ReportDesignerControl).GetConstructor(Type.EmptyTypes).Invoke(designer, null));
            Assert.IsAssignableFrom<CryptographicException>(e.InnerException);
            Assert.Contains("GetDDL", e.InnerException.StackTrace);
            // The host's client area is sized to the designer so the panes lay out at the size
            // they were designed for.
            using (Form host = new Form { ClientSize = designer.Size })
            {
                host.Controls.Add(designer);
                host.Show();
                // DoEvents processes the pending messages so handles are created and layout runs
                // before the bounds are read.
                Application.DoEvents();
                // Sorting the panels by Left gives their left-to-right order.
                Control[] panes = designer.Controls.OfType<Panel>().OrderBy(c => c.Left).ToArray();
                Assert.Equal(new[] { "pnlToolbox", "pnlDesigner", "pnlProperties" }, panes.Select(c => c.Name).ToArray());
                // Each pane must be at least 150 pixels wide and reach down to the status strip's
                // top. The message names the pane and its bounds for diagnosis.
                Assert.All(panes, c => Assert.True(c.Width >= 150 && c.Bottom == designer.Controls.OfType<StatusStrip>().Single().Top, c.Name + " " + c.Bounds));
                Assert.Equal("Properties", panes[2].Controls.OfType<System.Windows.Forms.Label>().Single().Text);
                // The toolbox draws its own tools.
                Assert.Empty(FormLayout.LayoutFaults(host).Except(FormLayout.LayoutFaults(panes[0].Controls[0])));
                // The form is closed explicitly; the using block then disposes it.
                host.Close();
            }
        }

        [Fact]
        public void SummaryOptionsListTheirFunctionsAndSaveTheTickedOnes()
        {
            // OWNER is added before AREA, yet the first grid row must be AREA.
            using (FeatureReportInfo info = new FeatureReportInfo(null, null))
            {
                info.SelectedItem = Parcels();
                info.ReportFields.Add(info.SourceFields[1]);
                info.ReportFields.Add(info.SourceFields[2]);
                using (ReportWizard.SummaryOptionsForm form = new ReportWizard.SummaryOptionsForm(info))
                {
                    form.Show();
                    DataGridView grid = form.Controls.OfType<DataGridView>().Single();
                    // The columns are identified by their bound property names, not by their
                    // header text.
                    Assert.Equal(new[] { "FieldName", "First", "Last", "Maximum", "Minimum", "Total", "Avg" },
                        grid.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName).ToArray());
                    // The grid is bound to a DataTable, so ticking a box means setting that
                    // table's cell.
                    System.Data.DataTable table = (System.Data.DataTable)grid.DataSource;
                    Assert.Equal("AREA", table.Rows[0]["FieldName"]);
                    table.Rows[0]["First"] = true;
                    table.Rows[0]["Total"] = true;
                    // The OK button is found by its DialogResult; clicking it stores the ticked
                    // functions in info.
                    form.Controls.OfType<Button>().Single(b => b.DialogResult == DialogResult.OK).PerformClick();
                }
                // There is exactly one summary, holding the ticked functions in column order:
                // First, then Total.
                Assert.Equal(new[] { SummaryFunc.First, SummaryFunc.Total }, info.ReportSummaryList.Single().SummaryCalculations.ToArray());
            }
        }

        [Fact]
        public void ExportDialogListsItsFormats()
        {
            // An empty document is enough for the dialog to fill its format list.
            using (ReportUI.ExportReportForm form = new ReportUI.ExportReportForm(new DataDynamics.ActiveReports.Document.Document()))
            {
                form.Show();
                ComboBox formats = form.Controls.OfType<ComboBox>().Single();
                // There are seven formats, none blank, the second is selected initially, and the
                // property grid shows the PDF export settings object.
                Assert.Equal(7, formats.Items.Count);
                Assert.All(formats.Items.Cast<object>(), item => Assert.False(string.IsNullOrEmpty(item as string)));
                Assert.Equal(1, formats.SelectedIndex);
                Assert.IsType<Export.PDFExportWrapper>(form.Controls.OfType<PropertyGrid>().Single().SelectedObject);
            }
        }

        [Fact]
        public void UserStylesSaveToStylesXmlAndApplyToAReport()
        {
            // Bind supplies the styles folder with a trailing separator, which the plain
            // concatenation on the File.Exists line relies on.
            DesktopHost.Bind();
            ReportStylesManager manager = new ReportStylesManager();
            manager.Load();
            // A clone of the first system style is edited, not the system style's own entry.
            ReportStyle style = (ReportStyle)manager.SystemStyles.Styles[0].Clone();
            style.Name = "Khaki rows";
            style.Detail.BackColor = Color.Khaki;
            style.PageHeader.LineBelow = true;
            manager.UserStyles.Styles.Add(style);
            Assert.True(manager.Save());
            Assert.True(File.Exists(Globals.UserStylesFolder + "Styles.xml"));

            // A new manager reads back from disk, so finding the style here shows Save wrote it,
            // marked as a user style.
            ReportStylesManager reloaded = new ReportStylesManager();
            reloaded.Load();
            ReportStyle khaki = reloaded.UserStyles.Styles.Find(s => s.Name == "Khaki rows");
            Assert.NotNull(khaki);
            Assert.True(khaki.UserStyle);

            // The minimal report has a page header and a detail section with one bound text box,
            // enough for Apply to work on.
            ActiveReport3 report = new ActiveReport3();
            PageHeader header = new PageHeader { Height = 0.3f };
            Detail detail = new Detail { Height = 0.25f };
            detail.Controls.Add(new DataDynamics.ActiveReports.TextBox { Name = "txtOWNER", DataField = "OWNER", Width = 2f, Height = 0.2f });
            report.Sections.Add(header);
            report.Sections.Add(detail);
            khaki.Apply(report);

            Assert.Equal(Color.Khaki.ToArgb(), detail.BackColor.ToArgb());
            // LineBelow on the page header must add a Line to the header only, not to the detail
            // section.
            Assert.Contains(header.Controls.Cast<ARControl>(), c => c is Line);
            Assert.DoesNotContain(detail.Controls.Cast<ARControl>(), c => c is Line);

            // Bind's folder lasts for the whole process, so the style is removed and saved again
            // to leave Styles.xml without it for later tests.
            reloaded.UserStyles.Styles.Remove(khaki);
            Assert.True(reloaded.Save());
        }

        [Fact]
        public void LayoutPageSavesTheLayoutPickedAfterBlock()
        {
            DesktopHost.Bind();
            using (FeatureReportInfo info = new FeatureReportInfo(null, null))
            using (ReportWizard.Pages.LayoutPageControl page = new ReportWizard.Pages.LayoutPageControl())
            {
                // Starting from Block makes the Outline click a real change. SaveData must copy it
                // to info.
                info.Layout = Core.Layouts.esriReportLayout.Block;
                page.ReportInfo = info;
                ((RadioButton)page.Controls.Find("rdoLayoutOutline", true).Single()).PerformClick();
                page.SaveData();
                Assert.Equal(Core.Layouts.esriReportLayout.Outline, info.Layout);
            }
        }

        [Fact]
        public void SorterBelowAGroupRowShowsTheSortFieldsInOrder()
        {
            using (FeatureReportInfo info = new FeatureReportInfo(null, null))
            using (Controls.FieldSorterControl sorter = new Controls.FieldSorterControl())
            {
                info.SelectedItem = Parcels();
                // Index 1 is OWNER, 2 is AREA and 0 is OBJECTID, following Parcels' field order.
                ReportField owner = (ReportField)info.SourceFields[1], area = (ReportField)info.SourceFields[2], id = (ReportField)info.SourceFields[0];
                // The sort indexes put AREA first and OBJECTID second.
                area.SortIndex = 0;
                id.SortIndex = 1;
                // A GroupField comes first among the available fields, above the fields it sorts
                // by.
                sorter.AvailableFields = new ArrayList { new GroupField(owner), id, area };
                sorter.SortFields = new ArrayList { area, id };
                // The sorter must return the sort fields in SortIndex order, AREA then OBJECTID.
                Assert.Equal(new[] { "AREA", "OBJECTID" }, Names(sorter.SortFields));
            }
        }

        [Fact]
        public void WizardOpensOnItsFirstPage()
        {
            DesktopHost.Bind();
            using (ReportWizard.ReportWizard wizard = new ReportWizard.ReportWizard(null))
            {
                wizard.Show();
                Application.DoEvents();
                Assert.True(wizard.Visible);
                // The wizard has six pages, opens on index 0, and no page shows a layout fault.
                Assert.Equal(6, wizard.WizardControl.Pages.Count);
                Assert.Equal(0, wizard.WizardControl.PageIndex);
                Assert.Empty(wizard.WizardControl.Pages.SelectMany(page => FormLayout.LayoutFaults(page)));
                wizard.Close();
            }
        }
    }
}
