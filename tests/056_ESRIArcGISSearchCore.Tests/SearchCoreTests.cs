/*
 * Builds small Lucene indexes in memory and runs the search core's parts that need no GIS runtime
 * against them: synonym expansion of query text, the title sort comparator, and the search-context
 * filters added to typed text. Each helper creates a fresh RAMDirectory, so no index state is
 * shared between tests. The synonym tests rebuild the WordNet index from the prolog lines on every
 * call. The sort and filter tests open a read-only IndexSearcher over documents that were written
 * and closed just before.
 */
using System;
using System.IO;
using ESRI.ArcGIS.SearchCore;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Store;
using WorldNet.Net;
using Xunit;

namespace SearchCoreTests
{
    // SearchCoreUtil's type initializer asks the GIS runtime binder (060, native) for the product, so the
    // classes that go through it (Searcher, LocalSearcher, the web thesaurus) do not start here; these tests
    // drive what the local search rests on without it.
    public class SearchCoreTests
    {
        // lines of the WordNet prolog synonym list: s(synset, word number, 'word', type, sense, tags).
        private const string Prolog =
            "s(102958343,1,'car',n,1,71).\n" +
            "s(102958343,2,'auto',n,1,0).\n" +
            "s(102958343,3,'automobile',n,1,2).\n" +
            "s(109417096,1,'river',n,1,38).\n" +
            "s(109417096,2,'stream',n,2,0).\n";

        private static RAMDirectory SynonymIndex()
        {
            RAMDirectory ram = new RAMDirectory();
            // Syns2Index turns the prolog lines into an index keyed by word, grouping words that
            // share a synset number. Here car, auto and automobile form one group, and river and
            // stream form another.
            Syns2Index.Index(new StringReader(Prolog), ram);
            return ram;
        }

        [Fact]
        public void MarkedTermsAreExpandedWithTheirWordNetSynonyms()
        {
            SearchSynonyms synonyms = new SearchSynonyms();

            // Only the term marked with ~ is expanded, into an OR group of itself and its
            // synonyms; the unmarked type:map clause comes through unchanged.
            string expanded = synonyms.ExpandTermsWithSynonyms("~car AND type:map", null, SynonymIndex());

            Assert.Equal("(car OR auto OR automobile) AND type:map", expanded);
        }

        [Fact]
        public void ExpansionStopsAtAClosingBracketOrTheEndAndLeavesUnknownWordsAlone()
        {
            SearchSynonyms synonyms = new SearchSynonyms();

            // Expansion of ~river ends at the closing bracket, so the group is nested inside the
            // existing brackets and the rest of the text is kept.
            Assert.Equal("title:((river OR stream)) OR roads", synonyms.ExpandTermsWithSynonyms("title:(~river) OR roads", null, SynonymIndex()));
            // A marked word with no synset, such as lake, still comes back bracketed, holding only
            // itself; Trim allows for whitespace around the result.
            Assert.Equal("(lake)", synonyms.ExpandTermsWithSynonyms("~lake ", null, SynonymIndex()).Trim());
            // A marked term at the very end of the text is expanded as well.
            Assert.Equal("roads OR (river OR stream)", synonyms.ExpandTermsWithSynonyms("roads OR ~river", null, SynonymIndex()));
        }

        private static IndexSearcher TitleIndex()
        {
            RAMDirectory dir = new RAMDirectory();
            // Passing true creates a new index in the directory; StandardAnalyzer lowercases and
            // splits the analyzed text fields.
            IndexWriter writer = new IndexWriter(dir, new StandardAnalyzer(), true, IndexWriter.MaxFieldLength.UNLIMITED);
            foreach (string title in new[] { "Rivers", "Airports", "Roads" })
            {
                Document doc = new Document();
                doc.Add(new Field("title", title, Field.Store.YES, Field.Index.ANALYZED));
                doc.Add(new Field("tags", "transport water", Field.Store.YES, Field.Index.ANALYZED));
                writer.AddDocument(doc);
            }
            // This document has tags but no title field, so the tags query still matches it while
            // its stored title reads back as null.
            Document untitled = new Document();
            untitled.Add(new Field("tags", "transport", Field.Store.YES, Field.Index.ANALYZED));
            writer.AddDocument(untitled);
            writer.Close();
            return new IndexSearcher(dir, true);
        }

        private static string[] SortedTitles(bool reverse)
        {
            IndexSearcher searcher = TitleIndex();
            // The reverse flag goes to CustomComparatorSource and the SortField's own reverse is
            // false, so the direction comes only from the comparator.
            Sort sort = new Sort(new SortField("title", new CustomComparatorSource(reverse, null), false));
            // Asking for MaxDoc hits (four here) lets every document through; the following flags
            // turn off field filling and score tracking.
            TopFieldCollector collector = TopFieldCollector.create(sort, searcher.MaxDoc(), false, false, false, true);
            searcher.Search(new QueryParser("tags", new StandardAnalyzer()).Parse("transport"), collector);
            // All four documents carry transport in tags, so GetTotalHits is four and the slice
            // holds every match in sorted order.
            ScoreDoc[] docs = collector.TopDocs(0, collector.GetTotalHits()).scoreDocs;
            string[] titles = new string[docs.Length];
            for (int i = 0; i < docs.Length; i++)
                titles[i] = searcher.Doc(docs[i].doc).Get("title");
            return titles;
        }

        [Fact]
        public void ResultsSortByTitleWithUntitledItemsLastInBothDirections()
        {
            // Reversing flips the order of the titled documents, but the untitled one stays last,
            // so a missing title sorts after all others in both directions.
            Assert.Equal(new[] { "Airports", "Rivers", "Roads", null }, SortedTitles(false));
            Assert.Equal(new[] { "Roads", "Rivers", "Airports", null }, SortedTitles(true));
        }

        private static IndexSearcher CatalogIndex()
        {
            RAMDirectory dir = new RAMDirectory();
            IndexWriter writer = new IndexWriter(dir, new StandardAnalyzer(), true, IndexWriter.MaxFieldLength.UNLIMITED);
            // Every title contains roads, so only the context filter decides which items match;
            // the items differ in their type and typekeywords fields.
            string[][] items =
            {
                new[] { "Roads", "File Geodatabase Feature Class", "Data Vector Feature Class" },
                new[] { "Roads map", "Map Document", "Map mxd" },
                new[] { "Buffer roads", "Tool", "Geoprocessing Tool" },
                new[] { "Roads package", "Geoprocessing Package", "gpk" },
            };
            foreach (string[] item in items)
            {
                Document doc = new Document();
                doc.Add(new Field("title", item[0], Field.Store.YES, Field.Index.ANALYZED));
                doc.Add(new Field("type", item[1], Field.Store.YES, Field.Index.ANALYZED));
                doc.Add(new Field("typekeywords", item[2], Field.Store.YES, Field.Index.ANALYZED));
                writer.AddDocument(doc);
            }
            writer.Close();
            return new IndexSearcher(dir, true);
        }

        private static string[] TitlesFound(IndexSearcher searcher, SearchContextType context)
        {
            // the search window appends the context's filter to what the user typed
            string text = "roads AND " + new SearchContext().BuildSearchFilter(context);
            // Unprefixed words search the title field, where the analyzer's lowercasing makes
            // roads match every item; the AND makes the filter clause required.
            Query query = new QueryParser("title", new StandardAnalyzer()).Parse(text);
            ScoreDoc[] docs = searcher.Search(query, 10).scoreDocs;
            string[] titles = new string[docs.Length];
            for (int i = 0; i < docs.Length; i++)
                titles[i] = searcher.Doc(docs[i].doc).Get("title");
            // Sorting by name takes relevance order out of the comparison with the expected
            // arrays.
            Array.Sort(titles);
            return titles;
        }

        [Fact]
        public void TheContextFilterKeepsOnlyItemsOfItsKind()
        {
            IndexSearcher searcher = CatalogIndex();

            Assert.Equal(new[] { "Roads" }, TitlesFound(searcher, SearchContextType.eSearchData));
            Assert.Equal(new[] { "Roads map" }, TitlesFound(searcher, SearchContextType.eSearchMap));
            // The tool context accepts both the tool and the geoprocessing package.
            Assert.Equal(new[] { "Buffer roads", "Roads package" }, TitlesFound(searcher, SearchContextType.eSearchTool));
            // The combined data and map context returns the union of the data and map results.
            Assert.Equal(new[] { "Roads", "Roads map" }, TitlesFound(searcher, SearchContextType.eSearchDataMap));
        }
    }
}
