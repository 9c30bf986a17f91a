/*
 * Runs filter JSON and single filter objects through the engine's SQL building and checks the text
 * it produces for each DBMS. WhereClauseFor chains the parse, the DBMS-specific filter list and
 * the join into a where clause. The other tests call GetWhereClause on one filter or ask the
 * schema directly. Most assertions look for fragments, so they pin down quoting, table prefixes
 * and literal formats rather than the whole clause.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SOESupport;
using ESRI.ReviewerServer.Framework.Engine.DatabaseSchema;
using ESRI.ReviewerServer.Framework.Engine.Filters;
using ESRI.ReviewerServer.Framework.Engine.Utilities;
using Xunit;

namespace ESRI.ReviewerServer.Framework.Engine.Tests
{
    /// <summary>
    /// The request's filtersArray goes through the same steps the dashboard and browser modules
    /// take: parse into a filter collection, turn it into filters for the DBMS, join them into a
    /// where clause over the main reviewer table.
    /// </summary>
    public class FilterToSqlTests
    {
        private static string WhereClauseFor(string filtersJson, esriConnectionDBMS dbms)
        {
            IRevFilterCollection filters;
            // A false return fails the test here, before the out value is used.
            Assert.True(EngineUtilities.RetrieveFilterTypes(new JsonObject(filtersJson), out filters));
            var accessor = (IRevFilterListAccessor)filters;
            // Only the DBMS is passed in; the empty list and the nulls leave the other inputs
            // unset.
            IList<IRevFilter> filterList = accessor.GetRevFilterList(new List<string>(), null, dbms, null, null);
            var schema = new ReviewerSchema();
            // The table name comes from the same schema object, so fields are qualified with it,
            // as the REVTABLEMAIN prefixes asserted below show.
            var expression = new FilterExpression(schema.MainTable.TableName, schema, filterList, dbms, "");
            return expression.WhereClause;
        }

        [Fact]
        public void FiltersArrayBecomesWhereClauseOnMainTable()
        {
            string where = WhereClauseFor(
                "{\"filtersArray\":[{\"singleAttributeFilter\":[{\"fieldName\":\"CHECKTITLE\",\"fieldValue\":\"Orphan line\"}]}," +
                "{\"listAttributeFilter\":[{\"fieldName\":\"SESSIONID\",\"fieldValue\":[1,2,3]}]}]}",
                esriConnectionDBMS.esriDBMS_SQLServer);

            // On SQL Server, text values carry the N prefix and the column is qualified with the
            // table name.
            Assert.Contains("REVTABLEMAIN.CHECKTITLE = N'Orphan line'", where);
            Assert.Contains("SESSIONID", where);
            Assert.Contains("1", where);
            Assert.Contains("3", where);
        }

        /// <summary>
        /// Each row pairs a DBMS with the exact literal expected for the same moment; the whole
        /// comparison is wrapped in parentheses.
        /// </summary>
        [Theory]
        [InlineData(esriConnectionDBMS.esriDBMS_Oracle, "TO_DATE('2020-01-02 03:04:05','YYYY-MM-DD HH24:MI:SS')")]
        [InlineData(esriConnectionDBMS.esriDBMS_PostgreSQL, "TIMESTAMP '2020-01-02 03:04:05'")]
        [InlineData(esriConnectionDBMS.esriDBMS_SQLServer, "'2020-01-02 03:04:05'")]
        [InlineData(esriConnectionDBMS.esriDBMS_Unknown, "date '2020-01-02 03:04:05'")]
        public void DateLiteralFollowsTheDbms(esriConnectionDBMS dbms, string literal)
        {
            var filter = new RevFilterAttributeValue("REVTABLEMAIN", "REVIEWDATE", new DateTime(2020, 1, 2, 3, 4, 5));
            Assert.Equal("(REVTABLEMAIN.REVIEWDATE = " + literal + ")", ((IRevFilter)filter).GetWhereClause(dbms));
        }

        [Fact]
        public void InformixRefusesDates()
        {
            var filter = new RevFilterAttributeValue("REVTABLEMAIN", "REVIEWDATE", new DateTime(2020, 1, 2));
            Assert.ThrowsAny<Exception>(() => ((IRevFilter)filter).GetWhereClause(esriConnectionDBMS.esriDBMS_Informix));
        }

        [Fact]
        public void QuotesInTextValuesAreDoubledAndFileGdbGetsNoUnicodePrefix()
        {
            var filter = new RevFilterAttributeValue("REVTABLEMAIN", "NOTES", "it's");
            // The single quote inside the value is doubled, and esriDBMS_Unknown gets no N prefix.
            Assert.Equal("(REVTABLEMAIN.NOTES = 'it''s')", ((IRevFilter)filter).GetWhereClause(esriConnectionDBMS.esriDBMS_Unknown));
        }

        [Fact]
        public void RangeOfWholeNumbersGivesBothLimits()
        {
            string where = WhereClauseFor(
                "{\"filtersArray\":[{\"rangeAttributeFilter\":[{\"fieldName\":\"LIFECYCLESTATUS\",\"fieldValue\":{\"minFieldValue\":1,\"maxFieldValue\":4}}]}]}",
                esriConnectionDBMS.esriDBMS_PostgreSQL);

            // Whole-number limits are written bare and joined by "and" as an inclusive range.
            Assert.Contains("REVTABLEMAIN.LIFECYCLESTATUS >= 1 and REVTABLEMAIN.LIFECYCLESTATUS <= 4", where);
        }

        [Fact]
        public void DateRangeGivenInEpochMillisecondsBecomesDateLimits()
        {
            // Epoch milliseconds become date literals: 1577836800000 ms is 1577836800 seconds, and
            // the two limits are 2678400 seconds (31 days) apart, matching the two literals
            // asserted.
            string where = WhereClauseFor(
                "{\"filtersArray\":[{\"rangeAttributeFilter\":[{\"fieldName\":\"REVIEWDATEUTC\",\"fieldValue\":{\"minFieldValue\":1577836800000,\"maxFieldValue\":1580515200000}}]}]}",
                esriConnectionDBMS.esriDBMS_SQLServer);

            Assert.Contains("'2020-01-01 00:00:00'", where);
            Assert.Contains("'2020-02-01 00:00:00'", where);
        }

        [Fact]
        public void UnknownFieldIsRefused()
        {
            // A field name the schema does not know makes the chain throw; any exception type is
            // accepted.
            Assert.ThrowsAny<Exception>(() => WhereClauseFor(
                "{\"filtersArray\":[{\"singleAttributeFilter\":[{\"fieldName\":\"NOSUCHFIELD\",\"fieldValue\":1}]}]}",
                esriConnectionDBMS.esriDBMS_SQLServer));
        }

        [Fact]
        public void SeverityValueMustBeANumber()
        {
            var schema = new ReviewerSchema();
            // The severity value goes into the clause unquoted, so only a plain number is
            // accepted; extra SQL text is refused with ArgumentException.
            Assert.Equal("REVTABLEMAIN.SEVERITY = 3", schema.GetSeverityWhereClause("3", esriConnectionDBMS.esriDBMS_Oracle));
            Assert.Throws<ArgumentException>(() => schema.GetSeverityWhereClause("3 OR 1=1", esriConnectionDBMS.esriDBMS_Oracle));
        }
    }
}
